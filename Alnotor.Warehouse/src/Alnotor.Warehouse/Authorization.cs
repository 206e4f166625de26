using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Alnotor.Security;

namespace Alnotor.Warehouse
{
	/// <summary>
	/// The user groups and users that may sign in, kept in Authorization.xml in the app's files
	/// folder: each change is saved, Update reads them back.
	/// </summary>
	public static class Authorization
	{
		public static AuthorizationCollection<UserGroup> Groups { get; } = new AuthorizationCollection<UserGroup>();
		public static AuthorizationCollection<User> Users { get; } = new AuthorizationCollection<User>();

		static string FileName => Path.Combine(Android.App.Application.Context.FilesDir.AbsolutePath, "Authorization.xml");

		/// <summary>Reads the stored groups and users, in place of those in memory.</summary>
		public static void Update()
		{
			var root = File.Exists(FileName) ? XElement.Load(FileName) : new XElement("Authorization");
			Groups.Reload(root.Elements("Group").Select(g => new UserGroup
			{
				Id = (string)g.Attribute("Id"),
				Name = (string)g.Attribute("Name"),
				Role = (RoleUserGroup)System.Enum.Parse(typeof(RoleUserGroup), (string)g.Attribute("Role")),
				ServerSideInventory = (bool)g.Attribute("ServerSideInventory"),
				BatchMode = (bool)g.Attribute("BatchMode"),
				DocumentTypeNames = g.Elements("DocumentType").Select(t => t.Value).ToList(),
			}));
			Users.Reload(root.Elements("User").Select(u =>
			{
				var user = new User
				{
					Id = (string)u.Attribute("Id"),
					Name = (string)u.Attribute("Name"),
					Barcode = (string)u.Attribute("Barcode"),
					Password = (string)u.Attribute("Password"),
					GroupId = (string)u.Attribute("GroupId"),
					WarehouseIdsString = (string)u.Attribute("WarehouseIds"),
				};
				FieldXml.Load(u, user.Fields);
				return user;
			}));
		}

		internal static void Save()
		{
			new XElement("Authorization",
				Groups.Select(g => new XElement("Group", new XAttribute("Id", g.Id ?? ""), new XAttribute("Name", g.Name ?? ""), new XAttribute("Role", g.Role),
					new XAttribute("ServerSideInventory", g.ServerSideInventory), new XAttribute("BatchMode", g.BatchMode),
					g.DocumentTypeNames.Select(t => new XElement("DocumentType", t)))),
				Users.Select(u => new XElement("User", new XAttribute("Id", u.Id ?? ""), new XAttribute("Name", u.Name ?? ""), new XAttribute("Barcode", u.Barcode ?? ""),
					new XAttribute("Password", u.Password ?? ""), new XAttribute("GroupId", u.GroupId ?? ""), new XAttribute("WarehouseIds", u.WarehouseIdsString ?? ""),
					FieldXml.Save(u.Fields)))).Save(FileName);
		}
	}

	/// <summary>Groups or users of Authorization; each change is saved.</summary>
	public class AuthorizationCollection<T> : Collection<T>
	{
		internal void Reload(IEnumerable<T> items)
		{
			Items.Clear();
			foreach (var item in items)
				Items.Add(item);
		}

		protected override void InsertItem(int index, T item)
		{
			base.InsertItem(index, item);
			Authorization.Save();
		}

		protected override void SetItem(int index, T item)
		{
			base.SetItem(index, item);
			Authorization.Save();
		}

		protected override void RemoveItem(int index)
		{
			base.RemoveItem(index);
			Authorization.Save();
		}

		protected override void ClearItems()
		{
			base.ClearItems();
			Authorization.Save();
		}
	}

	/// <summary>A group of users: its role, what it may do and the document types it works with.</summary>
	public class UserGroup
	{
		public string Id { get; set; }
		public string Name { get; set; }
		public RoleUserGroup Role { get; set; }
		public bool ServerSideInventory { get; set; }
		public bool BatchMode { get; set; }
		public List<string> DocumentTypeNames { get; set; } = new List<string>();
	}

	/// <summary>A user: barcode and password as MD5 hashes, the group, the warehouses (ids joined by "|") and other fields.</summary>
	public class User
	{
		public string Id { get; set; }
		public string Name { get; set; }
		public string Barcode { get; set; }
		public string Password { get; set; }
		public string GroupId { get; set; }
		public string WarehouseIdsString { get; set; }
		public FieldCollection Fields { get; } = new FieldCollection();
	}
}
