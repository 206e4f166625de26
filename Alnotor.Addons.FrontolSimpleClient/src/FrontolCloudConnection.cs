using System.IO;
using System.IO.Compression;
using System.Collections.Generic;
using System;
using System.Net;
using Alnotor.Addons.FrontolSimpleClient.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Alnotor.Addons.FrontolSimpleClient.Model.Configuration;
using Alnotor.Warehouse;
using System.Text;
using Log = Alnotor.Warehouse.Compact.Log;
using Document = Alnotor.Addons.FrontolSimpleClient.Model.Document;

namespace Alnotor.Addons.FrontolSimpleClient
{
    /// <summary>
    /// Класс для прямой отправки запросов в облако и обработки ответов.
    /// Не включает в себя постоянного кеширования токена авторизации на диске и
    /// автоматической перезагрузки данных в случае истечения токена.
    /// </summary>
    public class FrontolCloudConnection
    {
        private string _login;
        private string _password;
        private TokenInfo _currentToken;

        /// <summary>
        /// Использовать сжатие (необходимо для отправки крупных документов, например, остатков)
        /// </summary>
        public bool GzipEnabled { get; set; }
        /// <summary>
        /// Базовый url облака Фронтол
        /// </summary>
        public string Url
        {
            set
            {
                cloudUrl = value;
            }
            get
            {
                return cloudUrl;
            }
        }
        /// <summary>
        /// Таймаут по-умолчанию для операций
        /// </summary>
        public int Timeout
        {
            get
            {
                return _timeout;
            }
            set
            {
                _timeout = value;
            }
        }
        private string cloudUrl = "https://cloud.frontol.ru:443/simple/exch/api/v1/";
        private int _timeout = 10000;

        /// <summary>
        /// Указать логин и пароль облачного профиля и получить токен авторизации
        /// </summary>
        /// <param name="login"></param>
        /// <param name="password"></param>
        /// <param name="timeout"></param>
        public string Auth(string login, string password, int timeout = 0)
        {
            _login = login;
            _password = password;
            // Clearing the token first is required: while a token is set, Invoke would send it as
            // Bearer instead of the Basic login and password.
            _currentToken = null;

            // recreateToken is false so that a 401 on the token request does not call CheckAuth,
            // which itself calls Auth.
            _currentToken = Invoke<TokenInfo>(CombineUri("/token"), false, false, "GET", null, timeout, login, password);
            // An empty string means the cloud returned no token body.
            return _currentToken == null ? "" : _currentToken.Token;
        }

        /// <summary>
        /// Получить список конфигураций профилей облака на данный момент
        /// </summary>
        /// <param name="timeout"></param>
        /// <returns></returns>
        public List<ConfigStatus> GetConfigurationStatus(int timeout = 0)
        {
            return Invoke<List<ConfigStatus>>(
                CombineUri("/status"), GzipEnabled, true, "GET", null, timeout);
        }

        /// <summary>
        /// Подтвердить корректное применение конфигурации профилем облака
        /// </summary>
        /// <param name="pid"></param>
        public void ConfirmSuccessConfiguration(string pid)
        {
            Invoke<Config>(CombineUri("/stuff/" + pid), GzipEnabled, true, "PUT");
        }

        /// <summary>
        /// Скачать конфигурацию профиля
        /// </summary>
        /// <param name="pid"></param>
        /// <returns></returns>
        public Config GetConfiguration(string pid)
        {
            return Invoke<Config>(CombineUri("/stuff/" + pid), GzipEnabled, true, "GET");
        }

        /// <summary>
        /// Загрузить в облако конфигурацию профиля
        /// </summary>
        /// <param name="pid"></param>
        /// <param name="config"></param>
        public void PostConfiguration(string pid, Config config)
        {
            // The cloud expects one flat array of mixed items rather than a nested object.
            // Settings goes last as a single element. Partners are not sent, although
            // ConfigConverter reads them back.
            var all = new List<IConfigItem>();
            all.AddRange(config.Groups);
            all.AddRange(config.Products);
            all.AddRange(config.Barcodes);
            all.AddRange(config.Payments);
            all.AddRange(config.Cards);
            all.AddRange(config.Users);
            all.Add(config.Settings);

            Invoke<Config>(CombineUri("/stuff/" + pid), GzipEnabled, true, "POST",
                Serialize(all));
        }

        /// <summary>
        /// Загрузить в облако историю операций кассового устройства
        /// </summary>
        /// <param name="pid"></param>
        /// <param name="docs"></param>
        public void SendDocuments(string pid, List<Document> docs)
        {
            Invoke<List<Document>>(CombineUri("/docs/" + pid), GzipEnabled, true, "POST", Serialize(docs));
        }

        /// <summary>
        /// Получить список идентификаторов подтвержденных документов на выгрузку
        /// </summary>
        /// <param name="pid"></param>
        /// <returns></returns>
        public List<string> GetConfirmedDocuments(string pid)
        {
            return GetDocumentsByStatus(pid, "confirmed");
        }

        /// <summary>
        /// Получить список идентификаторов неподтвержденных документов на выгрузку
        /// </summary>
        /// <param name="pid"></param>
        /// <returns></returns>
        public List<string> GetNewDocuments(string pid)
        {
            return GetDocumentsByStatus(pid, "new");
        }

        private List<string> GetDocumentsByStatus(string pid, string status)
        {
            return Invoke<List<string>>(
                CombineUriQueryStatus(CombineUri("/ids/" + pid), status), GzipEnabled);
        }

        /// <summary>
        /// Получить список документов из облака по их идентификаторам
        /// </summary>
        /// <param name="pid"></param>
        /// <param name="dids"></param>
        /// <returns></returns>
        public List<Document> GetDocuments(string pid, List<string> dids)
        {
            return Invoke<List<Document>>(
                CombineUriQueryIds(CombineUri("/docs/" + pid), dids), GzipEnabled);
        }

        /// <summary>
        /// Подтвердить передачу кассовой истории облаком на сервис
        /// </summary>
        /// <param name="pid"></param>
        /// <param name="dids"></param>
        public void ConfirmReadDocuments(string pid, List<string> dids)
        {
            Invoke<List<string>>(
                CombineUriQueryIds(CombineUri("/ids/" + pid), dids), GzipEnabled, true, "PUT");
        }

        /// <summary>
        /// Указать облаку, что документы доставлены и подтверждены; их можно удалить
        /// </summary>
        /// <param name="pid"></param>
        /// <param name="dids"></param>
        public void DeleteDocuments(string pid, List<string> dids)
        {
            Invoke<List<string>>(
                CombineUriQueryIds(CombineUri("/docs/" + pid), dids), GzipEnabled, true, "DELETE");
        }

        /// <summary>
        /// Выполняет проверку наличия подтвержденных кассовых документов и удаляет их из облака.
        /// Используется сервером обработки выгрузки.
        /// </summary>
        /// <param name="pid"></param>
        /// <param name="beforeDelete"></param>
        public void CheckAndProcessConfirmedDocuments(string pid, Action<List<string>> beforeDelete)
        {
            // Deletes exactly the ids that were read here, so documents confirmed after this call
            // stay in the cloud until the next pass. beforeDelete runs first; if it throws,
            // nothing is deleted.
            var didList = GetConfirmedDocuments(pid);
            if (beforeDelete != null)
                beforeDelete(didList);
            DeleteDocuments(pid, didList);
        }

        /// <summary>
        /// Получить актуальную информацию о кассовых устройствах, ждущих связи с облаком
        /// </summary>
        /// <returns></returns>
        public List<DevInfo> GetActiveDevices()
        {
            return Invoke<List<DevInfo>>(
                CombineUri("/info"), GzipEnabled);
        }

        /// <summary>
        /// Отправить в облако информацию об устойстве для предыдущей выборки через GetActiveDevices
        /// </summary>
        /// <param name="info"></param>
        public void SendDeviceInfo(DevInfo info)
        {
            Invoke<DevInfo>(
                CombineUri("/info"), GzipEnabled, true, "POST", Serialize(info));
        }

        /// <summary>
        /// Core request helper. Returns default(T) when the body is empty or the request object is
        /// not HTTP. On 401 with recreateToken set, it re-authenticates once and retries with
        /// recreateToken false, so a second 401 cannot loop. Cloud errors are rethrown as
        /// FrontolSimpleException when the error body parses, otherwise the original WebException
        /// is rethrown.
        /// </summary>
        private T Invoke<T>(Uri uri, bool gzip, bool recreateToken = true, string method = "GET",
            byte[] data = null, int timeout = 0, string login = null, string password = null) where T : new()
        {
            var webRequest = WebRequest.Create(uri) as HttpWebRequest;
            if (webRequest == null)
                return default(T);

            if (timeout == 0)
                webRequest.Timeout = _timeout;
            else
                webRequest.Timeout = timeout;

            // The Content-Encoding header is set whether or not a body exists; a body is written
            // compressed to match it, and responses are decompressed automatically.
            if (gzip)
            {
                webRequest.Headers.Add("Accept-Encoding: gzip");
                webRequest.Headers.Add("Content-Encoding: gzip");
                webRequest.AutomaticDecompression = DecompressionMethods.GZip;
            }
            else
            {
                webRequest.Headers.Add("Accept-Encoding: identity");
                webRequest.Headers.Add("Content-Encoding: identity");
                webRequest.AutomaticDecompression = DecompressionMethods.None;
            }

            // A stored token always wins. Basic credentials are sent only when there is no token
            // and the path ends in "token", which means Auth clears _currentToken before calling
            // so that Basic is used.
            if (_currentToken != null && !string.IsNullOrEmpty(_currentToken.Token))
                webRequest.Headers.Add("Authorization", "Bearer " + _currentToken.Token);
            else 
                if (uri.AbsolutePath.EndsWith("token"))
                webRequest.Headers.Add("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(login + ":" + password)));

            webRequest.ContentType = "application/json";
            webRequest.Method = method;

            // An empty or null body skips GetRequestStream, so GET, PUT and DELETE calls without
            // data send no content.
            if (data != null && data.Length > 0)
            {
                using (var stream = webRequest.GetRequestStream())
                using (var body = gzip ? new GZipStream(stream, CompressionMode.Compress) : stream)
                {
                    body.Write(data, 0, data.Length);
                }
            }
            // Mono sends no Content-Length for a PUT without a body, and servers may refuse that.
            else if (method == "PUT")
                webRequest.ContentLength = 0;

            try
            {
                using (var answer = webRequest.GetResponse().GetResponseStream())
                {
                    // A missing or empty response body yields default(T), null for the reference
                    // types used here, instead of a parse error.
                    if (answer != null && answer != Stream.Null)
                    {
                        using (var reader = new StreamReader(answer))
                        {
                            var jsonText = reader.ReadToEnd();
                            if (!string.IsNullOrEmpty(jsonText))
                                return DeserializeFromString<T>(jsonText);
                        }
                    }
                    return default(T);
                }
            }
            catch (WebException exeption)
            {
                // Only HTTP-level failures carry a status. Timeouts and connection errors fall
                // through and are rethrown unchanged.
                if (exeption.Response is HttpWebResponse)
                {
                    var status = (exeption.Response as HttpWebResponse).StatusCode;
                    if (status == HttpStatusCode.Unauthorized && recreateToken)
                    {
                        // The retry passes no login or password, so it relies on the Bearer token
                        // that CheckAuth has just stored in _currentToken.
                        // The rejected token is dropped so that CheckAuth gets a new one.
                        _currentToken = null;
                        if (CheckAuth(timeout))
                        {
                            // The rejected response is closed so that its connection is free for the retry.
                            exeption.Response.Close();
                            return Invoke<T>(uri, gzip, false, method, data, timeout);
                        }
                    }
                }

                try
                {
                    // В случае облачной ошибки - десериализуем её вместо бросания общего исключения
                    var response = exeption.Response as HttpWebResponse;
                    if (response != null)
                    {
                        using (var answer = response.GetResponseStream())
                        {
                            using (var reader = new StreamReader(answer))
                            {
                                var jsonText = reader.ReadToEnd();
                                var cloudError = DeserializeFromString<ErrorInfo>(jsonText);
                                throw new FrontolSimpleException(cloudError, exeption);
                            }
                        }
                    }
                }
                catch (FrontolSimpleException ex)
                {
                    throw ex;
                }
                catch
                {
                    // На случай ошибки десериализации бросаем оригинальное исключение
                }
                throw exeption;
            }
        }

        object lockObj = new object();
        private bool CheckAuth(int timeout)
        {
            // Serializes re-authentication so concurrent 401 retries do not each replace
            // _currentToken at once.
            lock (lockObj)
            {
                try
                {
                    // Пробуем получить из конфигурации логин / пароль
                    var login = GlobalVars.GetOne().GetField("FSimple_Login") as string;
                    var password = GlobalVars.GetOne().GetField("FSimple_Password") as string;
                    password = GO.DecryptForDevice(password);

                    // Credentials are reread from the global configuration on every check, so a
                    // changed login or password forces a new token even when the current one is
                    // present.
                    var needToAuth =
                        (_currentToken == null ||
                         string.IsNullOrEmpty(_currentToken.Token) ||
                         login != _login ||
                         password != _password);

                    if (needToAuth)
                    {
                        // With either credential empty it reports failure instead of calling the
                        // cloud, and the caller then rethrows the original 401.
                        if (!string.IsNullOrEmpty(login) && !string.IsNullOrEmpty(password))
                        {
                            Auth(login, password, timeout);
                        }
                        else
                            return false;
                    }
                    return true;
                }
                catch (Exception ee)
                {
                    Log.Write(ee);
                    return false;
                }
            }
        }

        /// <summary>
        /// The token endpoint returns the raw token text rather than JSON, so the whole body
        /// becomes TokenInfo.Token. Config needs ConfigConverter because the cloud sends it as a
        /// typed array. Other types use default Json.NET rules.
        /// </summary>
        private T DeserializeFromString<T>(string data) where T : new()
        {
            var type = typeof(T);
            if (type == typeof(TokenInfo))
            {
                if (!string.IsNullOrEmpty(data))
                {
                    var obj = new T();
                    var tokenInfo = obj as TokenInfo;
                    tokenInfo.Token = data;
                    return obj;
                }
            }
            else if (type == typeof(Config))
            {
                return JsonConvert.DeserializeObject<T>(data, new ConfigConverter());
            }
            else
                return JsonConvert.DeserializeObject<T>(data);
            // Reached only for an empty token body.
            return default(T);
        }

        private static byte[] Serialize<T>(T data)
        {
            // Enums are written as their names, not their numbers.
            var jsonText = JsonConvert.SerializeObject(data, new StringEnumConverter());
            return Encoding.UTF8.GetBytes(jsonText);
        }

        private Uri CombineUri(string relativeUri)
        {
            // Slashes are trimmed on both sides so that exactly one joins the base and the path.
            // For example, ".../v1/" plus "/token" gives ".../v1/token".
            return new Uri(Url.TrimEnd('/') + "/" + relativeUri.TrimStart('/'));
        }

        private Uri CombineUriQueryIds(Uri baseUri, List<string> dids)
        {
            var b = new UriBuilder(baseUri);
            b.Query = string.Format("id={0}", string.Join(",", dids.ToArray()));
            return b.Uri;
        }

        private Uri CombineUriQueryStatus(Uri baseUri, string status)
        {
            var b = new UriBuilder(baseUri);
            b.Query = string.Format("status={0}", status);
            return b.Uri;
        }

        /// <summary>
        /// Выполняет простую проверку состояния связи с облаком
        /// </summary>
        /// <param name="throwException"></param>
        /// <param name="timeout"></param>
        /// <returns></returns>
        public bool CheckConnection(int timeout, bool throwException = false)
        {
            try
            {
                // CheckAuth refreshes the token from the stored credentials before the probe
                // request.
                if (!CheckAuth(timeout))
                    return false;

                // простейшая операция для проверки валидности ключа доступа
                this.GetConfigurationStatus(timeout);

                return true;
            }
            catch (Exception ex)
            {
                if (throwException)
                    throw ex;

                Log.Write(ex);
            }
            return false;
        }
    }

    /// <summary>
    /// Read-only converter that turns the cloud's flat array of items, each tagged by its "meta"
    /// field, back into a Config. Writing is disabled so that serialization keeps the default
    /// shape.
    /// </summary>
    public class ConfigConverter : JsonConverter
    {
        public override bool CanWrite
        {
            get
            {
                return false;
            }
        }

        public override bool CanRead
        {
            get
            {
                return true;
            }
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new InvalidOperationException("Use default serialization.");
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // Any input other than a JSON array yields null instead of a Config.
            if (reader.TokenType == Newtonsoft.Json.JsonToken.StartArray && objectType == typeof(Model.Configuration.Config))
            {
                var config = new Model.Configuration.Config();
                var array = Newtonsoft.Json.Linq.JArray.Load(reader);
                foreach (var item in array.Children())
                {
                    var jObj = item as Newtonsoft.Json.Linq.JObject;
                    // Array elements that are not objects are skipped.
                    if (jObj == null)
                        continue;

                    // An element with no "meta" field throws here. Unknown meta values are ignored
                    // by the switch.
                    var type = jObj.GetValue("meta").ToString();
                    switch (type)
                    {
                        case "Group":
                            {
                                var group = serializer.Deserialize(item.CreateReader(), typeof(Model.Configuration.Group)) as Model.Configuration.Group;
                                config.Groups.Add(group);
                                break;
                            }
                        case "Card":
                            {
                                var card = serializer.Deserialize(item.CreateReader(), typeof(Model.Configuration.Card)) as Model.Configuration.Card;
                                config.Cards.Add(card);
                                break;
                            }
                        case "Barcode":
                            {
                                var barcode = serializer.Deserialize(item.CreateReader(), typeof(Model.Configuration.Barcode)) as Model.Configuration.Barcode;
                                config.Barcodes.Add(barcode);
                                break;
                            }
                        case "Payment":
                            {
                                var payment = serializer.Deserialize(item.CreateReader(), typeof(Model.Configuration.Payment)) as Model.Configuration.Payment;
                                config.Payments.Add(payment);
                                break;
                            }
                        // The "Profile" item maps to Settings; if several are present, the last
                        // one wins.
                        case "Profile":
                            {
                                var setting = serializer.Deserialize(item.CreateReader(), typeof(Model.Configuration.Settings)) as Model.Configuration.Settings;
                                config.Settings = setting;
                                break;
                            }
                        case "User":
                            {
                                var user = serializer.Deserialize(item.CreateReader(), typeof(Model.Configuration.User)) as Model.Configuration.User;
                                config.Users.Add(user);
                                break;
                            }
                        case "Product":
                            {
                                var product = serializer.Deserialize(item.CreateReader(), typeof(Model.Product)) as Model.Product;
                                config.Products.Add(product);
                                break;
                            }
                        case "Partner":
                            {
                                var partner = serializer.Deserialize(item.CreateReader(), typeof(Model.Partner)) as Model.Partner;
                                config.Partners.Add(partner);
                                break;
                            }
                    }
                }
                return config;
            }
            // The value is read past, so that an object does not leave the reader inside it.
            reader.Skip();
            return null;
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(Model.Configuration.Config);
        }
    }
}
