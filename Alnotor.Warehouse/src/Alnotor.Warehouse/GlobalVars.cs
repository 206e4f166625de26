using System.IO;
using System.Xml.Linq;

namespace Alnotor.Warehouse
{
	/// <summary>
	/// The program's global variables, kept in GlobalVars.xml in the app's files folder as Field
	/// elements (see FieldXml; a Field without Type holds text).
	/// </summary>
	public class GlobalVars
	{
		readonly FieldCollection fields = new FieldCollection();

		/// <summary>The variables as now stored.</summary>
		public static GlobalVars GetOne()
		{
			var vars = new GlobalVars();
			string file = Path.Combine(Android.App.Application.Context.FilesDir.AbsolutePath, "GlobalVars.xml");
			if (File.Exists(file))
				FieldXml.Load(XElement.Load(file), vars.fields);
			return vars;
		}

		/// <summary>The variable's value, or null when there is none.</summary>
		public object GetField(string name) => fields[name];
	}
}
