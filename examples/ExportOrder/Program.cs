/*
 * Reads an order and a customer from two JSON files and asks the shop's gateway for the products
 * tied to the order's lines. It maps the result to a SolveTra order and writes it as XML to
 * standard output. The gateway address comes from the shop url through MapToGateway, and each
 * request passes through the token handler built from the user, password and sts url. The exit
 * code is 0 on success, 1 on any exception and 2 on wrong usage.
 */
using Cloud.Shop.ApiGateway;
using Newtonsoft.Json;
using Shop.Tools.ApiClient.Extensions;
using Shop.Tools.ApiClient.Handlers;
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace ExportOrder
{
    /// <summary>
    /// Exports one shop order as SolveTra XML on standard output, through the shop's gateway.
    /// Arguments: shop url, sts url, user, password, order.json, customer.json [, showPrice].
    /// </summary>
    public static class Program
    {
        public static async Task<int> Main(string[] args)
        {
            if (args.Length < 6)
            {
                Console.Error.WriteLine("usage: ExportOrder <shop url> <sts url> <user> <password> <order.json> <customer.json> [showPrice]");
                return 2;
            }

            try
            {
                var gateway = new Uri(args[0]).MapToGateway();
                var httpClient = new HttpClient(new DormefenStsTokenHandler(args[2], args[3], args[1], "ExportOrder"));
                var client = new Client(gateway.AbsoluteUri, httpClient);

                var order = JsonConvert.DeserializeObject<OrderDTO>(File.ReadAllText(args[4]));
                var customer = JsonConvert.DeserializeObject<CustomerDTO>(File.ReadAllText(args[5]));

                // The order is enriched before it is mapped, so the export is built from the lines
                // the gateway step returns.
                order = await client.EnrichOrderWithAssociatedProducts(order);
                // When there is no seventh argument, showPrice is false; one that bool.Parse can't
                // read throws and ends in exit code 1.
                var exportOrder = order.ToExportOrder(customer, args.Length > 6 && bool.Parse(args[6]));

                new XmlSerializer(typeof(Shop.Tools.ApiClient.SolveTra.ViewModels.Order)).Serialize(Console.Out, exportOrder);
                Console.WriteLine();
                return 0;
            }
            catch (Exception e)
            {
                // Only the message is printed; for a gateway error, Client.GetAsync builds it from
                // the url, status code and response body.
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }
    }
}
