/*
 * Moves data between an external configuration model and the local warehouse store, in both
 * directions. On import, ConvertToAuthorization replaces the user list and puts all users in one
 * group. ConvertToProduct gives each product a single packing with its barcodes and saves them
 * together. ConvertToPartners appends partner rows to the "Поставщик" table in whichever storage
 * that table uses. On export, ConvertDocs loads finished scanner documents and ConvertDoc maps
 * each one to a Model.Document padded with fixed placeholder values. Shared state lives only in
 * static services such as Environment, Authorization and the storage classes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Alnotor.Addons.FrontolSimpleClient.Model;
using Alnotor.Addons.FrontolSimpleClient.Model.Configuration;
using Alnotor.Warehouse;
using Alnotor.Warehouse.Compact;
using Alnotor.Warehouse.Compact.Utils;
using Alnotor.Warehouse.SQLite;
using Newtonsoft.Json;
using Environment = Alnotor.Warehouse.Environment;
using System.IO;
using System.Text.RegularExpressions;

namespace Alnotor.Addons.FrontolSimpleClient
{
    public class FrontolSmartsConverter
    {
        /// <summary>
        /// Splits a mask into leading digits, a run of P, more digits, a run of Q and a tail. For
        /// example, "21PPPPP3QQQQC" gives "21", "PPPPP", "3", "QQQQ" and "C". The pattern is not
        /// anchored, so FormatBarcode drops any text before the first matching digit run.
        /// </summary>
        private const string BARCODE_TEMPLATE = @"(\d+)(P+)(\d+)(Q+)(.+)";

        /// <summary>
        /// FormatBarcode writes these same names into its {Quantity:..} and {Price:..}
        /// placeholders.
        /// </summary>
        private const string QTY_FIELD = "Quantity";
        private const string PRICE_FIELD = "Price";

        /// <summary>
        /// Импорт пользователей
        /// </summary>
        internal static void ConvertToAuthorization(List<Model.Configuration.User> users)
        {
            // Takes the first group. If none is loaded, it refreshes Environment and Authorization
            // once and tries again. Any exception is swallowed and leaves group null, which leads
            // to the fallback group below.
            UserGroup group = null;
            if (Authorization.Groups.Count == 0)
            {
                try
                {
                    Environment.Update();
                    Authorization.Update();
                    group = Authorization.Groups[0];
                }
                catch { }
            }
            else
                group = Authorization.Groups[0];

            //Весь список очищаем, будет загружать с ККМ
            Authorization.Users.Clear();


            // Every imported user gets access to every warehouse, through this pipe-joined id
            // list, which is computed once.
            string strWarehousesList = GetWarehouses();

            // The fallback group has the User role, uses "Общая" as both name and Id, and gets
            // every document type except the internal license one. If adding it throws, the error
            // is only logged, and users still receive its Id.
            if (group == null)
            {
                //Добавим в группу все типы документов про запас
                group = new UserGroup();

                group.Role = Alnotor.Security.RoleUserGroup.User;
                group.ServerSideInventory = true;

                group.Name = "Общая";
                group.Id = "Общая";

                group.BatchMode = false;

                // на случай пустой environment - добавить все типы документов
                foreach (Warehouse.DocumentType docType in Environment.DocumentTypes)
                    if (docType.Name != @"#clinternal_ObtainLicense")
                        group.DocumentTypeNames.Add(docType.Name);

                try
                {
                    //Обязательно добавить группу на сервер, иначе пользователи не будут добавлены.
                    Authorization.Groups.Add(group);
                }
                catch (Exception ex)
                {
                    Log.Write(ex);
                }
            }

            //Загрузим пользователей
            foreach (Model.Configuration.User us in users)
            {
                Alnotor.Warehouse.User addUser = new Alnotor.Warehouse.User();

                // Barcode and password are stored as MD5 hashes of the incoming strings, and the
                // user's Code becomes its Id.
                addUser.Barcode = MD5.ComputeMD5HashFromString(us.Barcode);
                addUser.Name = us.Name;
                addUser.Password = MD5.ComputeMD5HashFromString(us.Password);
                addUser.Id = us.Code;
                addUser.GroupId = group.Id;
                addUser.WarehouseIdsString = strWarehousesList;

                //Добавим другие поля
                addUser.Fields["Discount"] = us.Discount;
                addUser.Fields["Position"] = us.Position;
                addUser.Fields["Tin"] = us.Tin;
                addUser.Fields["Type"] = us.Type.ToString();

                Authorization.Users.Add(addUser);
            }
        }

        /// <summary>
        /// Joins warehouse ids with "|", so ids A and B give "A|B". With no warehouses the result
        /// is an empty string.
        /// </summary>
        private static string GetWarehouses()
        {
            List<string> warehouses = new List<string>();

            foreach (Warehouse.Warehouse wd in Environment.Warehouses)
            {
                warehouses.Add(wd.Id);
            }

            return string.Join("|", warehouses.ToArray());

        }

        /// <summary>
        /// Импорт товаров
        /// </summary>
        internal static void ConvertToProduct(Config config)
        {
            // Products are saved in one call at the end, and the save is skipped when the config
            // has none.
            ProductCollection products = new ProductCollection();

            foreach (Model.Product prod in config.Products)
            {

                Warehouse.Product product = new Warehouse.Product();
                product.Id = prod.Code?.Trim();
                product.Name = prod.Name?.Trim();

                //Единица измерения
                Packing packing = new Packing();
                // The trimmed unit string is the packing Id, the packing Name and the product's
                // BasePackingId, so each product gets exactly one packing.
                packing.Id = prod.Unit?.Trim();
                packing.Name = prod.Unit?.Trim();
                product.BasePackingId = prod.Unit?.Trim();

                //Цена
                product.Fields[PRICE_FIELD] = Convert.ToDouble(prod.Price);
                packing.Fields[PRICE_FIELD] = Convert.ToDouble(prod.Price);

                //Группы товара
                var groups = config.Groups.Where(g => g.Products.Any(k => k == prod.Code));
                string groupsList = string.Join("|", groups.Select(k => k.Name).ToArray());
                product.Fields["Groups"] = groupsList?.Trim();

                //Добавляем поля впрок
                product.Fields["Alcohol_volume"] = prod.Alcohol_volume;
                product.Fields["Manual_rate_enabled"] = prod.Manual_rate_enabled;
                product.Fields["Min_price"] = Convert.ToDouble(prod.Min_price);
                product.Fields["Price_request"] = prod.Price_request;
                product.Fields["Quantity_request"] = prod.Quantity_request;
                product.Fields["Rate"] = prod.Rate;
                product.Fields["System"] = prod.System.ToString();
                product.Fields["Tax"] = prod.Tax.ToString();
                product.Fields["Type"] = prod.Type.ToString();

                //Ищем штрих-коды товара
                var barCodes = config.Barcodes.Where(m => m.Product == prod.Code);
                // If quantity is requested, each barcode's mask becomes a placeholder format.
                // Otherwise the raw mask is added and the remainder is written as Quantity and
                // "Остаток", which means the remainder is recorded only when the product has at
                // least one barcode.
                foreach (var bc in barCodes)
                    if (bc != null)
                        if (prod.Quantity_request)
                        {
                            //Если количество запрашивают - ставим маску штучного веса
                            UpdateBarcode(FormatBarcode(bc.Mask, bc), packing);
                        }
                        else
                        {
                            UpdateBarcode(bc.Mask, packing);
                            //Если не запрашивают - ставим количество
                            product.Fields[QTY_FIELD] = prod.Remainder;
                            packing.Fields["Остаток"] = prod.Remainder;
                        }

                product.Packings.Add(packing);
                products.Add(product);
            }

            if (products.Count > 0)
                ProductLocalSaver.PersistProducts(products);        
        }



        private static void UpdateBarcode(string barcode, Packing pack)
        {
            pack.Barcodes.Add(barcode);
        }

        /// <summary>
        /// Example: mask "21PPPPP3QQQQC" with Price 12.50 (scale 2) and no Quantity gives
        /// "21{Price:3.2}3{Quantity:4}{tmp1:1}". Only the length of the tail is kept. A null, empty
        /// or non-matching mask is returned unchanged.
        /// </summary>
        private static string FormatBarcode(string mask, Model.Configuration.Barcode barcode)
        {
            if (!string.IsNullOrEmpty(mask))
            {
                Match m = Regex.Match(mask, BARCODE_TEMPLATE);
                if (m.Success && m.Groups.Count == 6)
                {
                    string format = m.Groups[1].Value;
                    format += "{Price:" + GetFMT(m.Groups[2].Value.Length, barcode.Price) + "}";

                    format += m.Groups[3].Value;

                    format += "{Quantity:" + GetFMT(m.Groups[4].Value.Length, barcode.Quantity) + "}";

                    format += "{tmp1:" + GetFMT(m.Groups[5].Value.Length, 0) + "}";

                    return format;
                }

                return mask;
            }

            return mask;
        }

        /// <summary>
        /// Преобразует положение бита в формат для работы сканера. На примере цены.
        /// </summary>
        /// <param name="count">Количество разрядов в числе</param>
        /// <param name="dcm">Цена или количество товара в формате decimal 
        /// с положенным в него значением "положения бита после запятой"</param>
        /// <returns>typeSum.count или просто count в отсутствие кол-ва знаков после запятой</returns>
        private static string GetFMT(int count, decimal? dcm)
        {
            if (!dcm.HasValue) return count.ToString();

            // Byte 2 of the flags word from decimal.GetBits is the scale. 12.50m has scale 2 and
            // 12.5m has scale 1, so trailing zeros change the result.
            int decs = BitConverter.GetBytes(decimal.GetBits((decimal)dcm)[3])[2];
            if (decs == 0) return count.ToString();

            // With count 5 and scale 2, the integer part is 3 and the result is "3.2".
            int typeSum = count - decs;
            return typeSum + "." + decs;
        }

        /// <summary>
        /// Импортные партнеров
        /// </summary>
        internal static void ConvertToPartners(Config config)
        {
            // Nothing happens without a "Поставщик" table. A file-backed table is loaded, extended
            // and persisted whole. An SQL table gets a fresh collection whose rows are added
            // through its SQLite file. If the document table can't be loaded, nothing is imported.
            var partnerTable = Environment.Tables.FindByName(@"Поставщик");
            if (partnerTable != null)
            {
                DocumentTable partnerDocumentTable = null;
                RowCollection collection = null;
                if (!partnerTable.IsSQLTable)
                {
                    partnerDocumentTable = TableStorage.GetDocumentTable(@"Поставщик");
                    if (partnerDocumentTable != null)
                        collection = partnerDocumentTable.Rows;
                }
                else
                {
                    collection = new RowCollection();
                }

                if (collection != null)
                {
                    foreach (Partner p in config.Partners)
                    {
                        Row row = new Row();
                        collection.Add(row);
                        // Each partner becomes a new row with a fresh GUID, so rows are only
                        // appended and partners are never matched by Code.
                        row.InternalSetUid(Guid.NewGuid().ToString());

                        row.Fields["Code"] = p.Code?.Trim();
                        row.Fields["Account"] = p.Account?.Trim();
                        row.Fields["Address"] = p.Address?.Trim();
                        row.Fields["Bank"] = p.Bank?.Trim();
                        row.Fields["ContactPersone"] = p.ContactPersone?.Trim();
                        row.Fields["Deferment"] = p.Deferment?.Trim();
                        row.Fields["Email"] = p.Email?.Trim();
                        row.Fields["Имя"] = p.Name?.Trim();
                        row.Fields["Note"] = p.Note?.Trim();
                        row.Fields["Phone"] = p.Phone?.Trim();
                        row.Fields["Rrc"] = p.Rrc?.Trim();
                        row.Fields["Shortname"] = p.Shortname?.Trim();
                        row.Fields["ИНН"] = p.Tin?.Trim().Trim(new char[] { '\t' });
                    }
                    if (!partnerTable.IsSQLTable)
                        TableStorage.Persist(partnerDocumentTable);
                    else
                    {
                        // The file is at DocumentsPath/Tables/<name derived from the table>. It is
                        // opened read-write and disposed after the rows are added.
                        string storedFilePath = Path.Combine(Path.Combine(PathConfiguration.DocumentsPath, "Tables"),
                            SQLiteTableFile.GetEnvironmentTableFileName(partnerTable.Name));
                        using (var tableFile = SQLiteFile.GetEnvironmentTableFileByFileName(storedFilePath, partnerTable, SQLiteFile.OpenType.ReadWrite))
                        {
                            tableFile.EnvironmentTable.AddRows(collection);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Преобразует сканерные документы в json
        /// </summary>
        internal static List<Model.Document> ConvertDocs(DocumentDescriptionCollection finishedDocs, DevInfo device)
        {
            // Each description is loaded in full from DocumentStorage and converted, and the
            // output keeps the input order.
            List<Model.Document> results = new List<Model.Document>();

            foreach (DocumentDescription doc in finishedDocs)
            {
                Warehouse.Document real = DocumentStorage.GetDocument(doc);
                var converted = ConvertDoc(real, device);
                results.Add(converted);
            }

            return results;
        }

        internal static Model.Document ConvertDoc(Warehouse.Document real, DevInfo device)
        {
            // User comes from MainApp.CurrentUser at the time of conversion.
            Model.Document ret = new Model.Document();
            //Фиксированные значения для принятия
            ret.User = MainApp.CurrentUser.Id;

            // Only these two type names are mapped. Any other document keeps the default
            // DocumentType.
            if (real.DocumentTypeName == "PrihodnayaNakladnaya")
                ret.Type = Model.DocumentType.Income;
            else if (real.DocumentTypeName == "Inventarizaciya")
                ret.Type = Model.DocumentType.Inventory;

            // This is local time without an offset. The escaped colons stay literal whatever the
            // culture's time separator. The fields that follow are fixed empties and zeros, with
            // one zero payment.
            ret.Stamp = DateTime.Now.ToString("yyyy-MM-ddTHH\\:mm\\:ss");
            ret.Card = "";
            ret.Correction_reason = CorrectionReason.OrderCorrection;
            ret.Correction_reason_description = "";
            ret.Correction_reason_number = "";
            ret.Income_total = 0;
            ret.Mail = "";
            ret.Payments = new DocumentPayment[1];
            ret.Payments[0] = new DocumentPayment();
            ret.Payments[0].Data = "";
            ret.Payments[0].Payment = "0";
            ret.Payments[0].Slip = "";
            ret.Payments[0].Total = 0;
            ret.Phone = "";
            ret.Pos_address = "";
            ret.Pos_number = "";
            ret.Pos_rrc = "";
            ret.Rate = 0;
            ret.Rate_type = RateType.AutoRate;
            ret.Reference = 0;
            ret.Round = 0;

            ret.Id = real.Id;
            ret.Heads = new DocumentHeader[1];
            ret.Heads[0] = new DocumentHeader();
            ret.Heads[0].Id = device.Code;
            ret.Heads[0].Device = device.Code;
            ret.Heads[0].Discount = 0;
            ret.Heads[0].Stamp = DateTime.Now.ToString("yyyy-MM-ddTHH\\:mm\\:ss");
            ret.Heads[0].Status = DocumentStatus.PrintedStatus;

            // Sized to the item count, and each slot is filled by index ci in the loop below.
            ret.Positions = new DocumentPosition[real.CurrentItems.Count];

            // OrderN, Description, PartnerCode and PartnerTin are copied as strings only when
            // present, and absent ones stay null.
            object ordern = real.Fields["OrderN"];
            if (ordern != null)
                ret.OrderNumber = "" + ordern;

            object commentary = real.Fields["Description"];
            if (commentary != null)
                ret.Comment = "" + commentary;

            object partnerRef = real.Fields["PartnerCode"];

            object partnerTinCode = real.Fields["PartnerTin"];

            if (partnerTinCode != null)
                ret.PartnerTin = "" + partnerTinCode;


            if (partnerRef != null)
                ret.PartnerCode = "" + partnerRef;

            // A non-DateTime value makes the cast throw. The error is logged, OrderDate stays
            // unset and conversion goes on.
            try
            {
                object orderDate = real.Fields["OrderDate"];
                if (orderDate != null)
                {
                    DateTime Date = (DateTime)real.Fields["OrderDate"];
                    ret.OrderDate = Date.ToString("yyyy-MM-ddTHH\\:mm\\:ss");
                }
            }
            catch (Exception ex)
            {
                Log.Write(@"Ошибка получения даты документа при формировании документа FrontolSimple!", ex);
            }

            int ci = 0;
            foreach (DocumentItem item in real.CurrentItems)
            {
                DocumentPosition docitem = new DocumentPosition();

                docitem.Product = item.Product.Id;
                docitem.Data = "";
                docitem.Discount = 0;
                docitem.Rate = 0;
                docitem.Slip = "";
                docitem.Quantity = Convert.ToDecimal(item.CurrentQuantity);
                docitem.Barcode = item.Product.Barcode;
                // The price comes from the item's "Цена" field. Discount, rate, data and slip are
                // fixed empties.
                docitem.Price = Convert.ToDecimal(item.Fields["Цена"]);

                ret.Positions[ci] = docitem;

                ci++;
            }

            return ret;
        }
    }
}
