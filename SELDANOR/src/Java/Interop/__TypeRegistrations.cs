using System;
#if ANDROID
using Android.Runtime;

#endif

namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[] { "rs/core", "rs/licensing" },
					new Converter<string, Type> [] { lookup_rs_core_package, lookup_rs_licensing_package }
				);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null)
				return null;
			return Type.GetType (type);
		}

		static string[] package_rs_core_mappings;
		private static Type lookup_rs_core_package (string klass)
		{
			if (package_rs_core_mappings == null) {
				package_rs_core_mappings = new string[]{
					"rs/core/CoreInterface$Stub:RS.Core.CoreInterfaceStub",
					"rs/core/CoreInterface$Stub$Proxy:RS.Core.CoreInterfaceStub/Proxy",
				};
			}
			return Lookup (package_rs_core_mappings, klass);
		}

		static string[] package_rs_licensing_mappings;
		private static Type lookup_rs_licensing_package (string klass)
		{
			if (package_rs_licensing_mappings == null) {
				package_rs_licensing_mappings = new string[]{
					"rs/licensing/LicService$Stub:RS.Licensing.LicServiceStub",
					"rs/licensing/LicService$Stub$Proxy:RS.Licensing.LicServiceStub/Proxy",
				};
			}
			return Lookup (package_rs_licensing_mappings, klass);
		}
	}
}
