/*
 * Drives a Zebra RFID reader through the Zebra Api3 SDK behind the application's RfidReader base:
 * connection, transmit power, trigger handling, tag reading and tag writing. Initialize connects
 * to the first available reader on a worker thread and enables the SDK events that
 * RfidEventListener forwards into OnEventRead and OnEventStatus. A read runs ReadTags to store the
 * command and prepare the antennas, then StartReading, which starts an SDK read access on the
 * thread pool. Each tag event is then merged against sessionTags, filtered and reported through
 * OnSuccessfulRead until StopReading. A write runs WriteTagsInt, then StartWriting, whose pool
 * worker calls Write2 to issue one SDK write per entry and block on writeEvent until the event
 * handlers report the outcome; the state field moves between Ready, Scanning and Writing while
 * readobj and lockReadStop serialise the SDK callback thread with these workers.
 */
using Alnotor.CompactForms;
using Alnotor.RFID;
using Alnotor.RFID.LLRP;
using Alnotor.Warehouse.Compact;
using Com.Zebra.Rfid.Api3;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Alnotor.Compact.Core.Zebra
{
    /// <summary>
    /// Holds one RFIDReader connection at a time. reader is null before InitReader connects and
    /// after UninitReader succeeds, and several entry points check for that before touching the
    /// SDK.
    /// </summary>
    public class RFD2000RfidReader : RfidReader
    {
        #region Private Classes

        /// <summary>
        /// Implements the SDK's Java listener interface, which is why it derives from
        /// Java.Lang.Object. It only forwards each callback, on whatever thread the SDK raises it,
        /// to the owning reader's handlers.
        /// </summary>
        class RfidEventListener : Java.Lang.Object, IRfidEventsListener
        {
            RFD2000RfidReader reader;

            public RfidEventListener(RFD2000RfidReader reader)
            {
                this.reader = reader;
            }

            public void EventReadNotify(RfidReadEvents events)
            {
                reader.OnEventRead(events);
            }

            public void EventStatusNotify(RfidStatusEvents events)
            {
                reader.OnEventStatus(events);
            }
        }

        #endregion

        /// <summary>
        /// The connected SDK reader, taken from the first entry of the available list. It is set by
        /// InitReader's worker thread and cleared by UninitReader.
        /// </summary>
        private RFIDReader reader;
        /// <summary>
        /// Reader enumeration over the service-serial transport. It is created in Initialize and
        /// disposed in Dispose.
        /// </summary>
        private Readers readers;
        private Context context;
        /// <summary>
        /// Lock shared by OnEventRead, the access-stop branch of OnEventStatus and Write2's
        /// cleanup. Because of it, an event handler never calls Set on writeEvent while that event
        /// is being disposed and nulled.
        /// </summary>
        private readonly object readobj = new object();
        private RfidEventListener eventListener;
        /// <summary>
        /// Cached transmit power on the 0–100 scale. A value of -1 means unknown and makes the
        /// TxPower getter query the antennas again.
        /// </summary>
        private int txPower = -1;
        private volatile int procReadCnt;
        /// <summary>
        /// True only while Write2 waits on writeEvent for a write or lock result. While it is set,
        /// OnEventRead handles access results instead of reporting tags.
        /// </summary>
        private volatile bool isWriteProcess;
        /// <summary>
        /// Transmit power levels reported by the reader, loaded once on first use. Only its length
        /// is used, as the top index of the power scale.
        /// </summary>
        private int[] powerArray;
        /// <summary>
        /// Current reader state. It is changed through SetState so listeners hear of it, except in
        /// UninitReader, which assigns it directly.
        /// </summary>
        private RfidReaderState state;
        /// <summary>
        /// Set by TurnOn and cleared by TurnOff. While it is false the trigger key is ignored.
        /// </summary>
        private bool turnedOn;
        /// <summary>
        /// Tracks whether the trigger is held, so each key-down and key-up is acted on once per
        /// press. WriteTagsInt also sets it, and StopReading and StopWriting clear it.
        /// </summary>
        private bool keyDowned;
        /// <summary>
        /// True from WriteTagsInt until StopWriting. While it is set, the trigger starts and stops
        /// writing instead of reading.
        /// </summary>
        private bool writing;
        /// <summary>
        /// Set by StartReading. In ShortKeyPressAndRelease mode it keeps the release of the press
        /// that started reading from stopping it again.
        /// </summary>
        private bool starting;

        private RfidReadCommand cmdRead;
        private RfidWriteCommand cmdWrite;
        private LLRP.Command currentCommand;
        /// <summary>
        /// Tags seen since the current read started, used to merge repeated sightings when
        /// AllowRepeating is off. It is guarded by lockReadStop and cleared on start and on stop.
        /// </summary>
        private List<RfidTag> sessionTags = new List<RfidTag>();
        /// <summary>
        /// Tells StopScan2 and StopScan whether to stop an inventory or a tag access.
        /// </summary>
        private bool isInventoryScan;
        /// <summary>
        /// Raised by StopReading so that tag events arriving while it stops the scan are dropped.
        /// It is read and reset under lockReadStop.
        /// </summary>
        private bool stopingReading;
        private object lockReadStop = new object();

        /// <summary>
        /// Set by StopWriting. Write2 checks it between steps and after each wait, and abandons its
        /// loop when it is set.
        /// </summary>
        private bool writeCanceled;
        /// <summary>
        /// Set by OnEventRead when a write or lock reports locked tag memory. It ends Write2's
        /// retry loop and selects the locked-tag message in StartWriting.
        /// </summary>
        private bool tagLockedError;
        /// <summary>
        /// Outcome of the last write or lock access. Write2 clears it before each access, and only
        /// a successful access event sets it.
        /// </summary>
        private bool writeAccessDone;
        /// <summary>
        /// Created by Write2 for the length of a write. OnEventRead and OnEventStatus signal it to
        /// wake Write2's timed wait, and StopWriting signals it to cut that wait short.
        /// </summary>
        private System.Threading.ManualResetEvent writeEvent;

        /// <summary>
        /// Shared by all instances. It is attached to the SDK's static Readers event source in
        /// Initialize and detached in Dispose.
        /// </summary>
        private static ReadersListener readersListener = new ReadersListener();

        /// <summary>
        /// Switches the hardware trigger to RFID mode and unsubscribes the barcode scanner from
        /// global key events, so a trigger press drives the RFID reader and not the scanner.
        /// Nothing happens without a connected reader. A SetTriggerMode failure is swallowed, so
        /// the scanner is still unsubscribed.
        /// </summary>
        public override void OnEnterRfidAction()
        {
            base.OnEnterRfidAction();
            if (reader != null && reader.IsConnected)
            {
                try
                {
                    reader.Config.SetTriggerMode(ENUM_TRIGGER_MODE.RfidMode, false);
                }
                catch (Exception)
                { }

                if (CommonDevice.Current.HasScannerObject)
                {
                    CommonDevice.Current.Scanner.UnsubscribeGlobalEvents();
                }
            }
        }

        /// <summary>
        /// Reverses OnEnterRfidAction: it puts the trigger back in barcode mode and resubscribes
        /// the scanner's global events, again only with a connected reader.
        /// </summary>
        public override void OnLeaveRfidAction()
        {
            base.OnLeaveRfidAction();
            if (reader != null && reader.IsConnected)
            {
                try
                {
                    reader.Config.SetTriggerMode(ENUM_TRIGGER_MODE.BarcodeMode, false);
                }
                catch (Exception)
                { }

                if (CommonDevice.Current.HasScannerObject)
                {
                    CommonDevice.Current.Scanner.SubscribeGlobalEvents();
                }
            }
        }

        //this is a declaration class to bind to the reader readerAppeared/readerDisappeared events of readers class
        class ReadersListener : Java.Lang.Object, Readers.IRFIDReaderEventHandler
        {

            public void RFIDReaderAppeared(ReaderDevice p0)
            {
                ReaderAppeared(p0);
            }

            public void RFIDReaderDisappeared(ReaderDevice p0)
            {
                ReaderDisappeared(p0);
            }
        }

        /// <summary>
        /// Receives reader attach notifications from ReadersListener; no action is taken on them.
        /// </summary>
        public static void ReaderAppeared(ReaderDevice readerDevice)
        {
        }

        /// <summary>
        /// Receives reader detach notifications from ReadersListener; no action is taken on them.
        /// </summary>
        public static void ReaderDisappeared(ReaderDevice readerDevice)
        {
        }

        /// <summary>
        /// Only stores the Android context and builds the event listener. No SDK call happens until
        /// Initialize.
        /// </summary>
        public RFD2000RfidReader(Context context)
        {
            this.context = context;
            eventListener = new RfidEventListener(this);
        }

        /// <summary>
        /// Builds a tag from the ID alone, with no antenna, signal or PC data.
        /// </summary>
        private RfidTag ParseReadTag(string tagId)
        {
            return new RfidTag(tagId);
        }

        /// <summary>
        /// Batch path that pulls up to 100 buffered tags, then purges the SDK buffer so the next
        /// call does not see them again. Only successful read accesses count. Entries that share a
        /// TagID are merged into one RfidTag, with each non-EPC bank's data decoded into it, so a
        /// tag read in both the TID and User banks yields one tag carrying both. The merged set is
        /// reported in one OnSuccessfulRead call, and nothing is reported when no entry qualifies.
        /// </summary>
        private void ProcessTags()
        {
            var tags = reader.Actions.GetReadTags(100);
            reader.Actions.PurgeTags();
            if (tags != null)
            {
                var dict = new Dictionary<string, RfidTag>();
                for (int i = 0; i < tags.Length; i++)
                {
                    var item = tags[i];
                    if (item.OpCode == ACCESS_OPERATION_CODE.AccessOperationRead &&
                        item.OpStatus == ACCESS_OPERATION_STATUS.AccessSuccess)
                    {
                        RfidTag tag = null;
                        if (dict.ContainsKey(item.TagID))
                        {
                            tag = dict[item.TagID];
                        }
                        else
                        {
                            tag = new RfidTag(this, item.AntennaID, item.PeakRSSI, item.TagID, (ushort)item.PC);
                        }

                        // Only non-EPC bank data is decoded here; the EPC itself reaches the tag
                        // through TagID in the constructor.
                        if (FromMemoryBank(item.MemoryBank) != RfidBankId.Epc)
                        {
                            tag.Decode(new RfidBankData(FromMemoryBank(item.MemoryBank), item.MemoryBankData));
                        }
                        if (!dict.ContainsKey(item.TagID))
                        {
                            dict.Add(item.TagID, tag);
                        }
                    }
                }
                if (dict.Count > 0)
                {
                    OnSuccessfulRead(cmdRead, dict.Values.ToList().ToArray());
                }
            }
        }

        /// <summary>
        /// Same merge as ProcessTags, but it takes up to 200 entries through GetReadTagsEx. It
        /// ignores the event argument and pulls from the SDK buffer instead, and it returns at once
        /// when no reader is connected.
        /// </summary>
        private void OnEventRead2(RfidReadEvents events)
        {
            if (reader == null)
                return;
            var tags = reader.Actions.GetReadTagsEx(200);
            reader.Actions.PurgeTags();
            if (tags != null)
            {
                var dict = new Dictionary<string, RfidTag>();
                foreach (var subitem in tags.GetTags())
                {
                    if (subitem.OpCode == ACCESS_OPERATION_CODE.AccessOperationRead &&
                        subitem.OpStatus == ACCESS_OPERATION_STATUS.AccessSuccess)
                    {
                        RfidTag tag = null;
                        if (dict.ContainsKey(subitem.TagID))
                        {
                            tag = dict[subitem.TagID];
                        }
                        else
                        {
                            tag = new RfidTag(this, subitem.AntennaID, subitem.PeakRSSI, subitem.TagID, (ushort)subitem.PC);
                        }

                        var bank = FromMemoryBank(subitem.MemoryBank);
                        if (bank != RfidBankId.Epc)
                        {
                            tag.Decode(new RfidBankData(bank, subitem.MemoryBankData));
                        }
                        if (!dict.ContainsKey(subitem.TagID))
                        {
                            dict.Add(subitem.TagID, tag);
                        }
                    }
                }

                if (dict.Count > 0)
                {
                    OnSuccessfulRead(cmdRead, dict.Values.ToList().ToArray());
                }
            }
        }


        /// <summary>
        /// A tag passes only if every where-param is true for it. With no params every tag passes.
        /// </summary>
        private bool TryFilter(RfidTag tag)
        {
            if (cmdRead != null && cmdRead.WhereParams != null && cmdRead.WhereParams.Count > 0)
            {
                foreach (var param in cmdRead.WhereParams)
                {
                    if (!param.IsTrue(tag))
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Handles every tag event the SDK raises. Because InitReader enables
        /// SetAttachTagDataWithReadEvent, the tag data arrives inside the event itself. Under
        /// readobj, isWriteProcess decides whether the event serves Write2 or serves reading.
        /// </summary>
        private void OnEventRead(RfidReadEvents events)
        {

            if (reader == null)
                return;

            lock (readobj)
            {
                // During a write, any other op code is dropped, so only a write or lock result
                // wakes Write2 from here.
                if (isWriteProcess)
                {
                    if (events.ReadEventData.TagData.OpCode == ACCESS_OPERATION_CODE.AccessOperationWrite ||
                        events.ReadEventData.TagData.OpCode == ACCESS_OPERATION_CODE.AccessOperationLock)
                    {
                        string res = string.Empty;
                        // Only AccessSuccess sets writeAccessDone; every other status leaves it
                        // false and just names the status in the log line. A locked-memory status
                        // also sets tagLockedError so Write2 stops retrying.
                        if (events.ReadEventData.TagData.OpStatus == ACCESS_OPERATION_STATUS.AccessSuccess)
                        {
                            writeAccessDone = true;
                            res = "Success";
                        }
                        else if (events.ReadEventData.TagData.OpStatus == ACCESS_OPERATION_STATUS.AccessBarkerError)
                        {
                            res = "AccessBarkerError";
                        }
                        else if (events.ReadEventData.TagData.OpStatus == ACCESS_OPERATION_STATUS.AccessCauseUnknownError)
                        {
                            res = "AccessCauseUnknownError";
                        }
                        else if (events.ReadEventData.TagData.OpStatus == ACCESS_OPERATION_STATUS.AccessCriteriaNotMatchingError)
                        {
                            res = "AccessCriteriaNotMatchingError";
                        }
                        else if (events.ReadEventData.TagData.OpStatus == ACCESS_OPERATION_STATUS.AccessInsufficientPower)
                        {
                            res = "AccessInsufficientPower";
                        }
                        else if (events.ReadEventData.TagData.OpStatus == ACCESS_OPERATION_STATUS.AccessIoStopError)
                        {
                            res = "AccessIoStopError";
                        }
                        else if (events.ReadEventData.TagData.OpStatus == ACCESS_OPERATION_STATUS.AccessLengthBitParityError)
                        {
                            res = "AccessLengthBitParityError";
                        }
                        else if (events.ReadEventData.TagData.OpStatus == ACCESS_OPERATION_STATUS.AccessNoResponseFromTag)
                        {
                            res = "AccessNoResponseFromTag";
                        }
                        else if (events.ReadEventData.TagData.OpStatus == ACCESS_OPERATION_STATUS.AccessOlioTimeoutError)
                        {
                            res = "AccessOlioTimeoutError";
                        }
                        else if (events.ReadEventData.TagData.OpStatus == ACCESS_OPERATION_STATUS.AccessRadioDwellTimeoutError)
                        {
                            res = "AccessRadioDwellTimeoutError";
                        }
                        else if (events.ReadEventData.TagData.OpStatus == ACCESS_OPERATION_STATUS.AccessRadioStartError)
                        {
                            res = "AccessRadioStartError";
                        }
                        else if (events.ReadEventData.TagData.OpStatus == ACCESS_OPERATION_STATUS.AccessReadLengthError)
                        {
                            res = "AccessReadLengthError";
                        }
                        else if (events.ReadEventData.TagData.OpStatus == ACCESS_OPERATION_STATUS.AccessRegulatoryTimeoutError)
                        {
                            res = "AccessRegulatoryTimeoutError";
                        }
                        else if (events.ReadEventData.TagData.OpStatus == ACCESS_OPERATION_STATUS.AccessStopRequestError)
                        {
                            res = "AccessStopRequestError";
                        }
                        else if (events.ReadEventData.TagData.OpStatus == ACCESS_OPERATION_STATUS.AccessTagCrcError)
                        {
                            res = "AccessTagCrcError";
                        }
                        else if (events.ReadEventData.TagData.OpStatus == ACCESS_OPERATION_STATUS.AccessTagMemoryLockedError)
                        {
                            tagLockedError = true;
                            res = "AccessTagMemoryLockedError";
                        }
                        else if (events.ReadEventData.TagData.OpStatus == ACCESS_OPERATION_STATUS.AccessTagMemoryOverrunError)
                        {
                            res = "AccessTagMemoryOverrunError";
                        }
                        else if (events.ReadEventData.TagData.OpStatus == ACCESS_OPERATION_STATUS.AccessTagPasswordError)
                        {
                            res = "AccessTagPasswordError";
                        }
                        else if (events.ReadEventData.TagData.OpStatus == ACCESS_OPERATION_STATUS.AccessTagUnspecifiedError)
                        {
                            res = "AccessTagUnspecifiedError";
                        }
                        else if (events.ReadEventData.TagData.OpStatus == ACCESS_OPERATION_STATUS.AccessZeroKillPasswordError)
                        {
                            res = "AccessZeroKillPasswordError";
                        }
                        Console.WriteLine("Rfid Write Zebra result = " + res);
                        // writeEvent is null once Write2's cleanup has run. This null check and
                        // that disposal both happen under readobj.
                        if (writeEvent != null)
                        {
                            writeEvent.Set();
                        }
                    }
                }
                else
                {
                    // Read path: only successful read accesses are handled. The nested
                    // lockReadStop keeps them from racing with StopReading and with the start
                    // worker.
                    var item = events.ReadEventData.TagData;
                    if (item.OpCode != null && item.OpCode == ACCESS_OPERATION_CODE.AccessOperationRead &&
                        item.OpStatus == ACCESS_OPERATION_STATUS.AccessSuccess)
                    {
                        lock (lockReadStop)
                        {
                            // Events that arrive after StopReading raised the flag, but before it
                            // cleared sessionTags, are dropped.
                            if (!stopingReading)
                            {
                                RfidTagExpandable tag = null;
                                var bank = FromMemoryBank(item.MemoryBank);
                                // Without repeats, a tag already in sessionTags or in
                                // TagsForFilter is updated and reported again as the same object
                                // rather than as a new one.
                                if (!AllowRepeating)
                                {
                                    var tagInList = FindInList(item.TagID, sessionTags);
                                    if (tagInList == null && TagsForFilter != null)
                                    {
                                        tagInList = FindInList(item.TagID, TagsForFilter);
                                    }
                                    if (tagInList != null)
                                    {
                                        // Maps the reported peak RSSI to a 0–100 figure by adding
                                        // 110 and clamping. For example, -60 gives 50, -5 gives
                                        // 105 clamped to 100, and -120 gives -10 clamped to 0. A
                                        // newly created tag keeps the raw value from the event.
                                        tagInList.PeakRSSI = 110 + item.PeakRSSI;
                                        if (tagInList.PeakRSSI > 100)
                                            tagInList.PeakRSSI = 100;
                                        else if (tagInList.PeakRSSI < 0)
                                            tagInList.PeakRSSI = 0;
                                        // This increment is replaced a few lines below by the
                                        // reader's own TagSeenCount.
                                        tagInList.SeenCount++;
                                        tag = tagInList;
                                    }
                                }

                                // Banned EPCs and, for TID reads, banned TIDs are dropped before a
                                // new tag is created or added to sessionTags. The lists come from
                                // LoadBannedTags, which ReadTags and WriteTagsInt call.
                                if (RfidReader.BannedEpcs.Contains(item.TagID))
                                    return;
                                if (item.MemoryBank == MEMORY_BANK.MemoryBankTid && RfidReader.BannedTids.Contains(item.MemoryBankData))
                                    return;

                                // For a new tag, the EPC comes through the constructor and other
                                // bank data is decoded into it when present. It then joins
                                // sessionTags so later sightings merge into it.
                                if (tag == null)
                                {
                                    tag = new RfidTagExpandable(this, item.AntennaID, item.PeakRSSI, item.TagID, (ushort)item.PC);
                                    if ((int)bank != 0xFF && bank != RfidBankId.Epc && !String.IsNullOrEmpty(item.MemoryBankData))
                                    {
                                        RfidBankData data = new RfidBankData(bank, item.MemoryBankData);
                                        tag.Decode(data);

                                    }
                                    sessionTags.Add(tag);
                                }
                                tag.SeenCount = item.TagSeenCount;
                                // Tags that fail a where-param stay in sessionTags but are not
                                // reported.
                                if (TryFilter(tag))
                                { 
                                    OnSuccessfulRead(cmdRead, new RfidTag[] { tag });
                                }
                                
                            }
                        }
                    }

                }
            }

        }


        /// <summary>
        /// Linear search by TagId. Each entry is cast to RfidTagExpandable; an entry of another
        /// type makes the cast throw, the exception is swallowed, and the search ends with null at
        /// that point.
        /// </summary>
        private RfidTagExpandable FindInList(string tagid, IList<RfidTag> tags)
        {
            try
            {
                for (int i = 0; i < tags.Count; i++)
                {
                    var item = (RfidTagExpandable)tags[i];
                    if (item.TagId == tagid)
                        return item;
                }
            }
            catch
            {

            }
            return null;
        }

        /// <summary>
        /// Logs every status event and empties the SDK tag buffer when it reports full.
        /// </summary>
        private void OnEventStatus(RfidStatusEvents events)
        {
            Console.WriteLine("Status Event: " + events.StatusEventData.StatusEventType.ToString());

            if (events.StatusEventData.StatusEventType == STATUS_EVENT_TYPE.BufferFullEvent)
            {
                reader.Actions.PurgeTags();
            }

            // An access-stop during a write only wakes the write thread. The real outcome comes
            // from writeAccessDone as already set by the read event.
            if (events.StatusEventData.StatusEventType == STATUS_EVENT_TYPE.AccessStopEvent)
            {
                lock (readobj)
                {
                    if (isWriteProcess && writeEvent != null)
                    {
                        writeEvent.Set();
                    }
                }
            }
        }

        /// <summary>
        /// Attaches the static readers listener, opens the service-serial reader list and connects.
        /// InitReader throws when no reader could be connected, so callers must expect an exception
        /// here.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();

            Readers.Attach(readersListener);

            readers = new Readers(context, ENUM_TRANSPORT.ServiceSerial);
            InitReader(context);
        }

        /// <summary>
        /// Connects on a separate thread and waits up to 10 seconds for it; if the thread is still
        /// running by then, it is aborted and given 2 more seconds. Success needs at least one
        /// listed reader that is not yet connected and a connect-and-configure sequence that throws
        /// nothing. Otherwise state becomes NotInitialized and an exception is thrown, including
        /// when the first listed reader is already connected.
        /// </summary>
        private void InitReader(Context context)
        {
            bool ret = false;
            if (readers != null)
            {
                bool success = false;
                Thread th = new Thread(() =>
                {
                    int count = 0;
                    try
                    {
                        // If the list cannot be read, count stays at 0, which leads to the
                        // init-failure exception.
                        count = readers.AvailableRFIDReaderList.Count;
                    }
                    catch (Exception)
                    { }
                    if (count > 0)
                    {
                        reader = readers.AvailableRFIDReaderList[0].RFIDReader;
                        if (reader != null && reader.IsConnected == false)
                        {
                            try
                            {
                                SetState(RfidReaderState.Connecting);
                                reader.Connect();
                                // The listener is registered before the event types are enabled.
                                // The tag-data option makes each read event carry its tag, so
                                // OnEventRead needs no buffer fetch.
                                reader.Events.AddEventsListener(eventListener);
                                reader.Events.SetAttachTagDataWithReadEvent(true);
                                reader.Events.SetInventoryStartEvent(true);
                                reader.Events.SetInventoryStopEvent(true);
                                reader.Events.SetTagReadEvent(true);
                                reader.Events.SetOperationEndSummaryEvent(true);
                                reader.Events.SetBufferFullEvent(true);


                                // Tag storage settings are read, changed and written back as a
                                // whole. PC, peak RSSI, seen count and antenna feed the RfidTag
                                // built in the event handlers; CRC is stored as well.
                                TagStorageSettings tss = reader.Config.TagStorageSettings;
                                tss.SetTagFields(TAG_FIELD.Pc, TAG_FIELD.PeakRssi, TAG_FIELD.TagSeenCount, TAG_FIELD.Crc, TAG_FIELD.AntennaId);
                                reader.Config.TagStorageSettings = tss;


                                SetState(RfidReaderState.Ready);

                                ret = true;
                            }
                            catch (Exception)
                            { }
                        }
                    }
                    // Reached after both a success and a caught failure, so only a thread still
                    // running at the timeout is aborted.
                    success = true;
                });
                th.Start();
                th.Join(10000);
                if (!success)
                {
                    th.Abort();
                    th.Join(2000);
                }
                if (ret)
                    return;
            }
            SetState(RfidReaderState.NotInitialized);
            throw new Exception("RfidReader init failed.");
        }

        /// <summary>
        /// Detaches the listener and disconnects, but only when connected. State is assigned
        /// directly, so no OnStateChanged fires. A failure leaves reader set and state at Error.
        /// </summary>
        private void UninitReader()
        {
            if (reader != null && reader.IsConnected)
            {
                try
                {
                    state = RfidReaderState.Disconnecting;
                    reader.Events.RemoveEventsListener(eventListener);
                    reader.Disconnect();
                    state = RfidReaderState.NotInitialized;
                    reader = null;
                }
                catch (Exception)
                {
                    state = RfidReaderState.Error;
                }
            }
        }

        /// <summary>
        /// Disconnects first, while the event listener still exists to be removed. It then releases
        /// the listener and the reader list and detaches the static listener.
        /// </summary>
        public override void Dispose()
        {
            UninitReader();
            if (eventListener != null)
            {
                eventListener.Dispose();
                eventListener = null;
            }
            if (readers != null)
            {
                readers.Dispose();
            }
            Readers.Deattach(readersListener);
            base.Dispose();
        }

        /// <summary>
        /// Exposes transmit power on a 0–100 scale over the reader's power index range, 0 to
        /// powerArray.Length - 1.
        /// </summary>
        public override uint TxPower
        {
            get
            {
                try
                {
                    // The getter returns the cache when it is known; otherwise it reads the power
                    // index of the first available antenna and scales it. With 300 levels the
                    // coefficient is 299/100 = 2.99, so index 149 gives (uint)(149 / 2.99) = 49.
                    if (txPower >= 0)
                        return (uint)txPower;
                    // Without a reader, 0 is returned and nothing is cached, so a later read
                    // queries again.
                    if (reader == null)
                        return 0;
                    if (powerArray == null)
                    {
                        powerArray = reader.ReaderCapabilities.GetTransmitPowerLevelValues();
                    }
                    if (powerArray != null)
                    {
                        var coeff = (ushort)(powerArray.Length - 1) / (float)100;
                        int max = 0;
                        uint res = 0;
                        var availableAntennas = reader.Config.Antennas.GetAvailableAntennas();
                        foreach (var item in availableAntennas)
                        {
                            var atnConfig = reader.Config.Antennas.GetAntennaConfig(item);
                            max = atnConfig.TransmitPowerIndex;
                            break;
                        }
                        res = (uint)(max / coeff);
                        if (res > 100)
                        {
                            res = 100;
                        }
                        txPower = (int)res;
                    }
                    return (uint)txPower;
                }
                catch (Exception ex)
                {
                    // Any SDK failure is logged and reported as 0, and the cache is left
                    // unchanged.
                    Log.Write("Не удалось получить мощность ридера ", ex);
                    return 0;
                }
            }
            set
            {
                // The setter clamps the value to 100, converts it to an index with the same
                // coefficient, and applies that index to every available antenna whose index
                // differs. With 300 levels, 50 becomes (short)(50 × 2.99) = 149 and the cache
                // becomes (int)(149 / 2.99) = 49, so reading back can differ slightly from the
                // value set.
                try
                {
                    if (reader == null)
                        return;
                    if (value > 100)
                        value = 100;
                    if (powerArray == null)
                    {
                        powerArray = reader.ReaderCapabilities.GetTransmitPowerLevelValues();
                    }
                    if (powerArray != null)
                    {
                        var maxValue = (short)(powerArray.Length - 1);
                        var coeff = maxValue / (float)100;
                        short newvalue = (short)(value * coeff);
                        if (newvalue > maxValue)
                        {
                            newvalue = maxValue;
                        }
                        var availableAntennas = reader.Config.Antennas.GetAvailableAntennas();
                        if (availableAntennas != null)
                        {
                            if (availableAntennas.Length > 0)
                            {
                                foreach (var antenna in availableAntennas)
                                {
                                    var atnConfig = reader.Config.Antennas.GetAntennaConfig(antenna);
                                    if (atnConfig.TransmitPowerIndex != newvalue)
                                    {
                                        atnConfig.TransmitPowerIndex = newvalue;
                                        reader.Config.Antennas.SetAntennaConfig(antenna, atnConfig);
                                    }
                                }
                                // The cache update and notification happen only when at least one
                                // antenna exists; a null or empty antenna list leaves both as they
                                // were.
                                txPower = (int)((newvalue) / coeff);
                                OnTxPowerChanged();
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    Log.Write("Не удалось установить мощность ридера = " + value, ex);
                    // A failed set clears the cache so the next get reads the actual antenna
                    // value.
                    txPower = -1;
                }
            }
        }

        public override bool AllowTagReading
        {
            get { return true; }
        }

        public override bool AllowTagWriting
        {
            get { return true; }
        }

        public override RfidReaderState State
        {
            get { return state; }
        }

        /// <summary>
        /// Prepares a read but does not start it. It stores the command, drops any pending write,
        /// reloads banned tags, clears the access sequence, prefilters and tag buffer, and applies
        /// the command's session to every antenna. Each SDK step is wrapped on its own so one
        /// failure does not skip the rest. StartReading does nothing until this has set cmdRead.
        /// </summary>
        public override void ReadTags(RfidReadCommand command)
        {
            writing = false;
            cmdWrite = null;
            cmdRead = command;
            LoadBannedTags();

            try
            {
                reader.Actions.TagAccess.OperationSequence.DeleteAll();
            }
            catch (Exception)
            { }
            try
            {
                reader.Actions.PreFilters.DeleteAll();
            }
            catch (Exception)
            { }

            try
            {
                reader.Actions.PurgeTags();
            }
            catch (Exception)
            { }

            SetSingulationControl(command.Session, false);
        }

        /// <summary>
        /// Only gates the trigger keys; a read or write already in progress keeps running.
        /// </summary>
        public override void TurnOff()
        {
            turnedOn = false;
        }

        public override void TurnOn()
        {
            turnedOn = true;
        }


        /// <summary>
        /// The Refresh key code is handled as the trigger. Auto-repeat events are ignored, and
        /// keyDowned makes a second key-down without a key-up do nothing. The event is still marked
        /// handled in that case, so other handlers do not see the trigger.
        /// </summary>
        protected override void OnGlobalKeyDown(object sender, View.KeyEventArgs e)
        {
            if (reader == null || !turnedOn)
                return;
            if (e.Event.RepeatCount > 0) return;
            if (e.KeyCode == Keycode.Refresh)
            {
                if (!keyDowned)
                {
                    keyDowned = true;
                    ProcessStartStopByTrigger(true);
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Mirror of the key-down handler: only a release that follows a handled press calls
        /// ProcessStartStopByTrigger(false).
        /// </summary>
        protected override void OnGlobalKeyUp(object sender, View.KeyEventArgs e)
        {
            if (reader == null || !turnedOn)
                return;
            if (e.Event.RepeatCount > 0) return;
            if (e.KeyCode == Keycode.Refresh)
            {
                if (keyDowned)
                {
                    keyDowned = false;
                    ProcessStartStopByTrigger(false);
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Assigns and notifies only on an actual change, so repeated calls with the same state
        /// raise no event. OnStateChanged is called between the two debug log lines.
        /// </summary>
        private void SetState(RfidReaderState state)
        {
            if (this.state != state)
            {
                this.state = state;
                Log.Write("Before state change - state = " + state.ToString(), Log.LogType.Debug);
                OnStateChanged();
                Log.Write("After state change - state = " + state.ToString(), Log.LogType.Debug);
            }
        }

        /// <summary>
        /// Applies the session, a tag transit time of zero, a tag population of 100, and all-tags
        /// selection in inventory state A to each available antenna. If listing the antennas fails,
        /// nothing changes. If reading or writing one antenna's settings fails, that antenna keeps
        /// its previous settings.
        /// </summary>
        private void SetSingulationControl(InventorySession session, bool usingAwareSelection)
        {
            short[] availableAntennas = null;
            try
            {
                availableAntennas = reader.Config.Antennas.GetAvailableAntennas();
            }
            catch (Exception)
            { }
            if (availableAntennas != null)
            {
                if (availableAntennas.Length > 0)
                {
                    foreach (var antenna in availableAntennas)
                    {
                        Antennas.SingulationControl singulation = null;
                        try
                        {
                            singulation = reader.Config.Antennas.GetSingulationControl(antenna);
                        }
                        catch (Exception)
                        { }
                        if (singulation != null)
                        {
                            singulation.Session = FromSession(session);
                            singulation.TagTransitTime = 0;
                            singulation.TagPopulation = 100;
                            singulation.Action.SetPerformStateAwareSingulationAction(usingAwareSelection);
                            if (usingAwareSelection)
                            {
                                singulation.Action.SLFlag = SL_FLAG.SlAll;
                                singulation.Action.InventoryState = INVENTORY_STATE.InventoryStateA;
                            }
                            else
                            {
                                singulation.Action.SLFlag = SL_FLAG.SlAll;
                                singulation.Action.InventoryState = INVENTORY_STATE.InventoryStateA;
                            }
                            try
                            {
                                reader.Config.Antennas.SetSingulationControl(antenna, singulation);
                            }
                            catch (Exception)
                            { }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps the application session to the SDK session; any unlisted value falls back to S0.
        /// </summary>
        private SESSION FromSession(InventorySession session)
        {
            switch (session)
            {
                case InventorySession.S0: return SESSION.SessionS0;
                case InventorySession.S1: return SESSION.SessionS1;
                case InventorySession.S2: return SESSION.SessionS2;
                case InventorySession.S3: return SESSION.SessionS3;
            }
            return SESSION.SessionS0;
        }

        /// <summary>
        /// Starts a read prepared by ReadTags, and only from Ready. It clears sessionTags so
        /// repeats are judged per read, sets Scanning, and queues the SDK start on the thread pool,
        /// so it returns before the reader has started. With no prepared command it returns while
        /// still Ready.
        /// </summary>
        public override void StartReading()
        {
            if (state != RfidReaderState.Ready)
                return;
            stopingReading = false;
            starting = true;
            lock (lockReadStop)
            {
                sessionTags.Clear();
            }
            if (cmdRead == null)
                return;

            SetState(RfidReaderState.Scanning);
            // The worker holds lockReadStop for the whole start, so a StopReading or a tag event
            // that arrives meanwhile waits until ScanRead2 returns.
            ThreadPool.QueueUserWorkItem(delegate
            {
                try
                {
                    lock (lockReadStop)
                    {
                        cmdRead.DataBind();
                        var command = new LLRP.Command(cmdRead);
                        var invertory = true;
                        // The flag stays true only when every read targets no bank or the EPC
                        // bank. A single TID or User read makes it false; for example, reads of
                        // EPC and TID give false.
                        foreach (var accessRead in command.Reads)
                        {
                            if (accessRead.BankId != RfidBankId.None && accessRead.BankId != RfidBankId.Epc)
                            {
                                invertory = false;
                                break;
                            }
                        }

                        ScanRead2(invertory, command);
                    }
                }
                catch (Exception ex)
                {
                    Alnotor.Compact.Core.Log.Write("Запуск чтения не удался", ex);
                    Alnotor.Compact.Core.Log.Write("Error while start inventory");
                    SetState(RfidReaderState.Ready);
                    OnFailedRead(cmdRead, ex, null);
                }
            });
        }

        /// <summary>
        /// Starts reading through a single read access rather than an inventory, so isInventoryScan
        /// stays false and StopScan2 stops it with StopAccess. Prefilters are cleared first, and
        /// the null access filter lets every tag in range answer.
        /// </summary>
        private void ScanRead2(bool invertory, LLRP.Command command)
        {
            currentCommand = command;
            try
            {
                reader.Actions.PreFilters.DeleteAll();
            }
            catch (Exception)
            { }

            isInventoryScan = false;

            TagAccess.ReadAccessParams readAccessParams = null;
            // Each read entry builds fresh parameters, so the last entry in command.Reads is the
            // one passed to ReadEvent.
            foreach (var item in command.Reads)
            {
                readAccessParams = new TagAccess.ReadAccessParams(new TagAccess());
                readAccessParams.MemoryBank = ToMemoryBank(item.BankId);
                readAccessParams.Offset = item.OffsetInWords;
                readAccessParams.Count = item.LengthInWords;
                readAccessParams.AccessPassword = command.AccessPassword;
            }

            // StopReading may have run between queueing and this point; if state is no longer
            // Scanning, the access is not started.
            if (state != RfidReaderState.Scanning)
                return;
            // A rejected read is passed on to StartReading's handler, which sets Ready and reports
            // the failure.
            try
            {
                AccessFilter filter = null;
                reader.Actions.TagAccess.ReadEvent(readAccessParams, filter, null);
            }
            catch (InvalidUsageException)
            {
                throw;
            }
            catch (OperationFailureException)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs a plain inventory when the flag allows. Otherwise it builds an operation sequence
        /// with one read operation per non-EPC bank. It records which kind it started in
        /// isInventoryScan, which StopScan uses to stop it; unlike ScanRead2, SDK failures here
        /// propagate to the caller.
        /// </summary>
        private void ScanRead(bool invertory, LLRP.Command command)
        {
            currentCommand = command;

            reader.Actions.PreFilters.DeleteAll();
            if (invertory)
            {
                isInventoryScan = true;
                reader.Actions.Inventory.Perform();
            }
            else
            {
                isInventoryScan = false;
                reader.Actions.TagAccess.OperationSequence.DeleteAll();
                foreach (var item in command.Reads)
                {
                    if (item.BankId != RfidBankId.Epc)
                    {
                        var tagAccess = new TagAccess();
                        var op = new TagAccess.Sequence.Operation(new TagAccess.Sequence(tagAccess, tagAccess));
                        op.AccessOperationCode = ACCESS_OPERATION_CODE.AccessOperationRead;
                        op.ReadAccessParams.AccessPassword = command.AccessPassword;
                        op.ReadAccessParams.MemoryBank = ToMemoryBank(item.BankId);
                        op.ReadAccessParams.Count = item.LengthInWords;
                        op.ReadAccessParams.Offset = item.OffsetInWords;
                        reader.Actions.TagAccess.OperationSequence.Add(op);
                    }
                }

                reader.Actions.TagAccess.OperationSequence.PerformSequence();
            }
        }

        /// <summary>
        /// Maps to the SDK bank; None or any unlisted value falls back to the EPC bank.
        /// </summary>
        private MEMORY_BANK ToMemoryBank(RfidBankId id)
        {
            switch (id)
            {
                case RfidBankId.Reserved: return MEMORY_BANK.MemoryBankReserved;
                case RfidBankId.Epc: return MEMORY_BANK.MemoryBankEpc;
                case RfidBankId.Tid: return MEMORY_BANK.MemoryBankTid;
                case RfidBankId.User: return MEMORY_BANK.MemoryBankUser;
            }
            return MEMORY_BANK.MemoryBankEpc;
        }

        /// <summary>
        /// Reverse mapping: an SDK bank outside the four known ones becomes None.
        /// </summary>
        private RfidBankId FromMemoryBank(MEMORY_BANK memory_bank)
        {
            if (memory_bank == MEMORY_BANK.MemoryBankEpc) return RfidBankId.Epc;
            if (memory_bank == MEMORY_BANK.MemoryBankTid) return RfidBankId.Tid;
            if (memory_bank == MEMORY_BANK.MemoryBankUser) return RfidBankId.User;
            if (memory_bank == MEMORY_BANK.MemoryBankReserved) return RfidBankId.Reserved;
            return RfidBankId.None;
        }

        /// <summary>
        /// Stops whichever kind of scan is running, then purges buffered tags so results from this
        /// scan are not reported later. Both steps swallow errors, so calling it when nothing is
        /// running does not throw.
        /// </summary>
        private void StopScan2(bool isInventoryScan)
        {
            try
            {
                if (isInventoryScan)
                {
                    reader.Actions.Inventory.Stop();
                }
                else
                {
                    reader.Actions.TagAccess.StopAccess();
                }
            }
            catch (Exception)
            { }
            try
            {
                reader.Actions.PurgeTags();
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Counterpart for scans started by ScanRead: an access scan is stopped by stopping the
        /// operation sequence, and the buffer is not purged.
        /// </summary>
        private void StopScan(bool isInventoryScan)
        {
            try
            {
                if (isInventoryScan)
                {
                    reader.Actions.Inventory.Stop();
                }
                else
                {
                    reader.Actions.TagAccess.OperationSequence.StopSequence();
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Acts only from Scanning or Ready, so it never interrupts a write. The flag is raised
        /// before taking lockReadStop, so events already waiting on that lock drop their tags.
        /// State becomes Ready first, which also makes a pending start worker give up in ScanRead2.
        /// Inside the lock, the session list is cleared and the scan stopped before the flag is
        /// lowered.
        /// </summary>
        public override void StopReading()
        {
            if (state != RfidReaderState.Scanning && state != RfidReaderState.Ready)
                return;
            stopingReading = true;
            if (state != RfidReaderState.Ready)
            {
                SetState(RfidReaderState.Ready);
            }
            keyDowned = false;
            lock (lockReadStop)
            {
                sessionTags.Clear();
                StopScan2(isInventoryScan);
                stopingReading = false;
            }
        }

        /// <summary>
        /// Routes a trigger press or release. While a write is armed, it starts or stops writing;
        /// otherwise TriggerMode decides. In KeyDown mode, reading lasts while the key is held. In
        /// ShortKeyPressAndRelease mode, a first press starts reading and its release only clears
        /// starting; the next press finds state Scanning and does nothing, and its release stops
        /// reading. Other modes leave the trigger unused.
        /// </summary>
        private void ProcessStartStopByTrigger(bool start)
        {
            if (reader == null)
                return;
            if (writing)
            {
                if (start)
                    StartWriting();
                else
                    StopWriting();
            }
            else
            {
                switch (TriggerMode)
                {
                    case RfidTriggerMode.KeyDown:
                        if (start)
                            StartReading();
                        else
                            StopReading();
                        break;
                    case RfidTriggerMode.ShortKeyPressAndRelease:
                        if (start)
                        {
                            if (state == RfidReaderState.Ready)
                            {
                                StartReading();
                            }
                        }
                        else
                        {
                            if (starting)
                            {
                                starting = false;
                            }
                            else
                            {
                                StopReading();
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Validates and arms a write. A null command, or one with no write params, throws; a
        /// disabled reader, a state other than Ready, or a write already armed returns quietly. The
        /// antennas switch to session S0 first. Without immediately, the write waits for the next
        /// trigger press. With it, the write starts now and keyDowned is set, so the next trigger
        /// release calls StopWriting.
        /// </summary>
        protected override void WriteTagsInt(RfidWriteCommand command, bool immediately)
        {
            if (command == null)
                throw new ArgumentNullException("command");
            if (command.WriteParams.Count == 0)
                throw new ArgumentException("Банки для записи не заданы.");
            if (!Enabled)
                return;
            if (state != RfidReaderState.Ready)
                return;
            if (state == RfidReaderState.Writing)
                return;
            if (writing)
                return;

            LoadBannedTags();
            SetSingulationControl(InventorySession.S0, false);
            cmdWrite = command;
            writing = true;
            if (immediately)
            {
                keyDowned = true;
                StartWriting();
            }
        }

        /// <summary>
        /// Runs only from Ready with the reader enabled. It binds the command data and builds the
        /// LLRP command, then hands Write2 to the thread pool, so it returns before any tag is
        /// touched. Success and failure both end with StopWriting, which returns the reader to
        /// Ready, before the outcome callback runs.
        /// </summary>
        private void StartWriting()
        {
            if (!Enabled)
                return;
            if (state != RfidReaderState.Ready)
                return;

            if (state == RfidReaderState.Writing)
                return;

            writeCanceled = false;
            SetState(RfidReaderState.Writing);
            cmdWrite.DataBind();
            var command = new LLRP.Command(cmdWrite);
            bool writeLock = false;
            int writesWithData = 0;
            bool writeTid = false;
            // Only writes that carry data are counted and checked for lock requests.
            foreach (var item in command.Writes)
            {
                if (item.Data != null && item.Data.Length > 0)
                {
                    writesWithData++;
                    writeLock |= item.Lock == LockPayload.WriteLock;
                    writeTid |= item.Lock == LockPayload.PermaLockView;
                }
            }
            if (writeLock)
            {
                if (!IsOnlyTID())
                {
                    throw new Exception("Блокирование меток разрешено только при наличии единственного фильтра по TID");
                }                
            }

            ThreadPool.QueueUserWorkItem(delegate
            {
                try
                {
                    if (!Write2(command))
                        throw new Exception("Ошибка WriteData");
                    StopWriting();
                    OnSuccessfulWrite(cmdWrite);
                }
                catch (Exception ex)
                {
                    // A locked tag gets its own log line and a long toast, shown on the UI thread
                    // through FormStack; other failures are only logged.
                    if (tagLockedError)
                    {
                        Alnotor.Compact.Core.Log.Write("Запись метки не удалась. Метка защищена от записи!", ex);
                        FormStack.InvokeIfNeeded(() => Toast.MakeText(FormStack.OwnerForm, "Метка защищена от записи!!! Попробуйте другую метку", ToastLength.Long).Show());
                    }
                    else
                    {
                        Alnotor.Compact.Core.Log.Write("Запись метки не удалась.", ex);
                    }
                    StopWriting();
                    OnFailedWrite(cmdWrite, ex, null);
                }
            });
        }

        /// <summary>
        /// Cancels a write from any thread. The flag and writeEvent.Set let Write2 leave its wait
        /// and its loop at once, and StopAccess halts the SDK access. The write worker also calls
        /// this after Write2 ends, so writeCanceled stays true until StartWriting clears it.
        /// </summary>
        private void StopWriting()
        {
            writeCanceled = true;
            if (writeEvent != null)

            {
                writeEvent.Set();
            }
            try
            {
                reader.Actions.TagAccess.StopAccess();
            }
            catch (Exception)
            { }
            SetState(RfidReaderState.Ready);
            keyDowned = false;
            writing = false;
        }

        private bool IsOnlyTID()
        {
            return true;
        }

        /// <summary>
        /// True only when every element is true; an empty array gives true.
        /// </summary>
        private bool IsAllWritesDone(bool[] values)
        {
            bool all = true;
            foreach (var item in values)
            {
                all &= item;
            }
            return all;
        }

        /// <summary>
        /// Writes each entry as its own SDK write access and waits for its outcome before moving
        /// on, then applies any requested permalocks in one lock access. The whole pass repeats
        /// until it succeeds, StopWriting cancels it, or a tag reports locked memory, so with no
        /// tag in range it keeps retrying. It returns true only after a successful pass; an
        /// exception is logged and gives false.
        /// </summary>
        private bool Write2(LLRP.Command command)
        {
            bool res = false;
            try
            {
                Console.WriteLine("StartWrite2");

                AccessFilter filter = null;

                // The prefilters narrow the write to matching tags through pattern A with an
                // all-ones mask, so every bit of the pattern must match. With several prefilters,
                // each pass overwrites pattern A, leaving the last one in effect.
                if (command.Prefilters != null && command.Prefilters.Count > 0)
                {
                    filter = new AccessFilter();

                    foreach (PreFilter item in command.Prefilters)
                    {
                        filter.AccessFilterMatchPattern = FILTER_MATCH_PATTERN.A;
                        filter.TagPatternA.SetTagPattern(item.Data);
                        filter.TagPatternA.BitOffset = item.OffsetInBits;
                        filter.TagPatternA.MemoryBank = ToMemoryBank(item.BankId);
                        filter.TagPatternA.TagPatternBitCount = item.LengthInBits;
                        byte[] mask = new byte[item.Data.Length];
                        for (int i = 0; i < mask.Length; i++)
                        {
                            mask[i] = 0xFF;
                        }
                        filter.TagPatternA.SetTagMask(mask);
                        filter.TagPatternA.TagMaskBitCount = item.LengthInBits;

                    }
                }
                // Created before the loop and disposed in finally under readobj, because
                // OnEventRead and OnEventStatus may still call Set from the SDK thread.
                writeEvent = new ManualResetEvent(false);

                do
                {
                    tagLockedError = false;
                    var locks = new Dictionary<RfidBankId, LOCK_PRIVILEGE>();
                    bool res1 = false;
                    bool first = true;
                    // One result per write; an entry with no data counts as done. Once an entry
                    // fails, the next entry is not attempted and the pass ends.
                    bool[] writeResults = new bool[command.Writes.Count];
                    for (int i = 0; i < command.Writes.Count; i++)
                    {
                        if (writeCanceled)
                        {
                            res1 = false;
                            break;
                        }
                        if (!first && !writeResults[i - 1])
                        {
                            res1 = false;
                            break;
                        }
                        var subitem = command.Writes[i];

                        if (subitem.DataLength > 0 && subitem.Data.Length != 0)
                        {
                            tagLockedError = false;
                            // The data becomes a hex string with four hex digits per 16-bit word,
                            // which is why the word count below is the string length divided by 4.
                            // For example, 24 digits write 6 words.
                            string data = HexString.GetString(BitStream.RotateBytes(subitem.Data));
                            var writeAccessParams = new TagAccess.WriteAccessParams(new TagAccess());
                            writeAccessParams.MemoryBank = ToMemoryBank(subitem.BankId);
                            writeAccessParams.Offset = subitem.OffsetInWords;
                            writeAccessParams.AccessPassword = command.AccessPassword;
                            // In the Gen2 layout, word 0 of the EPC bank holds the CRC. A write
                            // starting there is moved to word 1 and its first data word is
                            // dropped: a 32-digit string at offset 0 becomes 28 digits, or 7
                            // words, at offset 1.
                            if (subitem.BankId == RfidBankId.Epc && subitem.OffsetInWords == 0)
                            {
                                writeAccessParams.Offset = 1;
                                data = data.Substring(4);
                            }
                            writeAccessParams.WriteDataLength = data.Length / 4;
                            writeAccessParams.SetWriteData(data);

                            // Requested locks are collected per bank and applied only after all
                            // writes succeed. A second lock request for the same bank makes Add
                            // throw, which ends Write2 through the outer catch.
                            if (subitem.Lock == LockPayload.WriteLock || subitem.Lock == LockPayload.PermaLockView)
                            {
                                locks.Add(subitem.BankId, LOCK_PRIVILEGE.LockPrivilegePermaLock);
                            }

                            // Any running access is stopped and the reader is given 150 ms before
                            // the write. The event is reset and writeAccessDone cleared before the
                            // write starts, so only this access's result is seen.
                            try
                            {
                                reader.Actions.TagAccess.StopAccess();
                            }
                            catch (Exception)
                            { }
                            Thread.Sleep(150);
                            writeEvent.Reset();
                            isWriteProcess = true;
                            writeAccessDone = false;
                            try
                            {
                                // A write the SDK refuses is ignored here. The wait then ends by
                                // timeout or by a signal, with writeAccessDone still false, and
                                // the entry counts as failed.
                                reader.Actions.TagAccess.WriteEvent(writeAccessParams, filter, null);
                            }
                            catch (Exception)
                            {
                            }

                            // The wait ends when OnEventRead reports a result, an access-stop
                            // status arrives, StopWriting signals, or 5 seconds pass. Only
                            // writeAccessDone tells these cases apart.
                            writeEvent.WaitOne(5000);
                            isWriteProcess = false;

                            if (writeCanceled)
                            {
                                res1 = false;
                                break;
                            }
                            if (first)
                            {
                                first = false;
                                res1 = writeAccessDone;
                            }
                            else
                            {
                                res1 &= writeAccessDone;
                            }
                            writeResults[i] = writeAccessDone;
                            // A locked tag ends this pass, and the do-while condition then ends
                            // Write2 without retrying.
                            if (tagLockedError)
                            {
                                break;
                            }
                        }
                        else
                        {
                            writeResults[i] = true;
                        }
                        Thread.Sleep(150);
                    }

                    // The lock access runs only when nothing was canceled, every write succeeded,
                    // and at least one lock was requested. Its result joins res1 the same way a
                    // write's result does.
                    if (!writeCanceled && IsAllWritesDone(writeResults) && locks.Count > 0)
                    {
                        var lockParams = new TagAccess.LockAccessParams(new TagAccess());
                        lockParams.AccessPassword = command.AccessPassword;
                        foreach (var item in locks)
                        {
                            var fldName = ToLockDataField(item.Key);
                            lockParams.SetLockPrivilege(fldName, item.Value);
                        }

                        try
                        {
                            reader.Actions.TagAccess.StopAccess();
                        }
                        catch (Exception)
                        { }
                        Thread.Sleep(150);
                        writeEvent.Reset();
                        isWriteProcess = true;
                        writeAccessDone = false;
                        try
                        {
                            reader.Actions.TagAccess.LockEvent(lockParams, filter, null);
                        }
                        catch (Exception)
                        {
                        }
                        writeEvent.WaitOne(5000);
                        isWriteProcess = false;

                        res1 &= writeAccessDone;
                    }
                    if (res1)
                    {
                        res = true;
                    }
                } while (!res && !writeCanceled && !tagLockedError);
            }
            catch (Exception ex)
            {
                Alnotor.Compact.Core.Log.Write("Write2 error", ex);
            }
            finally
            {
                // Cleanup runs even after an exception, so isWriteProcess is cleared and
                // OnEventRead returns to read handling.
                isWriteProcess = false;
                lock (readobj)
                {
                    writeEvent.Dispose();
                    writeEvent = null;
                }
            }
            return res;
        }

        /// <summary>
        /// Maps a bank to the SDK lock field; Reserved, None and any unlisted value map to the
        /// access password field.
        /// </summary>
        private LOCK_DATA_FIELD ToLockDataField(RfidBankId bankId)
        {
            switch (bankId)
            {
                case RfidBankId.Epc: return LOCK_DATA_FIELD.LockEpcMemory;
                case RfidBankId.Tid: return LOCK_DATA_FIELD.LockTidMemory;
                case RfidBankId.User: return LOCK_DATA_FIELD.LockUserMemory;
            }
            return LOCK_DATA_FIELD.LockAccessPassword;
        }

        /// <summary>
        /// Queues every write as one operation sequence and performs it with the access filter in a
        /// single call, then pauses 2 seconds. It returns true whenever no exception occurs, since
        /// per-tag results are not collected here, and false after any exception.
        /// </summary>
        private bool Write(LLRP.Command command)
        {
            try
            {
                reader.Actions.PreFilters.DeleteAll();
                AccessFilter filter = null;
                if (command.Prefilters != null && command.Prefilters.Count > 0)
                {
                    filter = new AccessFilter();
                    foreach (PreFilter item in command.Prefilters)
                    {
                        filter.AccessFilterMatchPattern = FILTER_MATCH_PATTERN.A;
                        filter.TagPatternA.SetTagPattern(item.Data);
                        filter.TagPatternA.BitOffset = item.OffsetInBits;
                        filter.TagPatternA.MemoryBank = ToMemoryBank(item.BankId);
                        filter.TagPatternA.TagPatternBitCount = item.LengthInBits;
                        byte[] mask = new byte[item.Data.Length];
                        for (int i = 0; i < mask.Length - 1; i++)
                        {
                            mask[i] = 0xFF;
                        }
                        filter.TagPatternA.SetTagMask(mask);
                        filter.TagPatternA.TagMaskBitCount = item.LengthInBits;
                    }
                }

                bool res = false;
                reader.Actions.TagAccess.OperationSequence.DeleteAll();
                foreach (LLRP.AccessWrite item in command.Writes)
                {
                    var tagAccess = new TagAccess();
                    var op = new TagAccess.Sequence.Operation(new TagAccess.Sequence(tagAccess, tagAccess));
                    op.AccessOperationCode = ACCESS_OPERATION_CODE.AccessOperationWrite;
                    op.WriteAccessParams.AccessPassword = command.AccessPassword;
                    op.WriteAccessParams.MemoryBank = ToMemoryBank(item.BankId);
                    op.WriteAccessParams.WriteDataLength = item.DataLength;
                    op.WriteAccessParams.Offset = item.OffsetInWords;
                    op.WriteAccessParams.SetWriteData(item.Data);
                    reader.Actions.TagAccess.OperationSequence.Add(op);
                    res |= item.Lock == LockPayload.WriteLock || item.Lock == LockPayload.PermaLockView;
                }

                reader.Actions.TagAccess.OperationSequence.PerformSequence(filter, null, null);
                Thread.Sleep(2000);
                return true;
            }
            catch (Exception)
            {

            }
            return false;
        }
    }
}
