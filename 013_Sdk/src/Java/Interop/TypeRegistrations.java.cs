using System;
using Android.Runtime;

namespace Java.Interop {
	class __TypeRegistrations {

		static string[] package_sdk_alsato_io_mappings;

		public static void RegisterPackages ()
		{
			// Java types under the sdk/alsato/io package prefix are resolved to managed types by
			// the lookup below.
			TypeManager.RegisterPackages (
					new[] { "sdk/alsato/io", },
					new Converter<string, Type>[] {
						lookup_sdk_alsato_io_package,
					}
			);
		}

		[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute ("Trimming", "IL2057")]
		static Type Lookup (string[] mappings, string javaType)
		{
			string t = TypeManager.LookupTypeMapping (mappings, javaType);
			// A Java name with no entry returns null.
			if (t == null)
				return null;
			return Type.GetType (t);
		}

		static Type lookup_sdk_alsato_io_package (string klass)
		{
			if (package_sdk_alsato_io_mappings == null) {
				// Entries have the form "javaName:managedName". Java nested classes use '$' and
				// managed nested types use '/'. For example,
				// sdk/alsato/io/Alsato$AlsatoOptions$Builder maps to
				// Sdk.Alsato.IO.NativeAlsato/AlsatoOptions/Builder.
				package_sdk_alsato_io_mappings = new string[] {
					"sdk/alsato/io/Alsato" + ":" + "Sdk.Alsato.IO.NativeAlsato",
					"sdk/alsato/io/Alsato" + "$" + "AlsatoInitParams" + ":" + "Sdk.Alsato.IO.NativeAlsato" + "/" + "AlsatoInitParams",
					"sdk/alsato/io/Alsato" + "$" + "AlsatoOptions" + ":" + "Sdk.Alsato.IO.NativeAlsato" + "/" + "AlsatoOptions",
					"sdk/alsato/io/Alsato" + "$" + "AlsatoOptions" + "$" + "Builder" + ":" + "Sdk.Alsato.IO.NativeAlsato" + "/" + "AlsatoOptions" + "/" + "Builder",
				};
			}
			return Lookup (package_sdk_alsato_io_mappings, klass);
		}
	}
}
