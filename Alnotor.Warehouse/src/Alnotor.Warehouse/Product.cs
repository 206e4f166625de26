using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Alnotor.Warehouse
{
	/// <summary>A product: its packings (units with their barcodes), the base one and other fields.</summary>
	public class Product
	{
		public string Id { get; set; }
		public string Name { get; set; }
		public string BasePackingId { get; set; }
		public FieldCollection Fields { get; } = new FieldCollection();
		public List<Packing> Packings { get; } = new List<Packing>();

		/// <summary>The first barcode of the base packing, or null.</summary>
		public string Barcode => Packings.FirstOrDefault(p => p.Id == BasePackingId)?.Barcodes.FirstOrDefault();
	}

	public class Packing
	{
		public string Id { get; set; }
		public string Name { get; set; }
		public FieldCollection Fields { get; } = new FieldCollection();
		public List<string> Barcodes { get; } = new List<string>();
	}

	public class ProductCollection : List<Product>
	{
	}

	/// <summary>The products kept on the device, in Products.xml in the app's files folder.</summary>
	public static class ProductLocalSaver
	{
		static readonly object Sync = new object();

		static string FileName => Path.Combine(Android.App.Application.Context.FilesDir.AbsolutePath, "Products.xml");

		/// <summary>Saves the products in place of the stored ones with the same Id.</summary>
		public static void PersistProducts(ProductCollection products)
		{
			lock (Sync)
			{
				var ids = new HashSet<string>(products.Select(p => p.Id));
				var kept = Load().Where(e => !ids.Contains((string)e.Attribute("Id")));
				new XElement("Products", kept, products.Select(p => new XElement("Product",
					new XAttribute("Id", p.Id ?? ""), new XAttribute("Name", p.Name ?? ""), new XAttribute("BasePackingId", p.BasePackingId ?? ""),
					FieldXml.Save(p.Fields),
					p.Packings.Select(k => new XElement("Packing", new XAttribute("Id", k.Id ?? ""), new XAttribute("Name", k.Name ?? ""),
						FieldXml.Save(k.Fields), k.Barcodes.Select(b => new XElement("Barcode", b))))))).Save(FileName);
			}
		}

		/// <summary>The stored product with that Id, or null.</summary>
		public static Product GetProduct(string id)
		{
			XElement e;
			lock (Sync)
				e = Load().FirstOrDefault(p => (string)p.Attribute("Id") == id);
			if (e == null)
				return null;
			var product = new Product { Id = id, Name = (string)e.Attribute("Name"), BasePackingId = (string)e.Attribute("BasePackingId") };
			FieldXml.Load(e, product.Fields);
			foreach (var k in e.Elements("Packing"))
			{
				var packing = new Packing { Id = (string)k.Attribute("Id"), Name = (string)k.Attribute("Name") };
				FieldXml.Load(k, packing.Fields);
				packing.Barcodes.AddRange(k.Elements("Barcode").Select(b => b.Value));
				product.Packings.Add(packing);
			}
			return product;
		}

		static IEnumerable<XElement> Load() => File.Exists(FileName) ? XElement.Load(FileName).Elements("Product").ToList() : new List<XElement>();
	}
}
