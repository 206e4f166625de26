using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Alnotor.Addons.FrontolSimpleClient.Model.Configuration
{
    /// <summary>
    /// An item of a profile's configuration; the cloud sends and takes the configuration as one
    /// array of items, each tagged by its "meta".
    /// </summary>
    [DataContract()]
    public abstract class IConfigItem
    {
        [DataMember(Name = "meta")]
        public abstract string Meta { get; }
    }

    /// <summary>
    /// A profile's configuration, sorted by kind (see ConfigConverter).
    /// </summary>
    public class Config
    {
        public List<Group> Groups { get; set; } = new List<Group>();

        public List<Model.Product> Products { get; set; } = new List<Model.Product>();

        public List<Barcode> Barcodes { get; set; } = new List<Barcode>();

        public List<Payment> Payments { get; set; } = new List<Payment>();

        public List<Card> Cards { get; set; } = new List<Card>();

        public List<User> Users { get; set; } = new List<User>();

        public List<Partner> Partners { get; set; } = new List<Partner>();

        public Settings Settings { get; set; }
    }

    [DataContract()]
    public class Group : IConfigItem
    {
        [DataMember(Name = "meta")]
        public override string Meta => "Group";

        [DataMember(Name = "name")]
        public string Name { get; set; }

        /// <summary>
        /// Коды товаров группы
        /// </summary>
        [DataMember(Name = "products")]
        public List<string> Products { get; set; } = new List<string>();
    }

    [DataContract()]
    public class Barcode : IConfigItem
    {
        [DataMember(Name = "meta")]
        public override string Meta => "Barcode";

        /// <summary>
        /// Код товара
        /// </summary>
        [DataMember(Name = "product")]
        public string Product { get; set; }

        /// <summary>
        /// Штрих-код или маска весового штрих-кода: P - разряды цены, Q - разряды количества
        /// </summary>
        [DataMember(Name = "mask")]
        public string Mask { get; set; }

        /// <summary>
        /// Шаг цены в маске; число знаков после запятой задаёт дробную часть
        /// </summary>
        [DataMember(Name = "price")]
        public decimal? Price { get; set; }

        /// <summary>
        /// Шаг количества в маске; число знаков после запятой задаёт дробную часть
        /// </summary>
        [DataMember(Name = "quantity")]
        public decimal? Quantity { get; set; }
    }

    [DataContract()]
    public class Card : IConfigItem
    {
        [DataMember(Name = "meta")]
        public override string Meta => "Card";
    }

    [DataContract()]
    public class Payment : IConfigItem
    {
        [DataMember(Name = "meta")]
        public override string Meta => "Payment";
    }

    /// <summary>
    /// The profile's own settings, sent as the "Profile" item.
    /// </summary>
    [DataContract()]
    public class Settings : IConfigItem
    {
        [DataMember(Name = "meta")]
        public override string Meta => "Profile";
    }

    [DataContract()]
    public class User : IConfigItem
    {
        [DataMember(Name = "meta")]
        public override string Meta => "User";

        [DataMember(Name = "code")]
        public string Code { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "barcode")]
        public string Barcode { get; set; }

        [DataMember(Name = "password")]
        public string Password { get; set; }

        [DataMember(Name = "discount")]
        public decimal? Discount { get; set; }

        [DataMember(Name = "position")]
        public string Position { get; set; }

        [DataMember(Name = "tin")]
        public string Tin { get; set; }

        [DataMember(Name = "type")]
        public UserType Type { get; set; }
    }
}
