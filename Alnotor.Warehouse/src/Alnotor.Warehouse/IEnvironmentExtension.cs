using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Alnotor.Warehouse
{
	/// <summary>
	/// An add-on of the program. The app's start calls Initialize before the start-up exchange,
	/// OnBeforeInitBase after it, and OnInitBase once the base is loaded.
	/// </summary>
	public interface IEnvironmentExtension
	{
		string ExtensionUid { get; }
		string ExtensionName { get; }
		Version Version { get; }
		bool Protected { get; }
		DocumentTypeCollection DocumentTypes { get; }
		OperationCollection Operations { get; }
		void Initialize();
		void OnBeforeInitBase();
		void OnInitBase();
	}

	public partial class DocumentType
	{
		public string Name { get; set; }
	}

	public class DocumentTypeCollection : List<DocumentType>
	{
	}

	/// <summary>The operations an add-on brings; no add-on here brings any.</summary>
	public class OperationCollection : Collection<object>
	{
	}
}
