/*
 * Turns a document into a series of text blocks for QR codes, parses such blocks, and keeps three
 * conversion templates in step with the server. Out exports the document through a shared
 * XmlConverter, marks some XML elements as JSON arrays and converts the XML to JSON. The JSON is
 * then encoded as code page 1251, gzipped and Base64-encoded. Finally the text is cut into blocks
 * headed "index/total.", and Parse reads that header back. The exchange handlers send a hash of
 * each local template and write back any template the reply contains. The static constructor must
 * run first, since it builds the regex and the converter that Parse and Out share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

using Alnotor.Compact.Core.CYSANO;
using Alnotor.Data.Convertion;
using Alnotor.Warehouse;
using Alnotor.Warehouse.Compact;
using Newtonsoft.Json;

namespace Alnotor.Warehouse
{
    public class QRCode
    {
        //Папка с шаблонами документов
        private const string TEMPLATE_XLSCSV = "XlsCsvTemplates";

        //Имя поля хранения информации, передаваемой через QR код
        private const string FIELD_QRCODE = "QRCode";

        //Формат заголовка блока
        private const string FORMAT_HEADER = "{0}/{1}.";

        /// <summary>
        /// JSON text is turned into bytes with this code page before compression, so whatever
        /// decodes the blocks has to use the same code page.
        /// </summary>
        private static readonly Encoding ENCODING_1251 = Encoding.GetEncoding(1251);

        //Путь к шаблонам документов
        private static readonly string PATH_XLSCSV_TEMPLATE = Path.Combine(PathConfiguration.DocumentsPath, TEMPLATE_XLSCSV);

        //Заголовок блока
        private const string HEADER_XML = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";

        //Типа документов
        private const string DOCUMENT_TYPE_CARGO = "ГРУЗ";
        /// <summary>
        /// Together with the two names around it, these are the template file names (plus ".xml")
        /// that are hashed and synced by the exchange handlers.
        /// </summary>
        private const string DOCUMENT_TYPE_CARGO_PRINT = "ГРУЗПЕЧАТЬ";
        private const string DOCUMENT_TYPE_PREREGISTRATION = "ПРЕДОФ";

        //Метод получения шаблона
        private const string METHOD_GET_TEMPLATE = "GetTemplate";

        /// <summary>
        /// Built in the static constructor from the group names below; e.g. "2/5.abc" gives Index
        /// 2, Total 5, Data "abc".
        /// </summary>
        private static readonly string REGEX_PATTERN;
        private const string REGEX_GROUP_INDEX = "Index";
        private const string REGEX_GROUP_TOTAL = "Total";
        private const string REGEX_GROUP_DATA = "Data";

        /// <summary>
        /// Sets up the regex and a single converter whose upload and download folders all point at
        /// the documents path and the template folder.
        /// </summary>
        static QRCode()
        {
            // The match is not anchored, so a header can be found after leading text; Data needs
            // at least one character, and "." stops at a newline.
            REGEX_PATTERN = string.Format("(?'{0}'\\d+)/(?'{1}'\\d+)[.](?'{2}'.+)", REGEX_GROUP_INDEX, REGEX_GROUP_TOTAL, REGEX_GROUP_DATA);
            REGEX = new Regex(REGEX_PATTERN);

            _listBlocks = new List<string>();
            _provider = new ServerBasedStorageAccessProvider();
            _converter = new XmlConverter(_provider);
            _converter.UploadFolder = PathConfiguration.DocumentsPath;
            _converter.DownloadFolder = PathConfiguration.DocumentsPath;
            _converter.UploadTemplatesFolder = PATH_XLSCSV_TEMPLATE;
            _converter.DownloadTemplatesFolder = PATH_XLSCSV_TEMPLATE;
        }//QRCode

        #region Обмен данными

        /// <summary>
        /// Sends one argument per template type: the file's hash, or an empty string when the file
        /// is absent, so the server can tell which templates are missing or changed.
        /// </summary>
        public static void AdvDataExchanger_OnExchangeRequest(object sender, AdvDataExchanger.OnExchangeRequestArgs e)
        {
            string strHash;
            string fileName;

            fileName = Path.Combine(PATH_XLSCSV_TEMPLATE, DOCUMENT_TYPE_CARGO + ".xml");
            if (File.Exists(fileName))
            {
                using (var sr = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    // MD5 gives exactly the 16 bytes a Guid needs; the Guid text is the key that
                    // gets compared, and its first groups show the bytes in reordered form rather
                    // than as a plain hex dump.
                    byte[] hash = MD5.Create().ComputeHash(sr);
                    strHash = new Guid(hash).ToString();
                }
            }
            else
                strHash = string.Empty;
            e.Args.AddArg(DOCUMENT_TYPE_CARGO, strHash);

            fileName = Path.Combine(PATH_XLSCSV_TEMPLATE, DOCUMENT_TYPE_PREREGISTRATION + ".xml");
            if (File.Exists(fileName))
            {
                using (var sr = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    byte[] hash = MD5.Create().ComputeHash(sr);
                    strHash = new Guid(hash).ToString();
                }
            }
            else
                strHash = string.Empty;
            e.Args.AddArg(DOCUMENT_TYPE_PREREGISTRATION, strHash);

            fileName = Path.Combine(PATH_XLSCSV_TEMPLATE, DOCUMENT_TYPE_CARGO_PRINT + ".xml");
            if (File.Exists(fileName))
            {
                using (var sr = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    byte[] hash = MD5.Create().ComputeHash(sr);
                    strHash = new Guid(hash).ToString();
                }
            }
            else
                strHash = string.Empty;
            e.Args.AddArg(DOCUMENT_TYPE_CARGO_PRINT, strHash);
        }//AdvDataExchanger_OnExchangeRequest

        public static void AdvDataExchanger_OnExchangeResponse(object sender, AdvDataExchanger.OnExchangeResponseArgs e)
        {
            // The folder is created first so the writes below cannot fail for a missing directory.
            if (!Directory.Exists(PATH_XLSCSV_TEMPLATE))
                Directory.CreateDirectory(PATH_XLSCSV_TEMPLATE);

            // Only templates present in the reply are written, each replacing any existing file;
            // text that is not Base64 throws FormatException, and templates written before it stay
            // in place.
            if (e.Result.Contains(DOCUMENT_TYPE_CARGO))
            {
                string fileName = Path.Combine(PATH_XLSCSV_TEMPLATE, DOCUMENT_TYPE_CARGO + ".xml");
                byte[] bytes = Convert.FromBase64String(e.Result.GetString(DOCUMENT_TYPE_CARGO));
                File.WriteAllBytes(fileName, bytes);
            }
            if (e.Result.Contains(DOCUMENT_TYPE_PREREGISTRATION))
            {
                string fileName = Path.Combine(PATH_XLSCSV_TEMPLATE, DOCUMENT_TYPE_PREREGISTRATION + ".xml");
                byte[] bytes = Convert.FromBase64String(e.Result.GetString(DOCUMENT_TYPE_PREREGISTRATION));
                File.WriteAllBytes(fileName, bytes);
            }
            if (e.Result.Contains(DOCUMENT_TYPE_CARGO_PRINT))
            {
                string fileName = Path.Combine(PATH_XLSCSV_TEMPLATE, DOCUMENT_TYPE_CARGO_PRINT + ".xml");
                byte[] bytes = Convert.FromBase64String(e.Result.GetString(DOCUMENT_TYPE_CARGO_PRINT));
                File.WriteAllBytes(fileName, bytes);
            }
        }//AdvDataExchanger_OnExchangeResponse

        #endregion

        #region Интерфейс

        /// <summary>
        /// Set in the static constructor; exposed internally so other code can test a scan against
        /// the same header pattern.
        /// </summary>
        internal static readonly Regex REGEX;

        private static ServerBasedStorageAccessProvider _provider;
        private static XmlConverter _converter;

        /// <summary>
        /// Разобрать данные, полученные с QRСode 
        /// </summary>
        /// <param name="strBarcode"></param>
        public static bool Parse(string strBarcode, out int nIndex, out int nTotal, out string strData)
        {
            nIndex = 0;
            nTotal = 0;
            strData = null;

            // On any failure the out values stay 0, 0 and null and the method returns false.
            Match match = REGEX.Match(strBarcode);
            if (!match.Success) return false;

            Group groupIndex = match.Groups[REGEX_GROUP_INDEX];
            if (groupIndex == null) return false;

            Group groupTotal = match.Groups[REGEX_GROUP_TOTAL];
            if (groupTotal == null) return false;

            Group groupData = match.Groups[REGEX_GROUP_DATA];
            if (groupData == null) return false;

            // A number too large for Int32, as in "99999999999/1.x", makes the parse return false.
            if (!Int32.TryParse(groupIndex.Value, out nIndex)) return false;
            if (!Int32.TryParse(groupTotal.Value, out nTotal)) return false;
            strData = groupData.Value;
            return true;
        }//Parse

        public static StringCollection Out(Document document, int nBlockLength)
        {
            return Out("", document, nBlockLength);
        }//Out

        public static StringCollection Out(string templateName, Document document, int nBlockLength)
        {
            string strFullName;
            // A named template must exist in the template folder, otherwise an exception is thrown
            // before anything is exported; an empty name uses the converter's default export.
            if (!string.IsNullOrEmpty(templateName))
            {
                string templateFileName = Path.Combine(PATH_XLSCSV_TEMPLATE, templateName + ".xml");
                if (!File.Exists(templateFileName))
                    throw new Exception(string.Format("Шаблон QR кода не найден '{0}'", templateName));
                _converter.ExportDocument(document, document.DocumentType, templateFileName);
            }
            else
                _converter.ExportDocument(document);

            // The converter writes the export into the documents folder, and the file is read back
            // from there.
            strFullName = _converter.GetFileNameForSave(document);
            strFullName = Path.Combine(PathConfiguration.DocumentsPath, strFullName);
            XmlDocument doc = new XmlDocument();
            doc.Load(strFullName);
            // Declares the prefix used by the json:Array attributes below; Json.NET reads
            // json:Array="true" as "always write this element as an array", even when it has only
            // one entry.
            doc.DocumentElement.SetAttribute("xmlns:json", "http://james.newtonking.com/projects/json");
            // The exported file is deleted only after it has loaded, so a load failure leaves it
            // on disk.
            File.Delete(strFullName);

            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                if (node.Name == "mClientPackages" || node.Name == "mClientPackageDamages" || node.Name == "mCargoItems" || node.Name == "mCargoReceiptFotos" || node.Name == "mAddServices")
                {
                    XmlAttribute attribute = doc.CreateAttribute("json", "Array", "http://james.newtonking.com/projects/json");
                    attribute.Value = "true";
                    node.Attributes.Append(attribute);
                }
            // The document's root element becomes compact JSON with no indentation, which keeps
            // the text short.
            string strData = JsonConvert.SerializeXNode(XDocument.Parse(doc.OuterXml).Root, Newtonsoft.Json.Formatting.None);
            // Only Base64 characters reach the blocks, so the "n/m." header can never clash with
            // the payload.
            string strBase64 = Convert.ToBase64String(GzipCompress(ENCODING_1251.GetBytes(strData)));

            // The count already allows for header lengths, so every block stays within
            // nBlockLength.
            int nBlocks = GetBlocksCount(strBase64.Length, nBlockLength);

            StringCollection collection = new StringCollection();
            StringBuilder sb = new StringBuilder(nBlockLength);
            int nPos = 0;
            int nPartLength;
            for (int i = 0; i < nBlocks; i++)
            {
                sb.Length = 0;
                // Block numbers start at 1; the header takes part of the block, and the last block
                // takes only what is left of the data.
                string strHeader = string.Format(FORMAT_HEADER, i + 1, nBlocks);
                sb.Append(strHeader);
                nPartLength = nBlockLength - strHeader.Length;
                if (nPos + nPartLength > strBase64.Length)
                    nPartLength = strBase64.Length - nPos;
                sb.Append(strBase64.Substring(nPos, nPartLength));
                nPos += nPartLength;

                collection.Add(sb.ToString());
            }
            return collection;
        }//Out

        private static byte[] GzipCompress(byte[] arrDecompressed)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (MemoryStream src = new MemoryStream(arrDecompressed))
                    using (GZipStream zs = new GZipStream(ms, CompressionMode.Compress))
                        src.CopyTo(zs);
                // Disposing the GZipStream writes the gzip trailer and closes ms; ToArray still
                // works on a closed MemoryStream.
                return ms.ToArray();
            }
        }//GzipCompress

        private static byte[] GzipDecompress(byte[] arrCompressed)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (MemoryStream src = new MemoryStream(arrCompressed))
                using (GZipStream dst = new GZipStream(src, CompressionMode.Decompress))
                    dst.CopyTo(ms);
                return ms.ToArray();
            }
        }//GzipDecompress

        private static int GetBlocksCount(int nDataLength, int nBlockLength)
        {
            // Blocks are added until, less their headers ("1/9." takes 4 characters, "1/12." 5,
            // "10/12." 6), they hold all the data.
            int nBlocks = _GetBlocksCount(nDataLength, nBlockLength);
            // For 20 data characters and blocks of 10: 2 blocks hold 20-8=12, 3 hold 30-12=18, 4
            // hold 40-16=24, so the answer is 4. The second test stops growth once a header alone
            // fills a block.
            while (nBlocks * nBlockLength - Enumerable.Range(1, nBlocks).Sum(i => string.Format(FORMAT_HEADER, i, nBlocks).Length) < nDataLength
                && nBlockLength > string.Format(FORMAT_HEADER, nBlocks, nBlocks).Length)
                nBlocks++;
            return nBlocks;
        }//GetBlocksCount

        private static int _GetBlocksCount(int nDataLength, int nBlockLength)
        {
            // Ceiling division: 20/10 gives 2 and 21/10 gives 3; a block length of 0 throws
            // DivideByZeroException.
            int nBlocks = nDataLength / nBlockLength;
            if (nDataLength % nBlockLength != 0)
                nBlocks++;
            return nBlocks;
        }//_GetBlocksCount

        private static List<string> _listBlocks;
        #endregion
    }//QRCode
}//Alnotor
