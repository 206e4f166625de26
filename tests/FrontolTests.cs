/*
 * Runs the Frontol cloud client and the add-on's start-up exchange against a local cloud server
 * that reads its accounts, profiles and devices from a JSON file. Cloud writes that file and
 * points the FRONTOL_CLOUD environment variable at it. Install then resets the app's data folder
 * and writes the Frontol login variables and the environment. Connect or SignedIn then open a
 * client against the same address. Because the variable and the data folder are shared by the
 * whole process, each test rebuilds both before acting, and runs only because TestApp turns off
 * parallel test runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Alnotor.Addons.FrontolSimpleClient;
using Alnotor.Addons.FrontolSimpleClient.Model;
using Alnotor.Warehouse;
using Alnotor.Warehouse.Compact;
using AndroidHost;
using Microsoft.Data.Sqlite;
using MobileSMARTS;
using Xunit;
using Authorization = Alnotor.Warehouse.Authorization;
using Document = Alnotor.Warehouse.Document;
using Model = Alnotor.Addons.FrontolSimpleClient.Model;

namespace Alnotor.Tests
{
	public class FrontolTests
	{
		/// <summary>
		/// The trailing slash matters: CloudErrorsReadTheirBodyElseFallBack appends "other/" to
		/// reach a path the server does not serve.
		/// </summary>
		static string Url => TestApp.ServersAddress + "/";
		const string Login = "shop", Password = "secret";

		/// <summary>
		/// Profile P1 holds one cashier, one group, two products, four barcodes and one partner;
		/// these counts are what F2 asserts. In the partner's tin, the JSON escape \t puts a tab
		/// after the number, yet F6 and F7 expect plain "7702", so the import trims it.
		/// </summary>
		const string Config = @"{""P1"": [{""meta"": ""Profile""},
			{""meta"": ""User"", ""code"": ""7"", ""name"": ""Иванова"", ""barcode"": ""200077"", ""password"": ""1234"", ""type"": ""Cashier""},
			{""meta"": ""Group"", ""name"": ""Молоко"", ""products"": [""101""]},
			{""meta"": ""Product"", ""code"": ""101"", ""name"": ""Молоко"", ""unit"": ""шт"", ""price"": 89.9, ""remainder"": 24, ""tax"": ""Vat10""},
			{""meta"": ""Product"", ""code"": ""102"", ""name"": ""Творог"", ""unit"": ""кг"", ""price"": 450, ""quantity_request"": true},
			{""meta"": ""Barcode"", ""product"": ""101"", ""mask"": ""4600000000101""},
			{""meta"": ""Barcode"", ""product"": ""102"", ""mask"": ""22PPPPP0QQQQC"", ""price"": 0.01, ""quantity"": 0.001},
			{""meta"": ""Barcode"", ""product"": ""102"", ""mask"": ""23PPPPP1QQQQC""},
			{""meta"": ""Barcode"", ""product"": ""102"", ""mask"": ""2400000000000""},
			{""meta"": ""Partner"", ""code"": ""S1"", ""name"": ""Молочник"", ""tin"": ""7702\t""}]}";

		/// <summary>The cloud stand-in's input: the login, the password, these profiles and two devices waiting.</summary>
		static void Cloud(string profiles = Config)
		{
			// A new GUID file per call gives each test its own cloud state, even though all tests
			// share one server.
			string file = Path.Combine(Path.GetTempPath(), "alnotor-tests", Guid.NewGuid().ToString("N") + ".json");
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			File.WriteAllText(file, $@"{{""login"": ""{Login}"", ""password"": ""{Password}"", ""profiles"": {profiles}, ""devices"": [{{""code"": ""POS-1""}}, {{""code"": ""POS-2""}}]}}");
			// The variable is process-wide, so a later Cloud call replaces the earlier profiles
			// for every connection.
			System.Environment.SetEnvironmentVariable("FRONTOL_CLOUD", file);
		}

		/// <summary>Installs the app with the Frontol global variables and an environment, as a fresh start finds them.</summary>
		static string Install(string login = Login, string password = Password, bool sqlPartners = true)
		{
			// TestApp.Install stops the host and deletes the data folder first, so every test
			// starts without documents, products or users.
			string data = TestApp.Install();
			// The password is stored Base64-encoded from its UTF-8 bytes; the client uses this
			// stored login when it needs a token it was not given.
			File.WriteAllText(Path.Combine(data, "GlobalVars.xml"), $@"<GlobalVars><Field Name=""FSimple_Login"">{login}</Field>
				<Field Name=""FSimple_Password"">{Convert.ToBase64String(Encoding.UTF8.GetBytes(password))}</Field><Field Name=""FSimple_Url"">{Url}</Field></GlobalVars>");
			// The two Warehouse ids become the user's "1|2" in F6. IsSQLTable decides whether
			// partners land in an SQLite file or in TableStorage.
			File.WriteAllText(Path.Combine(data, "Environment.xml"), $@"<Environment><DocumentType Name=""PrihodnayaNakladnaya""/>
				<Warehouse Id=""1""/><Warehouse Id=""2""/><Table Name=""Поставщик"" IsSQLTable=""{sqlPartners}""/></Environment>");
			// Authorization is reloaded so it sees the freshly written files rather than state
			// left by the previous test.
			Authorization.Update();
			return data;
		}

		static FrontolCloudConnection Connect(string url = null) => new FrontolCloudConnection { Url = url ?? Url };

		/// <summary>The cloud with these profiles, the app installed, and a connection signed in to the cloud.</summary>
		static FrontolCloudConnection SignedIn(string profiles = Config)
		{
			Cloud(profiles);
			Install();
			var c = Connect();
			c.Auth(Login, Password);
			return c;
		}

		/// <summary>
		/// Writes a local incoming-goods document with one position: 2.5 of product 101 at 80.5. F7
		/// checks these same values after upload, with the quantity and price as decimals.
		/// </summary>
		static void PersistFinished(string id, bool finished = true) => DocumentStorage.Persist(new Document
		{
			Id = id,
			DocumentTypeName = "PrihodnayaNakladnaya",
			Fields = { ["Finished"] = finished, ["OrderN"] = 42, ["PartnerCode"] = "S1", ["PartnerTin"] = "7702" },
			CurrentItems = { new DocumentItem { CurrentQuantity = 2.5, Fields = { ["ProductId"] = "101", ["Цена"] = 80.5 } } },
		});

		[Fact]
		public void F1_AuthGivesATokenAndAStaleOneIsRenewedFromTheStoredLogin()
		{
			Cloud();
			Install();
			var c = Connect();
			// c never calls Auth, so its status call below can succeed only through the login and
			// password that Install wrote.
			Assert.True(c.CheckConnection(0));
			Assert.NotEmpty(Connect().Auth(Login, Password));
			Assert.Equal("P1", c.GetConfigurationStatus().Single().Code);
			var e = Assert.Throws<FrontolSimpleException>(() => Connect().Auth(Login, "wrong"));
			// A rejected login throws with the server's error code and message taken from the
			// response body.
			Assert.Equal(("unauthorized", "Неверный логин или пароль"), (e.Info.Error, e.Message));
		}

		[Fact]
		public void F2_ConfigurationStatusDownloadUploadAndConfirm()
		{
			var c = SignedIn();
			Assert.True(c.GetConfigurationStatus().Single().Fresh);
			var config = c.GetConfiguration("P1");
			// Barcodes[1] is the first weight mask, whose quantity factor 0.001 comes back as a
			// decimal.
			Assert.Equal((1, 1, 2, 4, 1), (config.Users.Count, config.Groups.Count, config.Products.Count, config.Barcodes.Count, config.Partners.Count));
			Assert.Equal(("7", "1234", UserType.Cashier), (config.Users[0].Code, config.Users[0].Password, config.Users[0].Type));
			Assert.Equal(0.001m, config.Barcodes[1].Quantity);

			config.Products.RemoveAt(0);
			c.PostConfiguration("P1", config);
			var back = c.GetConfiguration("P1");
			// After product 101 is removed and the profile posted back, the partner list comes
			// back empty. Product 102, which has no tax in Config, reads as ProductTax.None.
			Assert.Equal(("102", ProductTax.None, 0), (back.Products.Single().Code, back.Products[0].Tax, back.Partners.Count));
			Assert.Equal((4, "Cashier"), (back.Barcodes.Count, back.Users[0].Type.ToString()));
			Assert.NotNull(back.Settings);
			c.ConfirmSuccessConfiguration("P1");
			// Confirming the profile clears its Fresh flag.
			Assert.False(c.GetConfigurationStatus().Single().Fresh);
		}

		[Fact]
		public void F3_DocumentsSentListedReadConfirmedAndDeleted()
		{
			var c = SignedIn();
			// Bodies go compressed, as large uploads need.
			c.GzipEnabled = true;
			var d1 = new Model.Document { Id = "d1", Type = Model.DocumentType.Inventory, Positions = new[] { new DocumentPosition { Product = "101", Quantity = 2 } } };
			c.SendDocuments("P1", new List<Model.Document> { d1, new Model.Document { Id = "d2" } });
			Assert.Equal(new[] { "d1", "d2" }, c.GetNewDocuments("P1").OrderBy(id => id));
			var got = c.GetDocuments("P1", new List<string> { "d1" }).Single();
			Assert.Equal((Model.DocumentType.Inventory, "101", (decimal?)2), (got.Type, got.Positions[0].Product, got.Positions[0].Quantity));

			// Confirming d1 as read moves it from the new list to the confirmed list.
			c.ConfirmReadDocuments("P1", new List<string> { "d1" });
			Assert.Equal(new[] { "d1" }, c.GetConfirmedDocuments("P1"));
			// A throwing callback propagates, and the next line shows d1 is still confirmed, so
			// nothing is removed unless processing succeeds.
			Assert.Throws<InvalidOperationException>(() => c.CheckAndProcessConfirmedDocuments("P1", ids => throw new InvalidOperationException()));
			Assert.Equal(new[] { "d1" }, c.GetConfirmedDocuments("P1"));
			List<string> seen = null;
			c.CheckAndProcessConfirmedDocuments("P1", ids => seen = ids);
			Assert.Equal(new[] { "d1" }, seen);
			// After a successful callback, d1 can no longer be fetched, while d2, never confirmed,
			// is still new.
			Assert.Empty(c.GetDocuments("P1", new List<string> { "d1" }));
			Assert.Equal(new[] { "d2" }, c.GetNewDocuments("P1"));
		}

		[Fact]
		public void F4_DevicesWaitingAndDeviceInfoSent()
		{
			var c = SignedIn();
			Assert.Equal(new[] { "POS-1", "POS-2" }, c.GetActiveDevices().Select(d => d.Code));
			c.SendDeviceInfo(new DevInfo { Code = "POS-1", Description = "ТСД", Version = "1.0" });
		}

		[Fact]
		public void F5_ExtensionSwapsInItsStorageForTheStartUpExchangeAndRestoresItAndWithoutAPasswordExchangesNothing()
		{
			Cloud();
			string data = Install(password: "");
			PersistFinished("d1");
			var before = MainApp.DataStorageService;
			(IDataStorageService service, bool skip) during = default;
			// The handler runs during the start-up exchange, so it records the storage and skip
			// flag in force at that moment.
			EventHandler<AdvDataExchanger.OnExchangeRequestArgs> watch = (s, e) => during = (MainApp.DataStorageService, MainApp.SkipMainServerRequests);
			AdvDataExchanger.OnExchangeRequest += watch;
			try { TestApp.Start(); }
			finally { AdvDataExchanger.OnExchangeRequest -= watch; }
			// During the exchange the add-on's storage wraps the original one as its Default, and
			// requests to the main server are skipped. Afterwards both are restored.
			Assert.Same(before, Assert.IsType<FrontolSimpleDataStorage>(during.service).Default);
			Assert.True(during.skip);
			Assert.Same(before, MainApp.DataStorageService);
			Assert.False(MainApp.SkipMainServerRequests);
			// The add-on's storage has no password, so it neither imports nor sends.
			Assert.False(File.Exists(Path.Combine(data, "Products.xml")));
			var c = Connect();
			c.Auth(Login, Password);
			// The finished d1 was not sent, since the empty stored password stopped the exchange.
			Assert.Empty(c.GetNewDocuments("P1"));
		}

		[Fact]
		public void F6_StartUpExchangeImportsUsersProductsAndPartners()
		{
			Cloud();
			string data = Install();
			TestApp.Start();
			// A second import keeps the group that the first one made.
			new FrontolSimpleDataStorage().Exchange(new InvokeArgs());
			Authorization.Update();
			var user = Authorization.Users.Single();
			string Md5(string s) => string.Concat(System.Security.Cryptography.MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(s)).Select(b => b.ToString("x2")));
			// Password and barcode are stored as lowercase hex MD5 digests of their UTF-8 text.
			Assert.Equal(("7", "Общая", "1|2", Md5("1234"), Md5("200077")), (user.Id, user.GroupId, user.WarehouseIdsString, user.Password, user.Barcode));
			Assert.Equal(new[] { "PrihodnayaNakladnaya" }, Authorization.Groups.Single(g => g.Id == "Общая").DocumentTypeNames);

			var milk = ProductLocalSaver.GetProduct("101");
			// The remainder of 24 fills both the product's Quantity field and its packing's
			// balance.
			Assert.Equal(("Молоко", "4600000000101", 89.9, "Молоко", 24m), (milk.Name, milk.Barcode, (double)milk.Fields["Price"], (string)milk.Fields["Groups"], (decimal)milk.Fields["Quantity"]));
			Assert.Equal(24m, milk.Packings[0].Fields["Остаток"]);
			// Weight barcode masks become templates; other barcodes stay.
			var curd = ProductLocalSaver.GetProduct("102");
			// Weight masks become templates. P digits become Price, Q digits become Quantity, and
			// C becomes tmp1. With a price factor of 0.01, the five P digits read as 3.2. With a
			// quantity factor of 0.001, the four Q digits read as 1.3. The second mask, which has
			// no factors, gives Price:5 and Quantity:4. A mask without those letters stays as a
			// literal barcode.
			Assert.Equal(new[] { "22{Price:3.2}0{Quantity:1.3}{tmp1:1}", "23{Price:5}1{Quantity:4}{tmp1:1}", "2400000000000" }, curd.Packings.Single().Barcodes);
			// Product 102 has no remainder in Config, so its Quantity stays null.
			Assert.Null(curd.Fields["Quantity"]);
			// With IsSQLTable true, partners are written to this SQLite file under the data
			// folder.
			using (var db = new SqliteConnection("Data Source=" + Path.Combine(data, "Documents", "Tables", "Поставщик.db")))
			{
				db.Open();
				var cmd = db.CreateCommand();
				cmd.CommandText = @"SELECT Code || '/' || ""Имя"" || '/' || ""ИНН"" FROM ""Поставщик""";
				Assert.Equal("S1/Молочник/7702", cmd.ExecuteScalar());
			}
		}

		[Fact]
		public void F7_StartUpExchangeSendsTheFinishedDocuments()
		{
			Cloud();
			Install();
			PersistFinished("d1");
			// d2 is left unfinished, and the next lines expect only d1 to reach the cloud.
			PersistFinished("d2", finished: false);
			TestApp.Start();
			var c = Connect();
			c.Auth(Login, Password);
			var sent = c.GetDocuments("P1", c.GetNewDocuments("P1")).Single();
			Assert.Equal(("d1", Model.DocumentType.Income, "42", "S1", "7702"), (sent.Id, sent.Type, sent.OrderNumber, sent.PartnerCode, sent.PartnerTin));
			var p = sent.Positions.Single();
			// The position's barcode is not in the local document; it is filled from product 101's
			// imported barcode.
			Assert.Equal(("101", "4600000000101", 2.5m, 80.5m), (p.Product, p.Barcode, p.Quantity, p.Price));
		}

		[Fact]
		public void A401IsRetriedOnceWithANewTokenAndAFailedRenewalRethrowsIt()
		{
			Cloud();
			Install(password: "wrong");
			var c = Connect();
			c.Auth(Login, Password);
			// Signing in again makes c's token invalid, as the throw below shows. The stored
			// password "wrong" then keeps c from getting a new one, so the server's 401 message is
			// thrown.
			Connect().Auth(Login, Password);
			var e = Assert.Throws<FrontolSimpleException>(() => c.GetConfigurationStatus());
			Assert.Equal("Токен недействителен", e.Message);
			// CheckConnection returns false rather than throwing when authorization fails.
			Assert.False(c.CheckConnection(0));
		}

		[Fact]
		public void CloudErrorsReadTheirBodyElseFallBack()
		{
			var c = SignedIn();
			var e = Assert.Throws<FrontolSimpleException>(() => c.GetConfiguration("P9"));
			// An error response with a readable body yields its code and message.
			Assert.Equal(("not_found", "Профиль не найден: P9"), (e.Info.Error, e.Message));

			e = Assert.Throws<FrontolSimpleException>(() => Connect(Url + "other/").Auth(Login, Password));
			// An unknown path gives no readable error body, so Info is null and the WebException
			// is kept as the inner exception.
			Assert.Null(e.Info);
			Assert.IsType<WebException>(e.InnerException);
			// FreePort releases its port before returning, so nothing listens there. That
			// connection failure surfaces as a bare WebException, not wrapped.
			Assert.Throws<WebException>(() => Connect($"http://127.0.0.1:{TestApp.FreePort()}/").Auth(Login, Password));
		}

		[Fact]
		public void ConfigConverterReadsOnlyArraysAndSkipsWhatItDoesNotKnow()
		{
			// Only P1 is an array. Non-object items and the unknown meta are skipped, and with no
			// Profile entry Settings stays null. P2, an object rather than an array, reads as
			// null.
			var c = SignedIn(@"{""P1"": [1, null, ""x"", {""meta"": ""Card""}, {""meta"": ""Unknown""}, {""meta"": ""User"", ""code"": ""9""}], ""P2"": {""meta"": ""User""}}");
			var config = c.GetConfiguration("P1");
			Assert.Equal(("9", 1, 0), (config.Users.Single().Code, config.Cards.Count, config.Products.Count));
			Assert.Null(config.Settings);
			Assert.Null(c.GetConfiguration("P2"));
		}

		[Fact]
		public void PartnersGoToTheTableStorageWhenTheTableIsNotSql()
		{
			Cloud();
			// With IsSQLTable false, the exchange writes partners to TableStorage instead of an
			// SQLite file.
			Install(sqlPartners: false);
			new FrontolSimpleDataStorage().Exchange(new InvokeArgs());
			Assert.Equal(new[] { "Молочник" }, TableStorage.GetDocumentTable("Поставщик").Rows.Select(r => r["Имя"]));
		}
	}
}
