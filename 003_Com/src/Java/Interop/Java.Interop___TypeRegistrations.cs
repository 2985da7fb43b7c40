/*
 * Tells the runtime's type manager how to map Java class names in three packages to managed types.
 * RegisterPackages hands over each package prefix paired with a lookup function. Each lookup
 * builds its name table on first call and searches it through the shared Lookup helper.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop {

	internal class __TypeRegistrations {

		static  string[] package_com_obratra_fieldview_model_interfaces_mappings;
		static  string[] package_com_obratra_fieldview_util_mappings;
		static  string[] package_sdk_alsato_io_mappings;

		public static void RegisterPackages ()
		{
			// The two arrays are matched by position, so the Nth package prefix is served by the
			// Nth lookup function. Reordering one without the other sends names to the wrong
			// table.
			TypeManager.RegisterPackages (
					new string[]{ "com/obratra/fieldview/model/interfaces", "com/obratra/fieldview/util", "sdk/alsato/io" },
					new Converter <string, Type>[]{ lookup_com_obratra_fieldview_model_interfaces_package, lookup_com_obratra_fieldview_util_package, lookup_sdk_alsato_io_package }
			);
		}

		[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2057")]
		static Type? Lookup (string[] mappings, string javaType)
		{
			// Each table entry reads "javaName:managedTypeName", with '$' for Java nested classes
			// and '/' for managed ones. A Java name with no entry gives null here, and so null
			// overall.
			string? type             = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null) {
				return null;
			}
			// With throwOnError false, a managed type name that cannot be loaded returns null
			// rather than throwing.
			return Type.GetType (type, throwOnError: false);
		}

		static Type? lookup_com_obratra_fieldview_model_interfaces_package (string klass)
		{
			// Built on the first lookup for this package and reused afterwards.
			if (package_com_obratra_fieldview_model_interfaces_mappings == null) {
				package_com_obratra_fieldview_model_interfaces_mappings = new string[]{
						"com/obratra/fieldview/model/interfaces/FieldViewEvaluator$Factory:Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluator/Factory"
				};
			}
			return Lookup (package_com_obratra_fieldview_model_interfaces_mappings, klass);
		}

		static Type? lookup_com_obratra_fieldview_util_package (string klass)
		{
			if (package_com_obratra_fieldview_util_mappings == null) {
				package_com_obratra_fieldview_util_mappings = new string[]{
						"com/obratra/fieldview/util/JavaDeviceSelfOnboardingService$DeviceSelfOnboardingEnrollment:Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingService/DeviceSelfOnboardingEnrollment",
						"com/obratra/fieldview/util/JavaDeviceSelfOnboardingService$DeviceSelfOnboardingProject:Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingService/DeviceSelfOnboardingProject",
						"com/obratra/fieldview/util/PermissionUtil$PermissionRequester$REQUEST_CODES:Com.Obratra.Fieldview.Util.PermissionUtil/IPermissionRequester/REQUEST_CODES"
				};
			}
			return Lookup (package_com_obratra_fieldview_util_mappings, klass);
		}

		static Type? lookup_sdk_alsato_io_package (string klass)
		{
			if (package_sdk_alsato_io_mappings == null) {
				package_sdk_alsato_io_mappings = new string[]{
						"sdk/alsato/io/Alsato:Sdk.Alsato.IO.NativeAlsato",
						"sdk/alsato/io/Alsato$AlsatoInitParams:Sdk.Alsato.IO.NativeAlsato/AlsatoInitParams",
						"sdk/alsato/io/Alsato$AlsatoOptions:Sdk.Alsato.IO.NativeAlsato/AlsatoOptions",
						"sdk/alsato/io/Alsato$AlsatoOptions$Builder:Sdk.Alsato.IO.NativeAlsato/AlsatoOptions/Builder"
				};
			}
			return Lookup (package_sdk_alsato_io_mappings, klass);
		}
	}
}
