/*
 * Wraps an ErrorInfo from the service into an exception and reports its Message when one is
 * present.
 */
using System;
using Alnotor.Addons.FrontolSimpleClient.Model;

namespace Alnotor.Addons.FrontolSimpleClient {
	public class FrontolSimpleException :Exception {
		public FrontolSimpleException(ErrorInfo info, Exception ex) : base(info?.Error, ex) {
			Info = info;
		}

		public override string Message {
			get {
				// With no Info or no Info.Message, the base text, built from info.Error, is
				// returned.
				if (Info != null && Info.Message != null)
					return Info.Message;
				return base.Message;
			}
		}

		public ErrorInfo Info { get; private set; }
	}
}
