/*
 * Defines the data contracts for configuration status, partners, devices, documents (with headers,
 * payments and positions) and errors. Each DataMember name gives the property's lowercase JSON
 * key, for example Correction_reason maps to "correction_reason". Partner and Document derive from
 * IConfigItem and report a fixed Meta tag. FrontolSmartsConverter reads Partner into the
 * "Поставщик" table and builds Document and its parts from scanner documents, using the device
 * code from DevInfo.
 */
using System;
using System.Runtime.Serialization;

namespace Alnotor.Addons.FrontolSimpleClient.Model
{
    /// <summary>
    /// Stamp stays a plain string, so deserialization does no date parsing.
    /// </summary>
    [DataContract()]
    public class ConfigStatus
    {
        [DataMember(Name = "code")]
        public string Code { get; set; }

        [DataMember(Name = "fresh")]
        public bool Fresh { get; set; }

        [DataMember(Name = "stamp")]
        public string Stamp { get; set; }

    }


    /// <summary>
    /// Every field is a string, including Deferment and Rrc. The converter trims each field before
    /// storing it, and Tin also loses tabs.
    /// </summary>
    [DataContract()]
    public class Partner : Model.Configuration.IConfigItem
    {
        [DataMember(Name = "account")]
        public string Account { get; set; }

        [DataMember(Name = "address")]
        public string Address { get; set; }

        [DataMember(Name = "bank")]
        public string Bank { get; set; }
        /// <summary>
        /// Код
        /// </summary>
        [DataMember(Name = "code")]
        public string Code { get; set; }

        /// <summary>
        /// The key is "contactpersone", matching the property's spelling.
        /// </summary>
        [DataMember(Name = "contactpersone")]
        public string ContactPersone { get; set; }

        [DataMember(Name = "deferment")]
        public string Deferment { get; set; }

        [DataMember(Name = "email")]
        public string Email { get; set; }

        /// <summary>
        /// A read-only tag that is always "Partner", written under "meta" and with no setter.
        /// </summary>
        [DataMember(Name = "meta")]
        public override string Meta => "Partner";
        /// <summary>
        /// Имя
        /// </summary>
        [DataMember(Name = "name")]
        public string Name { get; set; }
        /// <summary>
        /// Комментарий
        /// </summary>
        [DataMember(Name = "note")]
        public string Note { get; set; }

        /// <summary>
        /// Телефон
        /// </summary>
        [DataMember(Name = "phone")]
        public string Phone { get; set; }

        [DataMember(Name = "rrc")]
        public string Rrc { get; set; }

        [DataMember(Name = "shortname")]
        public string Shortname { get; set; }

        [DataMember(Name = "tin")]
        public string Tin { get; set; }
    }

    /// <summary>
    /// The converter puts Code into both Id and Device of a document's single header.
    /// </summary>
    [DataContract()]
    public class DevInfo
    {
        [DataMember(Name = "code")]
        public string Code { get; set; }

        [DataMember(Name = "description")]
        public string Description { get; set; }

        [DataMember(Name = "version")]
        public string Version { get; set; }
    }

    /// <summary>
    /// Nullable decimals allow totals, rate and round to be absent, although the converter sets
    /// them to 0. The converter never sets Correction_reason_date, so it stays null.
    /// </summary>
    [DataContract()]
    public class Document : Model.Configuration.IConfigItem
    {
        [DataMember(Name = "card")]
        public string Card { get; set; }

        [DataMember(Name = "correction_reason")]
        public CorrectionReason Correction_reason { get; set; }

        [DataMember(Name = "correction_reason_date")]
        public string Correction_reason_date { get; set; }

        [DataMember(Name = "correction_reason_description")]
        public string Correction_reason_description { get; set; }

        [DataMember(Name = "correction_reason_number")]
        public string Correction_reason_number { get; set; }

        /// <summary>
        /// The converter always creates exactly one element in Heads and one in Payments.
        /// </summary>
        [DataMember(Name = "heads")]
        public DocumentHeader[] Heads { get; set; }

        [DataMember(Name = "id")]
        public string Id { get; set; }

        [DataMember(Name = "income_total")]
        public decimal? Income_total { get; set; }


        /// <summary>
        /// A fixed tag "Document" under "meta", with no setter.
        /// </summary>
        [DataMember(Name = "meta")]
        public override string Meta => "Document";


        [DataMember(Name = "mail")]
        public string Mail { get; set; }

        [DataMember(Name = "comment")]
        public string Comment { get; set; }

        [DataMember(Name = "payments")]
        public DocumentPayment[] Payments { get; set; }

        [DataMember(Name = "positions")]
        public DocumentPosition[] Positions { get; set; }

        [DataMember(Name = "phone")]
        public string Phone { get; set; }

        [DataMember(Name = "order_number")]
        public string OrderNumber { get; set; }

        [DataMember(Name = "order_date")]
        public string OrderDate { get; set; }

        [DataMember(Name = "partner_tin")]
        public string PartnerTin { get; set; }

        /// <summary>
        /// The property is called PartnerCode, but its key is "partner".
        /// </summary>
        [DataMember(Name = "partner")]
        public string PartnerCode { get; set; }
        [DataMember(Name = "pos_address")]
        public string Pos_address { get; set; }

        [DataMember(Name = "pos_number")]
        public string Pos_number { get; set; }

        [DataMember(Name = "pos_rrc")]
        public string Pos_rrc { get; set; }

        /// <summary>
        /// Set only for income and inventory documents. Other types keep the enum default.
        /// </summary>
        [DataMember(Name = "type")]
        public DocumentType Type { get; set; }

        [DataMember(Name = "stamp")]
        public string Stamp { get; set; }

        [DataMember(Name = "user")]
        public string User { get; set; }

        [DataMember(Name = "rate")]
        public decimal? Rate { get; set; }

        [DataMember(Name = "round")]
        public decimal? Round { get; set; }

        /// <summary>
        /// Reference is a non-nullable int here, while DocumentPosition.Reference is int?.
        /// </summary>
        [DataMember(Name = "reference")]
        public int Reference { get; set; }

        [DataMember(Name = "rate_type")]
        public RateType Rate_type { get; set; }
    }

    /// <summary>
    /// The converter doesn't fill Document, Shift or System, so they keep their defaults: 0, null
    /// and the enum default.
    /// </summary>
    [DataContract()]
    public class DocumentHeader
    {
        [DataMember(Name = "device")]
        public string Device { get; set; }

        [DataMember(Name = "discount")]
        public int? Discount { get; set; }

        [DataMember(Name = "document")]
        public int Document { get; set; }

        [DataMember(Name = "id")]
        public string Id { get; set; }

        [DataMember(Name = "shift")]
        public int? Shift { get; set; }

        [DataMember(Name = "stamp")]
        public string Stamp { get; set; }

        [DataMember(Name = "status")]
        public DocumentStatus Status { get; set; }

        [DataMember(Name = "system")]
        public ProductSystem System { get; set; }
    }

    /// <summary>
    /// The converter sends Payment "0" with a zero Total and empty Data and Slip.
    /// </summary>
    [DataContract()]
    public class DocumentPayment
    {
        [DataMember(Name = "data")]
        public string Data { get; set; }

        [DataMember(Name = "payment")]
        public string Payment { get; set; }

        [DataMember(Name = "slip")]
        public string Slip { get; set; }

        [DataMember(Name = "system")]
        public ProductSystem System { get; set; }

        [DataMember(Name = "total")]
        public decimal? Total { get; set; }
    }

    /// <summary>
    /// Quantity and Price are filled through Convert.ToDecimal. Rate_type is a string here, unlike
    /// Document's RateType enum.
    /// </summary>
    [DataContract()]
    public class DocumentPosition
    {
        [DataMember(Name = "barcode")]
        public string Barcode { get; set; }

        [DataMember(Name = "data")]
        public string Data { get; set; }

        [DataMember(Name = "discount")]
        public decimal? Discount { get; set; }

        [DataMember(Name = "price")]
        public decimal? Price { get; set; }

        [DataMember(Name = "product")]
        public string Product { get; set; }

        [DataMember(Name = "quantity")]
        public decimal? Quantity { get; set; }

        [DataMember(Name = "rate")]
        public decimal? Rate { get; set; }

        [DataMember(Name = "rate_type")]
        public string Rate_type { get; set; }

        [DataMember(Name = "reference")]
        public int? Reference { get; set; }

        [DataMember(Name = "slip")]
        public string Slip { get; set; }

        [DataMember(Name = "system")]
        public ProductSystem System { get; set; }

        [DataMember(Name = "tax")]
        public ProductTax Tax { get; set; }
    }

    /// <summary>
    /// An error is carried as three independent strings: error, description and message.
    /// </summary>
    [DataContract()]
    public class ErrorInfo
    {
        [DataMember(Name = "error")]
        public string Error { get; set; }

        [DataMember(Name = "description")]
        public string Description { get; set; }

        [DataMember(Name = "message")]
        public string Message { get; set; }
    }
}
