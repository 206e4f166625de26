using System.Text;

namespace Alnotor.Barcoding
{
	/// <summary>
	/// GS1 element strings (GS1-128, GS1 DataMatrix) in their readable form: each application
	/// identifier in brackets before its data, e.g. "(01)04600000000001(10)ABC". Data of a fixed
	/// length runs on to the next identifier; other data ends at a GS (FNC1) or the end.
	/// </summary>
	public static class Ean128
	{
		const char GS = '\u001D';

		/// <summary>The readable form, or null when the text is not a GS1 element string.</summary>
		public static string Format(string barcode)
		{
			var sb = new StringBuilder();
			int i = 0;
			while (i < barcode.Length)
			{
				if (barcode[i] == GS)
				{
					i++;
					continue;
				}
				if (i + 2 > barcode.Length || !char.IsDigit(barcode[i]) || !char.IsDigit(barcode[i + 1]))
					return null;
				int head = int.Parse(barcode.Substring(i, 2));
				int aiLength = AiLength(head);
				if (aiLength == 0 || i + aiLength > barcode.Length)
					return null;
				string ai = barcode.Substring(i, aiLength);
				i += aiLength;
				int end;
				int fixedLength = FixedLength(head);
				if (fixedLength > 0)
				{
					end = i + fixedLength - aiLength;
					if (end > barcode.Length)
						return null;
				}
				else
				{
					end = barcode.IndexOf(GS, i);
					if (end < 0)
						end = barcode.Length;
				}
				sb.Append('(').Append(ai).Append(')').Append(barcode, i, end - i);
				i = end;
			}
			return sb.ToString();
		}

		/// <summary>Digits of the identifiers that begin with these two digits; 0 for none.</summary>
		static int AiLength(int head)
		{
			if (head <= 22 || head == 30 || head == 37 || head >= 90)
				return 2;
			if ((head >= 23 && head <= 25) || (head >= 40 && head <= 42) || head == 71)
				return 3;
			if ((head >= 31 && head <= 36) || head == 39 || head == 43 || head == 70 || head == 72 || (head >= 80 && head <= 82))
				return 4;
			return 0;
		}

		/// <summary>GS1's predefined length (identifier and data) of these identifiers; 0 where the data varies.</summary>
		static int FixedLength(int head)
		{
			switch (head)
			{
				case 0: return 20;
				case 1: case 2: case 3: return 16;
				case 4: return 18;
				case 11: case 12: case 13: case 14: case 15: case 16: case 17: case 18: case 19: return 8;
				case 20: return 4;
				case 31: case 32: case 33: case 34: case 35: case 36: return 10;
				case 41: return 16;
				default: return 0;
			}
		}
	}
}
