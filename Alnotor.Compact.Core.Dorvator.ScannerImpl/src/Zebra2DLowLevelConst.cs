/*
 * Holds numeric parameter ids for the Zebra 2D module, which Barcode2DSoftImpl passes to
 * SetParameter and GetNumParameter. Most ids name the switch that enables one symbology. The
 * values are device parameter numbers, not a contiguous range, and are written in decimal or hex.
 */
namespace Alnotor.Compact.Core.Dorvator.ScannerImpl
{
	public static class Zebra2DLowLevelConst
	{
		public const int UPCA_ENABLE = 1;
		public const int UPCE_ENABLE = 2;
		public const int UPCE1_ENABLE = 12;
		public const int EAN8_ENABLE = 4;
		public const int EAN13_ENABLE = 3;
		public const int BOOKLAND_ENABLE = 83;
		/// <summary>
		/// EnableSupplental sets this parameter to 2 rather than to a plain on/off value.
		/// </summary>
		public const int DECODE_SUPLEMENTALS_25 = 16;
		public const int USER_SUPLEMENTALS_1 = 0x243;
		public const int USER_SUPLEMENTALS_2 = 0x244;
		public const int CODE128_ENABLE = 8;
		public const int EAN128_ENABLE = 14;
		public const int CODE39_ENABLED = 0;
		public const int CODE93_ENABLED = 9;
		public const int CODE11_ENABLED = 10;
		public const int ITF_ENABLED = 6;
		public const int DTF_ENABLED = 5;
		public const int CODABAR_ENABLED = 7;
		public const int MSI_ENABLED = 11;
		public const int CHINESE25_ENABLED = 0x198;
		public const int KOREAN35_ENABLED = 0x245;
		public const int MATRIX25_ENABLED = 0x26a;
		public const int USPOSTNET_ENABLED = 89;
		public const int USPLANET_ENABLED = 90;
		public const int UKPOSTAL_ENABLED = 91;
		public const int JAPAN_ENABLED = 290;
		public const int AUSTRALIA_ENABLED = 291;
        /// <summary>
        /// EnableGS1128Expanded sets all three of these DataBar parameters to 1.
        /// </summary>
        public const int GS1DATABAR14_ENABLED = 338;
        public const int GS1DATABAR_LIMITED_ENABLED = 339;
        public const int GS1DATABAR_EXPANDED_ENABLED = 340;
        public const int PDF417_ENABLED = 15;
        public const int MICROPDF_ENABLED = 0xe3;
        public const int DATAMATRIX_ENABLED = 0x124;
        public const int MAXICODE_ENABLED = 0x126;
        public const int QRCODE_ENABLED = 0x125;
        public const int MICROQR_ENABLED = 0x23d;
        public const int AZTEC_ENABLED = 0x23e;
        public const int HANXIN_ENABLED = 0x48f;
    }
}
