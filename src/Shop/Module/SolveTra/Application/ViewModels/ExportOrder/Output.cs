/*
 * Describes the XML order document: an Order root holding one Header and a Lines element whose
 * Line children carry product, quantity and price values. The types hold no logic. XmlSerializer
 * maps each property to the element name in its attribute, so those names, not the property names,
 * fix the shape of the document.
 */
namespace Shop.Module.SolveTra.Application.ViewModels.ExportOrder
{
	[System.Xml.Serialization.XmlRoot(ElementName = "Header")]
	public class Header
	{
		[System.Xml.Serialization.XmlElement(ElementName = "Order_number")]
		public string OrderNumber { get; set; }

		[System.Xml.Serialization.XmlElement(ElementName = "Account_Name")]
		public string AccountName { get; set; }

		[System.Xml.Serialization.XmlElement(ElementName = "Account_ID")]
		public int AccountID { get; set; }

		[System.Xml.Serialization.XmlElement(ElementName = "Account_VAT")]
		public string AccountVAT { get; set; }

		/// <summary>
		/// XmlSerializer writes this as an xsd:dateTime with both date and time, never as a bare
		/// date. Because it is a non-nullable value type, it is always written, even when it was
		/// never set.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "Desired_Delivery_Date")]
		public System.DateTime DesiredDeliveryDate { get; set; }

		[System.Xml.Serialization.XmlElement(ElementName = "Order_Date")]
		public System.DateTime OrderDate { get; set; }

		[System.Xml.Serialization.XmlElement(ElementName = "ShippingStreet")]
		public string ShippingStreet { get; set; }

		[System.Xml.Serialization.XmlElement(ElementName = "ShippingCity")]
		public string ShippingCity { get; set; }

		/// <summary>
		/// Text, so leading zeros and letters in the postal code are kept, e.g. 01234.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "ShippingPostalCode")]
		public string ShippingPostalCode { get; set; }

		/// <summary>
		/// The 100-character limit is a data annotation that XmlSerializer does not enforce, so
		/// longer text is written in full unless validation runs on the object first.
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(100)]
		[System.Xml.Serialization.XmlElement(ElementName = "Comments")]
		public string Comments { get; set; }
	}

	[System.Xml.Serialization.XmlRoot(ElementName = "Line")]
	public class Line
	{
		[System.Xml.Serialization.XmlElement(ElementName = "Product_ID")]
		public int ProductID { get; set; }

		[System.Xml.Serialization.XmlElement(ElementName = "Product_Description")]
		public string ProductDescription { get; set; }

		/// <summary>
		/// The numeric properties of Line are value types, so each one is always emitted; for
		/// example, an unset PriceEmpties still appears as a PriceEmpties element holding 0.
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
		/// Each list entry becomes a sibling Line element directly inside Lines, with no extra
		/// wrapper element, and a null list writes no Line elements at all.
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
