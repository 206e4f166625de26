/*
 * Registers no Java package-to-managed-type mappings, because both arrays passed to
 * TypeManager.RegisterPackages are empty.
 */
using System;
using Java.Interop;

#pragma warning disable 1591

namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				packageNames: new string[] {
				},
				packageTypes: new Converter<string, Type> [] {
				}
			);
		}


		/// <summary>
		/// Returns null when the mapping table has no entry for javaType, and otherwise resolves
		/// the mapped name with Type.GetType.
		/// </summary>
		static Type? Lookup (string[] mappings, string javaType) {
			string? type = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null)
				return null;
			return Type.GetType (type);
		}
	}
}

#pragma warning restore 1591
