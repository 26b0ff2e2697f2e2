/*
 * Describes the XML order document as an Order root with one Header and a Lines list of Line
 * items, for use with XmlSerializer. The account id, product id and both dates are strings, so
 * they are written exactly as the caller formats them, while quantities and prices stay numeric.
 */
namespace Shop.Tools.ApiClient.SolveTra.ViewModels
{
	[System.Xml.Serialization.XmlRoot(ElementName = "Header")]
	public class Header
	{
		[System.Xml.Serialization.XmlElement(ElementName = "Order_number")]
		public string OrderNumber { get; set; }

		[System.Xml.Serialization.XmlElement(ElementName = "Account_Name")]
		public string AccountName { get; set; }

		[System.Xml.Serialization.XmlElement(ElementName = "Account_ID")]
		public string AccountID { get; set; }

		[System.Xml.Serialization.XmlElement(ElementName = "Account_VAT")]
		public string AccountVAT { get; set; }

		/// <summary>
		/// No date format is applied on serialization: whatever text is set here, in any format, is
		/// exactly what the Desired_Delivery_Date element contains.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "Desired_Delivery_Date")]
		public string DesiredDeliveryDate { get; set; }

		[System.Xml.Serialization.XmlElement(ElementName = "Order_Date")]
		public string OrderDate { get; set; }

		[System.Xml.Serialization.XmlElement(ElementName = "ShippingStreet")]
		public string ShippingStreet { get; set; }

		[System.Xml.Serialization.XmlElement(ElementName = "ShippingCity")]
		public string ShippingCity { get; set; }

		/// <summary>
		/// Text, so leading zeros and letters in the postal code are kept.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "ShippingPostalCode")]
		public string ShippingPostalCode { get; set; }

		/// <summary>
		/// XmlSerializer does not check MaxLength, so it limits Comments only where data-annotation
		/// validation runs before serializing.
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(100)]
		[System.Xml.Serialization.XmlElement(ElementName = "Comments")]
		public string Comments { get; set; }
	}

	[System.Xml.Serialization.XmlRoot(ElementName = "Line")]
	public class Line
	{
		[System.Xml.Serialization.XmlElement(ElementName = "Product_ID")]
		public string ProductID { get; set; }

		[System.Xml.Serialization.XmlElement(ElementName = "Product_Description")]
		public string ProductDescription { get; set; }

		/// <summary>
		/// As non-nullable doubles, the numeric fields are always emitted, with 0 when unset,
		/// whereas a null string property leaves its element out.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "Quantity")]
		public double Quantity { get; set; }
		[System.Xml.Serialization.XmlElement(ElementName = "Price")]
		public double Price { get; set; }
		[System.Xml.Serialization.XmlElement(ElementName = "PriceEmpties")]
		public double PriceEmpties { get; set; }
		[System.Xml.Serialization.XmlElement(ElementName = "TotalGoods")]
		public double TotalGoods { get; set; }
		[System.Xml.Serialization.XmlElement(ElementName = "TotalEmpties")]
		public double TotalEmpties { get; set; }
	}

	[System.Xml.Serialization.XmlRoot(ElementName = "Lines")]
	public class Lines
	{
		/// <summary>
		/// Each item becomes a sibling Line element directly under Lines, and a null list writes
		/// none.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "Line")]
		public System.Collections.Generic.List<Line> Line { get; set; }
	}

	[System.Xml.Serialization.XmlRoot(ElementName = "Order")]
	public class Order
	{
		[System.Xml.Serialization.XmlElement(ElementName = "Header")]
		public Header Header { get; set; }

		[System.Xml.Serialization.XmlElement(ElementName = "Lines")]
		public Lines Lines { get; set; }
	}
}
