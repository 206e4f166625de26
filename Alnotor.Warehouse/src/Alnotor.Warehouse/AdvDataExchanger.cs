using System;
using Alnotor.Warehouse.Compact;

namespace Alnotor.Warehouse
{
	/// <summary>
	/// The start-up exchange: handlers add their arguments to the request, the data storage
	/// service exchanges them, and handlers read the answer.
	/// </summary>
	public static class AdvDataExchanger
	{
		public class OnExchangeRequestArgs : EventArgs
		{
			public OnExchangeRequestArgs(InvokeArgs args) { Args = args; }
			public InvokeArgs Args { get; }
		}

		public class OnExchangeResponseArgs : EventArgs
		{
			public OnExchangeResponseArgs(InvokeArgs result) { Result = result; }
			public InvokeArgs Result { get; }
		}

		public static event EventHandler<OnExchangeRequestArgs> OnExchangeRequest;
		public static event EventHandler<OnExchangeResponseArgs> OnExchangeResponse;

		public static void Exchange()
		{
			var args = new InvokeArgs();
			OnExchangeRequest?.Invoke(null, new OnExchangeRequestArgs(args));
			var result = MainApp.DataStorageService?.Exchange(args);
			if (result != null)
				OnExchangeResponse?.Invoke(null, new OnExchangeResponseArgs(result));
		}
	}
}
