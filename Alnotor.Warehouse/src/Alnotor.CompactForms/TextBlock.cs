using System.Text;
using System.Text.RegularExpressions;

namespace Alnotor.CompactForms
{
	/// <summary>
	/// A text with {Name} fields; Refresh fills each field from the public property of that name
	/// on the given object, and leaves it empty where there is none.
	/// </summary>
	public class TextBlock
	{
		static readonly Regex Field = new Regex(@"\{(\w+)\}");
		readonly string template;
		string text;

		TextBlock(string template)
		{
			this.template = template ?? "";
			text = Field.Replace(this.template, "");
		}

		public static TextBlock Parse(string text) => new TextBlock(text);

		public TextBlock Refresh(object context)
		{
			text = Field.Replace(template, m => context?.GetType().GetProperty(m.Groups[1].Value)?.GetValue(context)?.ToString() ?? "");
			return this;
		}

		public override string ToString() => text;
	}
}
