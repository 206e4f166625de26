/*
 * Checks the customisation's calls against the servers at TestApp.ServersAddress. These are the
 * cargo measurer and the camera, the warehouse server's GetIndex, BeginPackingCargo and unloading
 * report, and the start-up template exchange. It also covers the QR code blocks that QRCode.Out
 * writes and QRCode.Parse reads. Asynchronous calls land their answer in an ActionSession
 * variable, so Await marks the variable, makes the call and waits for the value to change. The
 * measurer reads its password and the cargo, and the camera its picture, from environment
 * variables set here.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Alnotor.Compact.Core.CYSANO;
using Alnotor.Warehouse;
using Alnotor.Warehouse.Compact;
using Android.App;
using Android.Preferences;
using AndroidHost;
using MobileSMARTS;
using Xunit;

namespace Alnotor.Tests
{
	public class CustomisationTests
	{
		/// <summary>
		/// Server is initialised through StartServers. That puts the measurer's password and the
		/// cargo into the environment before any test uses the address; the measurer reads both on
		/// each request.
		/// </summary>
		static readonly string Server = StartServers();
		/// <summary>
		/// This is the Templates folder beside the test binary; the tests compare the app's saved
		/// templates with these files.
		/// </summary>
		static readonly string Served = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates");
		static ActionSession Session => ActionSession.ActiveSession;
		static string Templates => Path.Combine(PathConfiguration.DocumentsPath, "XlsCsvTemplates");

		static string StartServers()
		{
			System.Environment.SetEnvironmentVariable("MEASURER_PASSWORD", "secret");
			System.Environment.SetEnvironmentVariable("CARGO", "120x80x150 245.5");
			return TestApp.ServersAddress;
		}

		/// <summary>Installs the app with its warehouse server setting pointing at the stand-in.</summary>
		static void Install()
		{
			TestApp.Install();
			// The address ends in /warehouse, so the app's requests land on the /warehouse/ paths
			// that Program.Serve routes to WarehouseServer.
			PreferenceManager.GetDefaultSharedPreferences(Application.Context).Edit().PutString(DataStorage.AddressPreference, Server + "/warehouse").Commit();
		}

		/// <summary>Marks the session variable, runs the call and returns the variable's value once it changes.</summary>
		static object Await(string variable, Action call)
		{
			// A fresh object that no call can produce, so even a null answer counts as a change;
			// this is how the failures in FailuresLeaveNull show up. The wait gives up after 10
			// seconds.
			var marker = new object();
			Session[variable] = marker;
			call();
			Assert.True(Host.WaitFor(() => Session[variable] != marker, 10000), variable + " did not change");
			return Session[variable];
		}

		[Fact]
		public void C1_MeasureLandsTheMeasurersResultInTheSessionVariable()
		{
			Install();
			// Worked example: CARGO "120x80x150 245.5" splits on x and space into 120, 80, 150 and
			// 245.5. The ground 15 is taken off the height, 150 - 15 = 135.
			var m = (IMeasureCargoResult)Await("cargo", () => Async.Measure(5000, Server + "/measurer", "secret", "15", "cargo"));
			Assert.Equal(new[] { 120, 80, 135, 245.5 }, new[] { m.Length, m.Width, m.Height, m.Weight });
		}

		[Fact]
		public void C2_GetPictureLandsTheCamerasPictureInTheSessionVariable()
		{
			Install();
			string file = Path.Combine(Application.Context.FilesDir.AbsolutePath, "shot.jpg");
			// These bytes are only content to compare; the camera returns the file unchanged.
			File.WriteAllBytes(file, new byte[] { 0xFF, 0xD8, 1, 2, 3 });
			System.Environment.SetEnvironmentVariable("CAMERA_PICTURE", file);
			var picture = (Picture)Await("picture", () => Async.GetPicture(Server + "/camera", "picture"));
			Assert.Equal(File.ReadAllBytes(file), picture.Data);
		}

		[Fact]
		public void C3_AttachPictureKeepsThePictureWithTheDocument()
		{
			Install();
			var doc = new Document { DocumentTypeName = "ГРУЗ" };
			string name = Async.AttachPicture(doc, new Picture { Data = new byte[] { 1, 2, 3 } });
			// The picture is expected under the documents folder, in a folder for the document
			// type, then one for the document id, under the returned name.
			Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(PathConfiguration.DocumentsPath, "ГРУЗ", doc.Id, name)));
		}

		/// <summary>
		/// Reads the document back from storage and gives no rows when the document or its Scanned
		/// field is missing. That lets the waits below poll before the document is saved.
		/// </summary>
		static Row[] Stored(Document doc) =>
			(DocumentStorage.GetDocument(new DocumentDescription { Id = doc.Id, DocumentTypeName = doc.DocumentTypeName })?.GetField("Scanned") as RowCollection)?.ToArray() ?? new Row[0];

		[Fact]
		public void C4_ReportedRowsAreSendedThenUnloadedOrResetByTheAnswerAndTheDocumentIsKept()
		{
			Install();
			// The loop runs once with a task and once with an empty one. The server answers true
			// only when Task and Trip are set and every row has a Barcode, so R-1 is accepted and
			// the empty task is refused.
			foreach (string task in new[] { "R-1", "" })
			{
				var rows = new RowCollection { new Row { ["Barcode"] = "4601" }, new Row { ["Barcode"] = "4602" } };
				var doc = new Document { DocumentTypeName = "Выгрузка" };
				doc.Fields["Task"] = task;
				doc.Fields["Trip"] = "T-7";
				doc.Fields["Scanned"] = rows;
				Async.ReportUnloadingCargoProgress("R5", doc, rows);
				// The rows are marked Sended at once, before the answer arrives.
				Assert.All(rows, r => Assert.Equal(true, r["Sended"]));
				// The server takes the report with a task and refuses it without one.
				Assert.True(Host.WaitFor(() => Stored(doc).Length == 2 && Stored(doc).All(r => task != "" ? true.Equals(r["Unloaded"]) : false.Equals(r["Sended"])), 10000));
			}

			// A server out of reach: the rows are reset in memory and on disk, to be reported again.
			PreferenceManager.GetDefaultSharedPreferences(Application.Context).Edit().PutString(DataStorage.AddressPreference, $"http://127.0.0.1:{TestApp.FreePort()}/warehouse").Commit();
			var unsentRows = new RowCollection { new Row { ["Barcode"] = "4603" } };
			var unsent = new Document { DocumentTypeName = "Выгрузка", Fields = { ["Task"] = "R-2", ["Scanned"] = unsentRows } };
			Async.ReportUnloadingCargoProgress("R5", unsent, unsentRows);
			Assert.True(Host.WaitFor(() => Stored(unsent).Length == 1 && false.Equals(Stored(unsent)[0]["Sended"]), 10000));
			// The caller's own row objects are reset as well, not only the stored copy.
			Assert.Equal(false, unsentRows[0]["Sended"]);
		}

		[Fact]
		public void C5_GetIndexReadsBracedArgumentsFromTheSessionAndLandsTheAnswer()
		{
			Install();
			// GetIndex replaces {city} with the session value 77. The server answers
			// CITY-BRANCH-N, with N counted per branch for as long as the server process runs, so
			// N depends on earlier calls and is matched only as digits.
			Session["city"] = "77";
			var answer = (InvokeResult)Await("index", () => Async.GetIndex("R5", "index", "Иванов", "{city}", "5", 1));
			Assert.Matches(@"^77-5-\d+$", (string)answer.Result);
		}

		[Fact]
		public void C6_BeginPackingCargoLandsTheAnswer()
		{
			Install();
			// The server takes the connector from the part of the method name before the colon and
			// counts per connector, giving Склад-N.
			var answer = (InvokeResult)Await("packing", () => Async.BeginPackingCargo("Склад", "packing"));
			Assert.Matches(@"^Склад-\d+$", (string)answer.Result);
		}

		[Fact]
		public void FailuresLeaveNull()
		{
			Install();
			// Each failure must land null: a wrong password gets 403, an unset CAMERA_PICTURE gets
			// 404, {nowhere} names no session variable, and DataStorageService is missing. The
			// finally block puts the service back for the other tests.
			Assert.Null(Await("cargo", () => Async.Measure(5000, Server + "/measurer", "wrong", "0", "cargo")));
			System.Environment.SetEnvironmentVariable("CAMERA_PICTURE", null);
			Assert.Null(Await("picture", () => Async.GetPicture(Server + "/camera", "picture")));
			Assert.Null(Await("index", () => Async.GetIndex("R5", "index", "Иванов", "{nowhere}", "5", 1)));
			var service = MainApp.DataStorageService;
			MainApp.DataStorageService = null;
			try
			{
				Assert.Null(Await("packing", () => Async.BeginPackingCargo("R5", "packing")));
			}
			finally
			{
				MainApp.DataStorageService = service;
			}
		}

		[Fact]
		public void C7_StartUpExchangeSendsTemplateHashesAndSavesTheTemplatesThatDiffer()
		{
			Install();
			// The templates are deleted so that the start-up exchange must fetch all three from
			// the server.
			if (Directory.Exists(Templates))
				Directory.Delete(Templates, true);
			TestApp.Start();
			string[] names = { "ГРУЗ", "ПРЕДОФ", "ГРУЗПЕЧАТЬ" };
			Assert.All(names, n => Assert.Equal(File.ReadAllBytes(Path.Combine(Served, n + ".xml")), File.ReadAllBytes(Path.Combine(Templates, n + ".xml"))));

			// Changing one file makes its hash differ from the server's copy. The next exchange
			// must then send back only ГРУЗ and save it over the changed file.
			File.WriteAllText(Path.Combine(Templates, "ГРУЗ.xml"), "<old />");
			InvokeArgs answer = null;
			// The handler captures the server's answer so its field names can be checked.
			EventHandler<AdvDataExchanger.OnExchangeResponseArgs> seen = (s, e) => answer = e.Result;
			AdvDataExchanger.OnExchangeResponse += seen;
			try
			{
				AdvDataExchanger.Exchange();
			}
			finally
			{
				AdvDataExchanger.OnExchangeResponse -= seen;
			}
			Assert.Equal(new[] { "ГРУЗ" }, answer.Args.Select(a => a.Name));
			Assert.Equal(File.ReadAllBytes(Path.Combine(Served, "ГРУЗ.xml")), File.ReadAllBytes(Path.Combine(Templates, "ГРУЗ.xml")));
		}

		[Fact]
		public void C8_ParseReadsTheBlocksIndexTotalAndData()
		{
			Install();
			// A block is INDEX/TOTAL.DATA, so Parse gives 10, 12 and the text after the dot. Text
			// without that header fails.
			Assert.True(QRCode.Parse("10/12.H4sI/a+b=", out int index, out int total, out string data));
			Assert.Equal((10, 12, "H4sI/a+b="), (index, total, data));
			Assert.False(QRCode.Parse("H4sIAAAA", out _, out _, out _));
		}

		static Document Cargo()
		{
			var doc = new Document { DocumentTypeName = "ГРУЗ" };
			doc.Fields["mNumber"] = "Г-15";
			doc.Fields["mWeight"] = 245.5;
			doc.Fields["mCargoItems"] = new RowCollection { new Row { ["mBarcode"] = "4601", ["mQuantity"] = 2 } };
			return doc;
		}

		/// <summary>Reads the blocks back in order with Parse and decompresses their data.</summary>
		static string Read(StringCollection blocks)
		{
			var data = new StringBuilder();
			for (int i = 0; i < blocks.Count; i++)
			{
				Assert.True(QRCode.Parse(blocks[i], out int index, out int total, out string part));
				// Blocks are numbered from 1 and each one carries the block count. The parts
				// joined in order are Base64 of gzip-compressed text in code page 1251.
				Assert.Equal((i + 1, blocks.Count), (index, total));
				data.Append(part);
			}
			using (var zip = new GZipStream(new MemoryStream(Convert.FromBase64String(data.ToString())), CompressionMode.Decompress))
			using (var text = new StreamReader(zip, Encoding.GetEncoding(1251)))
				return text.ReadToEnd();
		}

		[Fact]
		public void C9_OutMakesNumberedBlocksThatParseReadsBackWithOrWithoutATemplate()
		{
			Install();
			Directory.CreateDirectory(Templates);
			File.Copy(Path.Combine(Served, "ГРУЗ.xml"), Path.Combine(Templates, "ГРУЗ.xml"), true);
			// With the ГРУЗ template the root is mCargo; without a template it is Document.
			// Numbers come out as strings, 245.5 and 2. An unknown template name throws with that
			// name in the message.
			Assert.Equal("{\"mCargo\":{\"mNumber\":\"Г-15\",\"mWeight\":\"245.5\",\"mCargoItems\":[{\"mBarcode\":\"4601\",\"mQuantity\":\"2\"}]}}",
				Read(QRCode.Out("ГРУЗ", Cargo(), 100)));
			Assert.Equal("{\"Document\":{\"mNumber\":\"Г-15\",\"mWeight\":\"245.5\",\"mCargoItems\":[{\"mBarcode\":\"4601\",\"mQuantity\":\"2\"}]}}",
				Read(QRCode.Out(Cargo(), 100)));
			Assert.Contains("НЕТ", Assert.Throws<Exception>(() => QRCode.Out("НЕТ", Cargo(), 100)).Message);
		}

		[Fact]
		public void OutPastNineBlocksCountsTheLongerHeadersAndKeepsAllTheData()
		{
			Install();
			// Thirteen characters per block forces at least ten blocks, so two-digit headers such
			// as 10/12. take more room. Each block must still fit in 13 characters, and the joined
			// data must equal a run with block size 1000.
			var blocks = QRCode.Out(Cargo(), 13);
			Assert.InRange(blocks.Count, 10, 99);
			Assert.All(blocks, b => Assert.InRange(b.Length, 1, 13));
			Assert.Equal(Read(QRCode.Out(Cargo(), 1000)), Read(blocks));
		}
	}
}
