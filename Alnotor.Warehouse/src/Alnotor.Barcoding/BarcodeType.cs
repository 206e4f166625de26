namespace Alnotor.Barcoding
{
	/// <summary>The barcode symbologies a scanner can be told to read or not.</summary>
	public enum BarcodeType
	{
		UPCA,
		UPCE0,
		UPCE1,
		EAN8,
		EAN13,
		EAN128,
		CODE11,
		CODE39,
		CODE93,
		CODE128,
		CODABAR,
		I2OF5,
		MSI,
		CHINESE2OF5,
		KOREAN3OF5,
		MATRIX2OF5,
		PDF417,
		MICROPDF417,
		DATAMATRIX,
		MAXICODE,
		QRCODE,
		AZTEC,
		HANXIN,
		USPLANET,
		UKPOSTAL,
		JAPANESEPOSTAL,
		AUSTRALIANPOSTAL,
	}
}
