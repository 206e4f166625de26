/*
 * Builds Android preference screens for the barcode decoders of a ScannerConfig and copies the
 * values stored for those screens back into the config. The screens are made at runtime by
 * reflection over cfg.DecoderParams, its decoder objects and UpcEanParams, so each public enum,
 * int or bool property gets a preference without hand-written XML. The UI side and the load side
 * build each preference key with the same helpers, which is how a value edited on a screen reaches
 * the matching property. LoadScannerConfig reads the default shared preferences into the config,
 * and SettingsOnCreatePreferences and SettingsOnViewCreated are called by a preference fragment to
 * supply or extend its screens.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Hardware.Camera2;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V7.Preferences;
using Android.Util;
using Android.Views;
using Android.Widget;
using Alnotor.Warehouse.Compact;
using Alnotor.Warehouse.Compact.Helpers.Scanner;
using Alnotor.Warehouse.Compact.Preferences;
using Java.Lang;
using Java.Util;
using Symbol.XamarinEMDK.Barcode;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Object = System.Object;

namespace Alnotor.Compact.Core.Zebra.EmdkX
{
    /// <summary>
    /// One shared instance holds the key scheme and screen builders, so UI and loading code always
    /// agree on key names.
    /// </summary>
    public class EmdkScannerParamUtils
    {
        /// <summary>
        /// Every decoder key starts with this prefix: enable keys end in "_enabled", decoder
        /// screens in "_screen", and decoder property keys append "_" and the property name to the
        /// screen key.
        /// </summary>
        const string DECODERS_PREFIX = "ms_emdk_decoders_";
        /// <summary>
        /// Root screen keys handled here. The three decoder screen keys also start with
        /// DECODERS_PREFIX and end in "_screen", which matters for the dispatch order in
        /// SettingsOnCreatePreferences.
        /// </summary>
        const string SCAN_PREFS_SCREEN = "scanAppPreferences";
        const string INTERNAL_SCANNER_SCREEN = "hardInternalSettings";
        const string DECODERS_ENABLE_SCREEN = "ms_emdk_decoders_screen";
        const string DECODERS_CUSTOM_SCREEN = "ms_emdk_decoders_custom_screen";
        const string DECODERS_UPCEAN_SCREEN = "ms_emdk_decoders_upcean_screen";

        /// <summary>
        /// Created on first read of Instance and reused afterwards.
        /// </summary>
        static EmdkScannerParamUtils _instance;
        public static EmdkScannerParamUtils Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new EmdkScannerParamUtils();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Property types that get a preference. A Java enum binding passes through its base type,
        /// Java.Lang.Enum, because IsAlowedProperty also checks BaseType.
        /// </summary>
        static Type[] _allowedSettingsTypes = new Type[]
        {
            typeof(Java.Lang.Enum),
            typeof(Int32),
            typeof(bool),
        };

        Dictionary<string, bool> _savedCategoryStates = new Dictionary<string, bool>();

        EmdkScannerParamUtils()
        {
        }

        /// <summary>
        /// Enable keys of two-dimensional and postal symbologies. AddDecoderEnablePreferenceInt
        /// compares keys from GetDecoderEnableKey against this set and offers these checkboxes only
        /// when the scanner is an imager.
        /// </summary>
        static HashSet<string> Codes2D = new HashSet<string>()
        {
            "ms_emdk_decoders_AustralianPostal_enabled",    //Почтовый код для заказной почты в Австралии
            "ms_emdk_decoders_Aztec_enabled",               //Код Aztec
            "ms_emdk_decoders_CanadianPostal_enabled",      //Почтовый код для заказной почты в Канаде
            "ms_emdk_decoders_CompositeAB_enabled",         //Композитый код типа A/B
            "ms_emdk_decoders_CompositeC_enabled",          //Композитный код C
            "ms_emdk_decoders_DataMatrix_enabled",          //Код DataMatrix
            "ms_emdk_decoders_DutchPostal_enabled",         //Голландовый почтовый код заказной почты
            "ms_emdk_decoders_HanXin_enabled",              //Код HanX
            "ms_emdk_decoders_JapanesePostal_enabled",      //Почтовый код для заказной почты в Японии
            "ms_emdk_decoders_HanXin_enabled",              //Код HanX
            "ms_emdk_decoders_MaxiCode_enabled",            //Код Maxi
            "ms_emdk_decoders_MicroPdf_enabled",            //Код Micro PDF
            "ms_emdk_decoders_MicroQr_enabled",             //Код Micro QR
            "ms_emdk_decoders_Pdf417_enabled",              //Код PDF417
            "ms_emdk_decoders_QrCode_enabled",              //Код QR
            "ms_emdk_decoders_UkPostal_enabled",            //Почтовый код для заказной почты в Англии
        };

        /// <summary>
        /// Each step overwrites only properties whose key is present in the default shared
        /// preferences, so values never saved keep whatever cfg already held. Enable flags come
        /// first; the next two steps exclude Enabled and touch other properties only.
        /// </summary>
        public void LoadScannerConfig(ScannerConfig cfg, Context ctx)
        {
            SetDecodersEnable(cfg, ctx);
            SetDecodersCustomSettings(cfg, ctx);
            SetDecoderUPCEANSettings(cfg, ctx);
        }

        /// <summary>
        /// s is the key of the screen the fragment is asked to show. True means this class set
        /// parentFragment.PreferenceScreen; false leaves the fragment to inflate its own screen.
        /// The exact keys must be tested before IsSpecificDecoderScreen, since
        /// "ms_emdk_decoders_screen" also starts with the prefix and ends in "_screen" and would
        /// otherwise be taken for a decoder screen.
        /// </summary>
        public bool SettingsOnCreatePreferences(PreferenceFragmentCompat parentFragment, Bundle bundle, string s, ScannerConfig cfg)
        {
            if (s == INTERNAL_SCANNER_SCREEN)
            {
                OnCreateInternalScannerScreen(parentFragment, bundle, s, cfg);
                return true;
            }
            if (s == DECODERS_ENABLE_SCREEN)
            {
                OnCreateDecoderEnableScreen(parentFragment, bundle, s, cfg);
                return true;
            }
            else if (s == DECODERS_CUSTOM_SCREEN)
            {
                OnCreateDecoderCustomScreen(parentFragment, bundle, s, cfg);
                return true;
            }
            else if (s == DECODERS_UPCEAN_SCREEN)
            {
                OnCreateDecoderUPCEANScreen(parentFragment, bundle, s, cfg);
                return true;
            }
            else if (IsSpecificDecoderScreen(s))
            {
                OnCreateCustomSpecificDecoderScreen(parentFragment, bundle, s, cfg);
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Called after the fragment view exists so the internal scanner entry can be attached to
        /// the app's own scan settings screen.
        /// </summary>
        public void SettingsOnViewCreated(PreferenceFragmentCompat prefFragment, ScannerConfig cfg)
        {
            UpdateScanPreferenceScreen(prefFragment, cfg);
        }

        /// <summary>
        /// Matches keys from GetDecoderCustomScreenKey, for example "ms_emdk_decoders_Aztec_screen"
        /// for a decoder type named AztecDecoder.
        /// </summary>
        bool IsSpecificDecoderScreen(string key)
        {
            if (key == null)
            {
                return false;
            }
            return key.StartsWith(DECODERS_PREFIX) && key.EndsWith("_screen");
        }

        /// <summary>
        /// Picks the first decoder, in reflection order, whose printable name occurs anywhere in
        /// the requested key and shows its property screen. If no decoder name matches, the
        /// fragment's screen is left unchanged.
        /// </summary>
        private void OnCreateCustomSpecificDecoderScreen(PreferenceFragmentCompat parentFragment, Bundle bundle, string s, ScannerConfig cfg)
        {
            ContextThemeWrapper wrappedContext = CreateContextWrapper(parentFragment);

            foreach (PropertyInfo pi in cfg.DecoderParams.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public))
            {
                var decoder = pi.GetValue(cfg.DecoderParams) as ScannerConfig.DecoderParameters.BaseDecoder;
                if (decoder == null)
                    continue;
                var decoderName = GetDecoderPrintableName(decoder);
                if (!s.Contains(decoderName))
                    continue;
                parentFragment.PreferenceScreen = CreateCustomDecoderPreferenceScreen(decoder, wrappedContext, 
                    parentFragment.PreferenceManager);
                return;
            }
        }

        private void OnCreateDecoderUPCEANScreen(PreferenceFragmentCompat parentFragment, Bundle bundle, string s, ScannerConfig cfg)
        {
            ContextThemeWrapper wrappedContext = CreateContextWrapper(parentFragment);

            var screen = CreateDecoderUPCEANScreen(parentFragment.PreferenceManager, wrappedContext, cfg);
            parentFragment.PreferenceScreen = screen;
        }

        private void OnCreateDecoderCustomScreen(PreferenceFragmentCompat parentFragment, Bundle bundle, string s, ScannerConfig cfg)
        {
            ContextThemeWrapper wrappedContext = CreateContextWrapper(parentFragment);

            var screen = CreateCustomDecodersScreen(parentFragment.PreferenceManager, wrappedContext, cfg);
            parentFragment.PreferenceScreen = screen;
        }

        private void OnCreateDecoderEnableScreen(PreferenceFragmentCompat parentFragment, Bundle bundle, string s, ScannerConfig cfg)
        {
            ContextThemeWrapper wrappedContext = CreateContextWrapper(parentFragment);

            var screen = CreateDecoderEnableScreen(parentFragment.PreferenceManager, wrappedContext);
            AddDecoderEnablePreferenceToScreen(wrappedContext, screen, cfg);
            parentFragment.PreferenceScreen = screen;
        }

        private void OnCreateInternalScannerScreen(PreferenceFragmentCompat parentFragment, Bundle bundle, string s, ScannerConfig cfg)
        {
            ContextThemeWrapper wrappedContext = CreateContextWrapper(parentFragment);

            var screen = CreateInternalScannerScreen(parentFragment.PreferenceManager, wrappedContext, cfg);
            parentFragment.PreferenceScreen = screen;
        }

        /// <summary>
        /// Screens are not persistent, so only the leaf preferences inside them store values. With
        /// no excludes, every allowed property of UpcEanParams appears, keyed through
        /// GetUPCEANPropertyKeyName.
        /// </summary>
        private PreferenceScreen CreateDecoderUPCEANScreen(PreferenceManager manager, ContextThemeWrapper ctw, ScannerConfig cfg)
        {
            var result = manager.CreatePreferenceScreen(ctw);
            result.Key = DECODERS_UPCEAN_SCREEN;
            result.Title = "Настройки UPC/EAN";
            result.Persistent = false;
            AddObjectPreferencesByProperties(result, cfg.DecoderParams.UpcEanParams, new string[] { }, ctw,
                GetUPCEANPropertyKeyName);
            return result;
        }

        /// <summary>
        /// obj is ignored; an example result is "ms_emdk_decoders_upcean_screen_" followed by the
        /// property name. SetDecoderUPCEANSettings uses the same builder to read the value back.
        /// </summary>
        internal string GetUPCEANPropertyKeyName(object obj, string propertyName)
        {
            return DECODERS_UPCEAN_SCREEN +"_"+ propertyName;
        }

        PreferenceScreen CreateCustomDecodersScreen(PreferenceManager manager, ContextThemeWrapper ctw, ScannerConfig cfg)
        {
            var result = manager.CreatePreferenceScreen(ctw);
            result.Key = DECODERS_CUSTOM_SCREEN;
            result.Title = "Настройки типов ШК";
            result.Persistent = false;
            AddCustomDecoderScreens(ctw, result, cfg);
            return result;
        }

        /// <summary>
        /// Nests the enable, per-type and UPC/EAN screens under one entry. It uses the same
        /// builders as the standalone screens, so keys are identical whichever route the user
        /// takes.
        /// </summary>
        private PreferenceScreen CreateInternalScannerScreen(PreferenceManager manager, ContextThemeWrapper ctw, ScannerConfig cfg)
        {
            PreferenceScreen result = manager.CreatePreferenceScreen(ctw);
            result.Key = INTERNAL_SCANNER_SCREEN;
            result.Title = "Настройки сканера";
            result.Persistent = false;
            var screenDE = CreateDecoderEnableScreen(result.PreferenceManager, ctw);
            AddDecoderEnablePreferenceToScreen(ctw, screenDE, cfg);
            result.AddPreference(screenDE);
            var screenD = CreateCustomDecodersScreen(result.PreferenceManager, ctw, cfg);
            result.AddPreference(screenD);
            var upcean = CreateDecoderUPCEANScreen(result.PreferenceManager, ctw, cfg);
            result.AddPreference(upcean);
            return result;
        }

        /// <summary>
        /// Returns an empty screen. The callers fill it with AddDecoderEnablePreferenceToScreen.
        /// </summary>
        private PreferenceScreen CreateDecoderEnableScreen(PreferenceManager manager, ContextThemeWrapper ctw)
        {
            var screen = manager.CreatePreferenceScreen(ctw);
            screen.Key = DECODERS_ENABLE_SCREEN;
            screen.Persistent = false;
            screen.Title = "Считываемые ШК";
            return screen;
        }

        /// <summary>
        /// Acts only on the root scan settings screen. The FindPreference check keeps repeated view
        /// creation from adding a second internal scanner entry, and the "hardShowSettings"
        /// preference, when present, is hidden.
        /// </summary>
        private void UpdateScanPreferenceScreen(PreferenceFragmentCompat prefFragment, ScannerConfig cfg)
        {
            if (prefFragment.PreferenceScreen == null)
                return;
            if (prefFragment.PreferenceScreen.Key != SCAN_PREFS_SCREEN)
                return;

            PreferenceScreen internalScannerScreen;

            internalScannerScreen = prefFragment.PreferenceScreen.FindPreference(INTERNAL_SCANNER_SCREEN) as PreferenceScreen;
            if (internalScannerScreen == null)
            {
                var ctw = CreateContextWrapper(prefFragment);
                internalScannerScreen = CreateInternalScannerScreen(prefFragment.PreferenceScreen.PreferenceManager, ctw, cfg);
                prefFragment.PreferenceScreen.AddPreference(internalScannerScreen);
            }
            var showSettings = prefFragment.PreferenceScreen.FindPreference("hardShowSettings");
            if (showSettings != null)
            {
                showSettings.Visible = false;
            }
        }

        /// <summary>
        /// Resolves the theme's preferenceTheme attribute to its style resource so that preferences
        /// created in code are built on that theme. Every screen builder here takes the wrapper
        /// this returns.
        /// </summary>
        private ContextThemeWrapper CreateContextWrapper(PreferenceFragmentCompat prefFragment)
        {
            var outValue = new TypedValue();
            prefFragment.Context.Theme.ResolveAttribute(Resource.Attribute.preferenceTheme, outValue, true);
            return new ContextThemeWrapper(prefFragment.Context, outValue.ResourceId);
        }

        /// <summary>
        /// Offers one checkbox per DecoderParams property. Values that are not decoders arrive as
        /// null and are dropped inside AddDecoderEnablePreferenceInt.
        /// </summary>
        private void AddDecoderEnablePreferenceToScreen(ContextThemeWrapper ctw, PreferenceScreen screen, ScannerConfig cfg)
        {
            foreach (PropertyInfo pi in cfg.DecoderParams.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public))
            {
                var decoder = pi.GetValue(cfg.DecoderParams) as ScannerConfig.DecoderParameters.BaseDecoder;
                AddDecoderEnablePreferenceInt(ctw, screen, decoder, cfg);
            }
        }

        /// <summary>
        /// Decoders with no editable property besides Enabled return null and get no subscreen.
        /// </summary>
        private void AddCustomDecoderScreens(ContextThemeWrapper ctw, PreferenceScreen screen, ScannerConfig cfg)
        {
            foreach (PropertyInfo pi in cfg.DecoderParams.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public))
            {
                var decoder = pi.GetValue(cfg.DecoderParams) as ScannerConfig.DecoderParameters.BaseDecoder;
                if (decoder != null)
                {
                    PreferenceScreen decoderScreen = CreateCustomDecoderPreferenceScreen(decoder, ctw, screen.PreferenceManager);
                    if (decoderScreen != null)
                    {
                        screen.AddPreference(decoderScreen);
                    }
                }
            }
        }

        /// <summary>
        /// A property qualifies when its type, or its base type, is in _allowedSettingsTypes, its
        /// name is not in excludes, and its name does not begin with "Jni".
        /// </summary>
        bool IsAlowedProperty(PropertyInfo pi, string[] excludes)
        {
            if (_allowedSettingsTypes.Contains(pi.PropertyType)
                || _allowedSettingsTypes.Contains(pi.PropertyType.BaseType))
            {
                if (!excludes.Contains(pi.Name))
                {
                    if (!pi.Name.StartsWith("Jni"))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The allowed properties are counted first so that a decoder whose only setting is Enabled
        /// yields null instead of an empty subscreen. Enabled is excluded because the enable screen
        /// already controls it.
        /// </summary>
        PreferenceScreen CreateCustomDecoderPreferenceScreen(ScannerConfig.DecoderParameters.BaseDecoder decoder, ContextThemeWrapper ctw, PreferenceManager manager)
        {
            PropertyInfo[] pis = decoder.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public);

            int propCount = 0;
            foreach (PropertyInfo pi in pis)
            {
                if (IsAlowedProperty(pi, new string[] { "Enabled" }))
                {
                    propCount++;
                }
            }
            if (propCount == 0)
            {
                return null;
            }
            PreferenceScreen screen = manager.CreatePreferenceScreen(ctw);
            screen.Key = GetDecoderCustomScreenKey(decoder);
            screen.Persistent = false;
            screen.Title = GetDecoderPrintableName(decoder);

            // Property keys hang off the screen key, for example "ms_emdk_decoders_Aztec_screen_"
            // followed by the property name, matching what SetDecoderCustomSettings reads.
            AddObjectPreferencesByProperties(screen, decoder, new string[] { "Enabled" }, ctw,
                GetDecoderCustomPropertyKey);

            return screen;
        }

        /// <summary>
        /// Builds one preference per allowed property, sets its key through propertyKeyGetter and
        /// seeds its default from the object's current value. The key is assigned before anything
        /// can throw, so the log line can name the failing setting. A property that fails is
        /// skipped and the rest of the screen is still built.
        /// </summary>
        private void AddObjectPreferencesByProperties(PreferenceScreen screen, object obj, string[] excludeArr, ContextThemeWrapper ctw, 
            Func<object, string, string> propertyKeyGetter)
        {
            foreach (PropertyInfo pi in obj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public))
            {
                if (IsAlowedProperty(pi, excludeArr))
                {
                    var simplePref = CreateSimplePreference(pi, obj, ctw);
                    if (simplePref != null)
                    {
                        try
                        {
                            simplePref.Key = propertyKeyGetter.Invoke(obj, pi.Name);
                            SetDefaultValueOfObject(simplePref, obj, pi.Name);

                            screen.AddPreference(simplePref);
                        }
                        catch (TargetInvocationException)
                        {
                            Log.Write("Ошибка установки настройки " + simplePref.Key);
                            continue;
                        }
                        catch (System.Exception error)
                        {
                            Log.Write("Ошибка установки настройки " + simplePref.Key);
                            Log.Write(error);
                            continue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A default only takes effect while no value is stored under the key, so the object's
        /// current value shows until the user changes it. Java enums are stored as their ToString()
        /// text, which SetObjectPropertyValue later matches against the enum's static property
        /// names.
        /// </summary>
        private void SetDefaultValueOfObject(Preference pref, object obj, string propertyName)
        {
            var value = GetObjectPropertyValue(obj, propertyName);

            if (value != null)
            {
                if (value is bool)
                    pref.SetDefaultValue((bool)value);
                else if (value is int)
                    pref.SetDefaultValue((int)value);
                else if (value is string)
                    pref.SetDefaultValue((string)value);
                else if (value is Java.Lang.Enum)
                    pref.SetDefaultValue(value.ToString());
                else if (value is Java.Lang.Object)
                    pref.SetDefaultValue((Java.Lang.Object)value);
            }
         }

        /// <summary>
        /// Looks for a public instance property first, then a public field. Null means neither was
        /// found, and no default is set.
        /// </summary>
        private object GetObjectPropertyValue(object obj, string propertyName)
        {
            object result = obj.GetType().GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public);
            if (result != null)
                return ((PropertyInfo)result).GetValue(obj);
            result = obj.GetType().GetField(propertyName, BindingFlags.Instance | BindingFlags.Public);
            if (result != null)
                return ((FieldInfo)result).GetValue(obj);
            return null;
        }

        /// <summary>
        /// Turns a raw value from ISharedPreferences.All back into the property's type. A Java enum
        /// is found by comparing the stored string with the names of the enum type's public static
        /// properties, and the first match is assigned. When nothing matches, or the type has no
        /// such properties, the property keeps its value.
        /// </summary>
        private void SetObjectPropertyValue(PropertyInfo pi, object obj, object value)
        {
            if (pi.PropertyType.BaseType == typeof(Java.Lang.Enum))
            {
                PropertyInfo[] fields = pi.PropertyType.GetProperties(BindingFlags.Static | BindingFlags.Public);
                if (fields.Length == 0)
                {
                    return;
                }
                foreach (PropertyInfo fld in fields)
                {
                    if (fld.Name == (string)value)
                    {
                        Object fieldValue = fld.GetValue(null);
                        pi.SetValue(obj, fieldValue);
                        return;
                    }
                }
                return;
            }
            // Values read from settings.All arrive as Java wrapper objects, so a stored boolean is
            // unwrapped to a .NET bool before assignment.
            if (value is Java.Lang.Boolean)
            {
                pi.SetValue(obj, (value as Java.Lang.Boolean).BooleanValue());
                return;
            }
            // A stored int comes back the same way, as Java.Lang.Integer, and is unwrapped for
            // the .NET int property.
            if (value is Java.Lang.Integer)
            {
                pi.SetValue(obj, (value as Java.Lang.Integer).IntValue());
                return;
            }
            // Other values are assigned exactly as they come from settings.All.
            pi.SetValue(obj, value);
            return;
        }

        /// <summary>
        /// Chooses the widget from the property type: a Java enum gets a list of names, an int gets
        /// an integer editor and a bool gets a checkbox. A property typed as Java.Lang.Enum itself
        /// has that class, not a subclass, and returns null, which AddObjectPreferencesByProperties
        /// skips.
        /// </summary>
        Preference CreateSimplePreference(PropertyInfo pi, object obj, ContextThemeWrapper ctw)
        {
            if (pi.PropertyType.BaseType == typeof(Java.Lang.Enum))
            {
                return CreateSimpleEnumPreference(pi, obj, ctw);
            }
            else if (pi.PropertyType == typeof(Int32))
            {
                return CreateSimpleIntPreference(pi, obj, ctw);
            }
            else if (pi.PropertyType == typeof(bool))
            {
                return CreateSimpleBooleanPreference(pi, obj, ctw);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Only the title is set here; the caller assigns the key and the default.
        /// </summary>
        Preference CreateSimpleBooleanPreference(PropertyInfo pi, object obj, ContextThemeWrapper ctw)
        {
            CheckBoxPreference result = new CheckBoxPreference(ctw);
            result.Title = pi.Name;
            return result;
        }

        Preference CreateSimpleIntPreference(PropertyInfo pi, object obj, ContextThemeWrapper ctw)
        {
            EditIntPreference result = new EditIntPreference(ctw);
            result.Title = pi.Name;
            return result;
        }

        /// <summary>
        /// Entries and entry values are both the enum's static property names, so the stored string
        /// is exactly what SetObjectPropertyValue looks for. With no such properties there is
        /// nothing to choose from and null is returned.
        /// </summary>
        Preference CreateSimpleEnumPreference(PropertyInfo pi, object obj, ContextThemeWrapper ctw)
        {
            PropertyInfo[] fields = pi.PropertyType.GetProperties(BindingFlags.Static | BindingFlags.Public);
            if (fields.Length == 0)
            {
                return null;
            }
            EnumPreference result = new EnumPreference(ctw);
            result.Title = pi.Name;

            List<string> entries = new List<string>();
            foreach (PropertyInfo fld in fields)
            {
                entries.Add(fld.Name);
            }

            result.SetEntries(entries.ToArray<string>());
            result.SetEntryValues(entries.ToArray<string>());

            return result;
        }


        /// <summary>
        /// Strips a trailing "Decoder" from the type name: AztecDecoder gives "Aztec". A name
        /// without that suffix is returned unchanged.
        /// </summary>
        static string GetDecoderPrintableName(ScannerConfig.DecoderParameters.BaseDecoder decoder)
        {
            var result = decoder.GetType().Name;
            if (result.EndsWith("Decoder"))
            {
                result = result.Substring(0, result.Length - "Decoder".Length);
            }
            return result;
        }

        /// <summary>
        /// Finds the DecoderParams property named decoderName. This succeeds only when that
        /// property is named exactly like the decoder type without its "Decoder" suffix.
        /// </summary>
        ScannerConfig.DecoderParameters.BaseDecoder GetDecoderByReflection(ScannerConfig cfg, string decoderName)
        {
            var decoderPi = cfg.DecoderParams.GetType().GetProperty(decoderName, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public);
            if (decoderPi == null)
            {
                return null;
            }
            return decoderPi.GetValue(cfg.DecoderParams) as ScannerConfig.DecoderParameters.BaseDecoder;
        }

        /// <summary>
        /// The enable key doubles as the Codes2D lookup: on a scanner whose type is not Imager,
        /// two-dimensional decoders get no checkbox. FindPreference keeps a second checkbox from
        /// being added for the same key. The default of true is replaced by the decoder's current
        /// Enabled value, and the checkbox is added only when GetDecoderByReflection finds the
        /// decoder under its printable name.
        /// </summary>
        private void AddDecoderEnablePreferenceInt(ContextThemeWrapper ctw, PreferenceScreen prefScreen, ScannerConfig.DecoderParameters.BaseDecoder decoder, ScannerConfig cfg)
        {
            if (decoder == null)
                return;
            var name = GetDecoderPrintableName(decoder);
            var decoderPrefKey = GetDecoderEnableKey(decoder);
            if (is2DCode(decoderPrefKey))
            {
                if (((EmdkXScannerBase)CommonDevice.Current.Scanner).scannerType != EmdkXScannerType.Imager)
                    return;
            }

            if (prefScreen.FindPreference(decoderPrefKey) == null)
            {
                CheckBoxPreference decoderPref = new CheckBoxPreference(ctw);
                decoderPref.Key = decoderPrefKey;
                decoderPref.Title = name;
                decoderPref.Visible = true;
                decoderPref.Enabled = true;
                decoderPref.SetDefaultValue(true);

                var decoderObj = GetDecoderByReflection(cfg, name);
                if (decoderObj != null)
                {
                    decoderPref.SetDefaultValue(decoderObj.Enabled);

                    prefScreen.AddPreference(decoderPref);
                }
            }
        }

        bool is2DCode(string key)
        {
            return Codes2D.Contains(key);
        }

        /// <summary>
        /// For example "ms_emdk_decoders_Aztec_enabled", the same key the checkboxes use and that
        /// SetDecodersEnable reads.
        /// </summary>
        internal string GetDecoderEnableKey(ScannerConfig.DecoderParameters.BaseDecoder decoder)
        {
            return DECODERS_PREFIX + GetDecoderPrintableName(decoder) + "_enabled";
        }

        static string GetDecoderCustomScreenKey(ScannerConfig.DecoderParameters.BaseDecoder decoder)
        {
            return DECODERS_PREFIX + GetDecoderPrintableName(decoder) + "_screen";
        }

        /// <summary>
        /// Writes true under the enable key of each decoder that is enabled. Keys of disabled
        /// decoders are neither written nor removed. The editor is opened only on the first write,
        /// so nothing is committed when no decoder is enabled.
        /// </summary>
        internal void SaveToPreferences(ScannerConfig config, Context context)
        {
            var sp = PreferenceManager.GetDefaultSharedPreferences(context);
            ISharedPreferencesEditor spEditor = null;

            foreach (PropertyInfo pi in config.DecoderParams.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public))
            {
                ScannerConfig.DecoderParameters.BaseDecoder decoder = null;
                try
                {
                    decoder = (ScannerConfig.DecoderParameters.BaseDecoder)pi.GetValue(config.DecoderParams);
                }
                catch
                {
                    continue;
                }
                try
                {
                    if (decoder.Enabled)
                    {
                        if (spEditor == null)
                        {
                            spEditor = sp.Edit();
                        }
                        var decoderKey = GetDecoderEnableKey(decoder);
                        spEditor.PutBoolean(decoderKey, true);
                    }
                }
                catch
                {

                }
            }

            if (spEditor != null)
            {
                // Commit writes synchronously, so the values are stored before this method
                // returns.
                spEditor.Commit();
            }
        }

        /// <summary>
        /// Static so it can serve as the key getter for both building decoder screens and reading
        /// their values back.
        /// </summary>
        internal static string GetDecoderCustomPropertyKey(object decoder, string propertyName)
        {
            return GetDecoderCustomScreenKey(decoder as ScannerConfig.DecoderParameters.BaseDecoder) + "_" + propertyName;
        }

        /// <summary>
        /// Only stored keys are applied, so the true default of GetBoolean is never used; a decoder
        /// with no stored key keeps its Enabled value from cfg.
        /// </summary>
        private void SetDecodersEnable(ScannerConfig cfg, Context context)
        {
            var settings = PreferenceManager.GetDefaultSharedPreferences(context);

            foreach (PropertyInfo pi in cfg.DecoderParams.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public))
            {
                var value = pi.GetValue(cfg.DecoderParams) as ScannerConfig.DecoderParameters.BaseDecoder;
                if (value != null)
                {
                    var decName = GetDecoderEnableKey(value);
                    if (settings.Contains(decName))
                    {
                        value.Enabled = settings.GetBoolean(decName, true);
                    }
                }
            }
        }

        private void SetDecodersCustomSettings(ScannerConfig cfg, Context context)
        {
            var settings = PreferenceManager.GetDefaultSharedPreferences(context);

            foreach (PropertyInfo pi in cfg.DecoderParams.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public))
            {
                var decoder = pi.GetValue(cfg.DecoderParams) as ScannerConfig.DecoderParameters.BaseDecoder;

                if (decoder != null)
                {
                    SetDecoderCustomSettings(decoder, settings);
                }
            }
        }

        private void SetDecoderCustomSettings(ScannerConfig.DecoderParameters.BaseDecoder decoder, ISharedPreferences settings)
        {
            SetObjectSettings(decoder, settings, new string[] { "Enabled" }, 
                GetDecoderCustomPropertyKey);
        }

        /// <summary>
        /// Walks the same allowed properties the screens show, with the same key getter, and
        /// applies each stored raw value through SetObjectPropertyValue. Properties with no stored
        /// key are left as they are.
        /// </summary>
        private void SetObjectSettings(Object obj, ISharedPreferences settings, string[] excludeProps, Func<Object, string, string> getkey)
        {
            foreach (PropertyInfo pi in obj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public))
            {
                if (IsAlowedProperty(pi, excludeProps))
                {
                    var key = getkey.Invoke(obj, pi.Name);
                    if (settings.Contains(key))
                        SetObjectPropertyValue(pi, obj, settings.All[key]);
                }
            }
        }

        /// <summary>
        /// With no excludes, every allowed property of UpcEanParams is read, mirroring
        /// CreateDecoderUPCEANScreen.
        /// </summary>
        private void SetDecoderUPCEANSettings(ScannerConfig cfg, Context context)
        {
            var settings = PreferenceManager.GetDefaultSharedPreferences(context);
            SetObjectSettings(cfg.DecoderParams.UpcEanParams, settings, new string[] { },
                GetUPCEANPropertyKeyName);
        }
    }
}
