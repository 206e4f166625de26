/*
 * Switches the application to its own data storage: Initialize turns off main-server requests and
 * replaces the storage service with a wrapper that keeps the previous service, and
 * OnBeforeInitBase puts both settings back.
 */
using System;
using Alnotor.Warehouse;
using Alnotor.Warehouse.Compact;

namespace Alnotor.Addons.FrontolSimpleClient {
	public class FrontolSimpleExtension :IEnvironmentExtension {
		public string ExtensionUid { get { return "Frontol"; } }
		public string ExtensionName { get { return "FrontolSimple"; } }
		public Version Version { get { return typeof(FrontolCloudConnection).Assembly.GetName().Version; } }
		public bool Protected { get { return false; } }

		public DocumentTypeCollection DocumentTypes { get { return new DocumentTypeCollection(); } }
		public OperationCollection Operations { get { return new OperationCollection(); } }

		private FrontolSimpleDataStorage storage = new FrontolSimpleDataStorage();

		public void Initialize() {
			MainApp.SkipMainServerRequests = true;
			// The current service is saved in Default before it is replaced; otherwise
			// OnBeforeInitBase could not restore it.
			storage.Default = MainApp.DataStorageService;
			MainApp.DataStorageService = storage;
		}

		public void OnBeforeInitBase() {
			MainApp.DataStorageService = null;
			// Requests to the main server are allowed again only after the saved storage service
			// is back.
			MainApp.DataStorageService = storage.Default;
			MainApp.SkipMainServerRequests = false;
		}

		public void OnInitBase() {
		}
	}
}
