/*
 * Starts background work (a cargo measurement, a camera picture, and remote calls that fetch an
 * index, begin packing or report unloaded rows) and handles each result when its callback runs.
 * Measure, GetPicture, GetIndex and BeginPackingCargo pass the name of an ActionSession variable
 * as the async state. Their callbacks store the outcome in that variable, or null when an
 * exception is caught, so a caller reads the variable once the call has finished. Remote calls go
 * through the DataStorage property as "connector:method", with serialized InvokeArgs and the
 * device info. Unloading reports instead carry the document and its rows: the rows are marked
 * Sended and persisted before the call, and the callback then marks them Unloaded or clears
 * Sended, depending on the reply.
 */
using System;
using Alnotor.Warehouse;
using Alnotor.Warehouse.Compact;
using Alnotor.Compact.Core.CYSANO;
using Alnotor.Compact.Core;

namespace Alnotor.Warehouse
{
    public static class Async
    {
        /// <summary>
        /// Argument names for the GetIndex request; the values may come from session templates.
        /// </summary>
        internal const string PARAM_NAME = "Name";
        internal const string PARAM_CITY_ID = "CityID";
        internal const string PARAM_BRANCH_ID = "BranchID";
        internal const string PARAM_PRIORITY = "Priority";

        /// <summary>
        /// Each name is both the document field read in ReportUnloadingCargoProgress and the
        /// request argument it is copied into; Scanned carries the row collection itself.
        /// </summary>
        internal const string PARAM_TASK = "Task";
        internal const string PARAM_TRIP = "Trip";
        internal const string PARAM_CAR_NUMBER = "CarNumber";
        internal const string PARAM_TRIP_CODE = "TripCode";
        internal const string PARAM_TRAILER_NUMBER = "TrailerNumber";
        internal const string PARAM_UNLOAD_GATE = "UnloadGate";
        internal const string PARAM_SCANNED = "Scanned";

        /// <summary>
        /// Row columns: Sended becomes true when rows go out and returns to false on refusal or
        /// failure; Unloaded becomes true only when the reply's result is true.
        /// </summary>
        internal const string FIELD_UNLOADED = "Unloaded";
        internal const string FIELD_SENDED = "Sended";

        //Measure
        public static void Measure(int nTimeout, string strAddress, string strPassword, string strGround, string strVariable)
        {
            // A new device object is made on every call, so concurrent measurements share no
            // device instance.
            SmartelMeasurerCargoDevice measurerDevice = new SmartelMeasurerCargoDevice();
            // strVariable travels as the async state, and OnMeasureCallback uses it to know where
            // to put the result.
            measurerDevice.BeginInvokeMeasure
                (nTimeout, strAddress, strPassword, strGround, OnMeasureCallback, strVariable);
        }//Measure

        public static void OnMeasureCallback(IAsyncResult ar)
        {
            // Read before the try, so the catch below can still clear the same variable.
            string strVariable = ar.AsyncState as string;
            try
            {
                // EndInvoke has to be called on the delegate that started the call; it returns
                // that call's result or rethrows what it threw, which then lands in the catch.
                SmartelMeasurerCargoDevice.MeasureCaller measureCaller =
                    (ar as System.Runtime.Remoting.Messaging.AsyncResult).AsyncDelegate as SmartelMeasurerCargoDevice.MeasureCaller;

                IMeasureCargoResult result = measureCaller.EndInvoke(ar);

                // The session variable holds the measurement result; on any failure it holds null
                // instead, so readers must handle null.
                ActionSession.ActiveSession[strVariable] = result;
            }
            catch (Exception ex)
            {
                Log.Write("Async::OnMeasureCallback failed", ex);
                ActionSession.ActiveSession[strVariable] = null;
            }
        }//OnMeasureCallback

        //GetPicture
        public static void GetPicture(string pathCamera, string strVariable)
        {
            // A device is created for the given camera path on every call; the picture comes back
            // through OnGetPictureCallback.
            PictureCysano pictureDevice = new PictureCysano(pathCamera);
            pictureDevice.BeginInvokeGetImage(OnGetPictureCallback, strVariable);
        }//GetPicture

        public static void OnGetPictureCallback(IAsyncResult ar)
        {
            // Taken outside the try so the failure path can reset this variable.
            string strVariable = ar.AsyncState as string;
            try
            {
                // Same pattern as the measure callback: the delegate behind the AsyncResult
                // finishes the call and rethrows any error from it.
                PictureCysano.GetPictureCaller getPictureCaller =
                    (ar as System.Runtime.Remoting.Messaging.AsyncResult).AsyncDelegate as PictureCysano.GetPictureCaller;

                Picture result = getPictureCaller.EndInvoke(ar);

                ActionSession.ActiveSession[strVariable] = result;
            }
            catch (Exception ex)
            {
                Log.Write("Async::OnGetPictureCallback failed", ex);
                ActionSession.ActiveSession[strVariable] = null;
            }
        }//OnGetPictureCallback

        #region Выгрузка машины 2.0

        /// <summary>
        /// DataStorage
        /// </summary>
        private static DataStorage DataStorage
        {
            get
            {
                // Resolved on every access, so a service swapped at run time is picked up; when
                // the service is not a DefaultDataStorageService, or is null, the property yields
                // null.
                var storageService = MainApp.DataStorageService as DefaultDataStorageService;
                if (storageService != null)
                    return storageService.DataStorage;

                return null;
            }
        }//DataStorage

        /// <summary>
        /// Отчет о выгрузке машины
        /// </summary>
        /// <param name="strConnector"></param>
        /// <param name="doc"></param>
        /// <param name="rows"></param>
        public static void ReportUnloadingCargoProgress(string strConnector, Document doc, RowCollection rows)
        {
            // Device info is built and serialized fresh for every report.
            string strDeviceInfo = DataExchanging.SaveObjectToString(AdvancedOps.FillDeviceInfo());

            //Task - Задание - Идентификатор на стороне R5
            string strTask = doc.GetField(PARAM_TASK) as string;

            //Trip - Идентификатор рейса
            string strTrip = doc.GetField(PARAM_TRIP) as string;

            //CarNumber - Номер машины
            string strCarNumber = doc.GetField(PARAM_CAR_NUMBER) as string;

            //TripCode - Код сопроводительных документов
            string strTripCode = doc.GetField(PARAM_TRIP_CODE) as string;

            //TrailerNumber - Номер прицепа
            string strTrailerNumber = doc.GetField(PARAM_TRAILER_NUMBER) as string;

            //UnloadGate - Номер ворот выгрузки
            string strUnloadGate = doc.GetField(PARAM_UNLOAD_GATE) as string;

            // Fields that are missing or not strings arrive as null and are sent as null
            // arguments.
            InvokeArgs args = new InvokeArgs();
            args.AddArg(PARAM_TASK, strTask);
            args.AddArg(PARAM_TRIP, strTrip);
            args.AddArg(PARAM_CAR_NUMBER, strCarNumber);
            args.AddArg(PARAM_TRIP_CODE, strTripCode);
            args.AddArg(PARAM_TRAILER_NUMBER, strTrailerNumber);
            args.AddArg(PARAM_UNLOAD_GATE, strUnloadGate);
            args.AddArg(PARAM_SCANNED, rows);

            // The whole argument set, including every scanned row, is serialized into one string
            // for the remote call.
            string strInvokeArgs = DataExchanging.Serializer.Serialize(args);

            // For a connector named "Main" the method is "Main:ReportUnloadingCargoProgress".
            string strMethod = string.Format("{0}:ReportUnloadingCargoProgress", strConnector);
            // Document first, rows second: the callback and its catch cast the state in this
            // order.
            object[] objs = new object[] { doc, rows };

            //Всем записям выставляем статус отправленных данных
            foreach (Row row in rows)
                row[FIELD_SENDED] = true;
            // Persisting before starting the call keeps the Sended flags on disk even if the app
            // stops before the reply.
            DocumentStorage.Persist(doc);
            // The request is started only once the rows are marked sent and the document
            // persisted, so the callback alone changes them after that.
            DataStorage.BeginInvokeRemoteMethod(strMethod, strInvokeArgs, strDeviceInfo, OnReportUnloadingCargoProgressCallback, objs);
        }

        /// <summary>
        /// Прикрепить фотографию
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="pic"></param>
        /// <returns></returns>
        public static string AttachPicture(Document doc, Picture pic)
        {
            PictureAttachCysano pictureAttach = new PictureAttachCysano();
            return pictureAttach.AttachPicture(doc, pic);
        }

        /// <summary>
        /// Результат отчета
        /// </summary>
        private static void OnReportUnloadingCargoProgressCallback(IAsyncResult ar)
        {
            try
            {
                // The state is the object pair built in ReportUnloadingCargoProgress, so the reply
                // is applied to the same document and rows that were sent.
                object[] objs = (object[])ar.AsyncState;
                Document doc = (Document)objs[0];
                RowCollection rows = (RowCollection)objs[1];

                // The XML reply is loaded back into an object; anything other than an InvokeResult
                // fails the cast and goes to the catch.
                string strXmlResult = DataStorage.EndInvokeRemoteMethod(ar);
                InvokeResult ir = (InvokeResult)DataExchanging.LoadObjectFromString(strXmlResult);

                OnReportUnloadingCargoProgress(doc, rows, ir);
            }
            catch (Exception ex)
            {
                Log.Write("Async::OnReportUnloadingCargoProgressCallback failed", ex);
                // A failed call leaves no answer: the rows are reset as for a refusal, to be sent again.
                object[] objs = (object[])ar.AsyncState;
                // The state is read again because the locals from the try are out of scope here.
                OnReportUnloadingCargoProgress((Document)objs[0], (RowCollection)objs[1], new InvokeResult());
            }
        }


        /// <summary>
        /// Результат отчета
        /// </summary>
        private static void OnReportUnloadingCargoProgress(Document doc, RowCollection rows, InvokeResult ir)
        {
            // Only a boxed true counts as acceptance. False, null or a non-boolean result clears
            // Sended on these rows so they count as unsent again, while accepted rows keep Sended
            // and also get Unloaded.
            try
            {
                //Всем записям выставляем статус обработанных данных
                if (ir.Result as bool? == true)
                    foreach (Row row in rows)
                        row[FIELD_UNLOADED] = true;
                else
                    foreach (Row row in rows)
                        row[FIELD_SENDED] = false;
                // The document is saved after either branch; if saving throws, the error is only
                // logged and the row flags stay changed in memory.
                DocumentStorage.Persist(doc);
            }
            catch (Exception ex)
            {
                Log.Write("Async::OnReportUnloadingCargoProgress failed", ex);
            }
        }
        #endregion

        //GetIndex
        public static void GetIndex(string strConnector, string strVariable, string strName, string strCityId, string strBranchId, int nPriority)
        {
            try
            {
                // An argument written as "{...}" is replaced by the session's template value, cast
                // to string; a null argument throws on StartsWith, and the catch below clears the
                // variable.
                if (strName.StartsWith("{") && strName.EndsWith("}"))
                {
                    strName = (string)ActionSession.ActiveSession.FindTemplateValue(strName, true);
                }
                if (strCityId.StartsWith("{") && strCityId.EndsWith("}"))
                {
                    strCityId = (string)ActionSession.ActiveSession.FindTemplateValue(strCityId, true);
                }
                if (strBranchId.StartsWith("{") && strBranchId.EndsWith("}"))
                {
                    strBranchId = (string)ActionSession.ActiveSession.FindTemplateValue(strBranchId, true);
                }

                string strDeviceInfo = DataExchanging.SaveObjectToString(AdvancedOps.FillDeviceInfo());

                InvokeArgs args = new InvokeArgs();
                args.AddArg(PARAM_NAME, strName);
                args.AddArg(PARAM_CITY_ID, strCityId);
                args.AddArg(PARAM_BRANCH_ID, strBranchId);
                // Priority is sent as an int, unlike the three string arguments.
                args.AddArg(PARAM_PRIORITY, nPriority);
                string strInvokeArgs = DataExchanging.Serializer.Serialize(args);

                string strMethod = string.Format("{0}:GetIndex", strConnector);
                // Only the variable name travels as state, so the callback can write the reply and
                // nothing else.
                DataStorage.BeginInvokeRemoteMethod(strMethod, strInvokeArgs, strDeviceInfo, OnGetIndexCallback, strVariable);
            }
            catch (Exception ex)
            {
                Log.Write("Async::GetIndex failed", ex);
                // Failures while building the request clear the variable at once, as failures in
                // the callback do.
                ActionSession.ActiveSession[strVariable] = null;
            }
        }//GetIndex

        private static void OnGetIndexCallback(IAsyncResult ar)
        {
            try
            {
                // A failed cast or EndInvoke error here is handled by the catch, which reads the
                // state again.
                string strVariable = (string)ar.AsyncState;

                string strXmlResult = DataStorage.EndInvokeRemoteMethod(ar);
                InvokeResult ir = (InvokeResult)DataExchanging.LoadObjectFromString(strXmlResult);

                OnGetIndex(strVariable, ir);
            }
            catch (Exception ex)
            {
                Log.Write("Async::OnGetIndexCallback failed", ex);
                ActionSession.ActiveSession[(string)ar.AsyncState] = null;
            }
        }//OnGetIndexCallback


        /// <summary>
        /// The whole InvokeResult is stored without checking its result, so a refusal also reaches
        /// the variable; null appears only when an exception was caught.
        /// </summary>
        private static void OnGetIndex(string strVariable, InvokeResult ir)
        {
            try
            {
                ActionSession.ActiveSession[strVariable] = ir;
            }
            catch (Exception ex)
            {
                Log.Write("Async::OnGetIndex failed", ex);
                ActionSession.ActiveSession[strVariable] = null;
            }
        }//OnGetIndex

        //BeginPackingCargo
        public static void BeginPackingCargo(string strConnector, string strVariable)
        {
            try
            {
                string strDeviceInfo = DataExchanging.SaveObjectToString(AdvancedOps.FillDeviceInfo());

                string strMethod = string.Format("{0}:BeginPackingCargo", strConnector);
                // No arguments are sent to this method, only the method name and the device info.
                DataStorage.BeginInvokeRemoteMethod(strMethod, null, strDeviceInfo, OnBeginPackingCargoCallback, strVariable);
            }
            catch (Exception ex)
            {
                Log.Write("Async::BeginPackingCargo failed", ex);
                ActionSession.ActiveSession[strVariable] = null;
            }
        }//BeginPackingCargo

        /// <summary>
        /// Mirrors OnGetIndexCallback: the reply is parsed into an InvokeResult and handed on, and
        /// any failure leaves null in the variable.
        /// </summary>
        private static void OnBeginPackingCargoCallback(IAsyncResult ar)
        {
            try
            {
                string strVariable = (string)ar.AsyncState;

                string strXmlResult = DataStorage.EndInvokeRemoteMethod(ar);
                InvokeResult ir = (InvokeResult)DataExchanging.LoadObjectFromString(strXmlResult);

                OnBeginPackingCargo(strVariable, ir);
            }
            catch (Exception ex)
            {
                Log.Write("Async::OnBeginPackingCargoCallback failed", ex);
                ActionSession.ActiveSession[(string)ar.AsyncState] = null;
            }
        }//OnBeginPackingCargoCallback


        /// <summary>
        /// The reply is stored as received, whatever its result value.
        /// </summary>
        private static void OnBeginPackingCargo(string strVariable, InvokeResult ir)
        {
            try
            {
                ActionSession.ActiveSession[strVariable] = ir;
            }
            catch (Exception ex)
            {
                Log.Write("Async::OnBeginPackingCargo failed", ex);
                ActionSession.ActiveSession[strVariable] = null;
            }
        }//OnBeginPackingCargo

    }//Async
}//Warehouse
