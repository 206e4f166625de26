/*
 * A product item of a profile's configuration, which Config.Products holds. DataMember names map
 * each property to the cloud's field names, and the fixed Meta value "Product" tags the item
 * within the configuration's item array.
 */
using System.Runtime.Serialization;

namespace Alnotor.Addons.FrontolSimpleClient.Model
{
    [DataContract()]
    public class Product : Model.Configuration.IConfigItem
    {
        /// <summary>
        /// Get-only with a fixed value, so every product carries the same tag.
        /// </summary>
        [DataMember(Name = "meta")]
        public override string Meta => "Product";

        [DataMember(Name = "code")]
        public string Code { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        /// <summary>
        /// Единица измерения
        /// </summary>
        [DataMember(Name = "unit")]
        public string Unit { get; set; }

        /// <summary>
        /// Nullable, so a price absent from the data stays null instead of reading as zero, as with
        /// the other decimal? fields.
        /// </summary>
        [DataMember(Name = "price")]
        public decimal? Price { get; set; }

        [DataMember(Name = "min_price")]
        public decimal? Min_price { get; set; }

        /// <summary>
        /// Остаток
        /// </summary>
        [DataMember(Name = "remainder")]
        public decimal? Remainder { get; set; }

        [DataMember(Name = "alcohol_volume")]
        public decimal? Alcohol_volume { get; set; }

        /// <summary>
        /// A plain bool, so an absent value reads as false.
        /// </summary>
        [DataMember(Name = "manual_rate_enabled")]
        public bool Manual_rate_enabled { get; set; }

        [DataMember(Name = "price_request")]
        public bool Price_request { get; set; }

        /// <summary>
        /// Количество запрашивается при продаже (весовой товар)
        /// </summary>
        [DataMember(Name = "quantity_request")]
        public bool Quantity_request { get; set; }

        [DataMember(Name = "rate")]
        public decimal? Rate { get; set; }

        /// <summary>
        /// Tax system and VAT rate are separate enums, so a product carries both.
        /// </summary>
        [DataMember(Name = "system")]
        public ProductSystem System { get; set; }

        [DataMember(Name = "tax")]
        public ProductTax Tax { get; set; }

        [DataMember(Name = "type")]
        public ProductType Type { get; set; }
    }

    /// <summary>
    /// The cloud's authorization token; the token request answers with its bare text.
    /// </summary>
    public class TokenInfo
    {
        public string Token { get; set; }
    }
}
