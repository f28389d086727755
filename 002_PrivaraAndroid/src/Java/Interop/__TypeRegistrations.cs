/*
 * Tells the runtime how to turn Java class names from three packages into managed types.
 * RegisterPackages hands over the package names together with a list of lookup functions, matched
 * by position. Each function builds its package's table of "JavaName:ManagedName" strings the
 * first time it is asked, then resolves a single name through the shared Lookup helper.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	/// <summary>
	/// Registers Java to C# type mappings
	/// </summary>
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			// The two arrays are paired index by index: the first package name goes with the first
			// lookup function, and so on. Reordering one array without the other would send names
			// to the wrong table.
			TypeManager.RegisterPackages(
					new  string[]{ "com/eldevex/sdk/pays/exception", "com/eldevex/sdk/pays", "com/eldevex/sdk/pays/model" },
					new  Converter <string, global::System.Type>[]{ lookup_com_eldevex_sdk_pays_exception_package, lookup_com_eldevex_sdk_pays_package, lookup_com_eldevex_sdk_pays_model_package }
			);
		}

		/// <summary>
		/// Returns null both when the table has no entry and when the managed name cannot be
		/// loaded, so callers cannot tell the two cases apart. The null check keeps Type.GetType
		/// from ever receiving null. For example, asking the middle package for the PaysSdk$Builder
		/// name matches that entry and loads the managed PaysSdkBuilder type named after the colon.
		/// </summary>
		static  Type  Lookup (string[]  mappings, string javaType) {
			string assemblyQualifiedName = TypeManager.LookupTypeMapping (mappings, javaType);
			return assemblyQualifiedName == null ? null : Type.GetType (assemblyQualifiedName);
		}

		static  Type  lookup_com_eldevex_sdk_pays_exception_package (string klass)
		{
			// The table is built only on first use, so packages that are never queried cost
			// nothing. If two threads arrive together, both build identical arrays and either one
			// may be kept.
			if (package_com_eldevex_sdk_pays_exception_mappings == null) {
				// Entries are listed in ordinal order of the Java name, and new entries should
				// keep that order.
				package_com_eldevex_sdk_pays_exception_mappings = new string[]{
					"com/eldevex/sdk/pays/exception/PrivaraPayException:Privara.Android.Exception.PrivaraPayException",
					"com/eldevex/sdk/pays/exception/PrivaraPinCancelledException:Privara.Android.Exception.PrivaraPinCancelledException",
					"com/eldevex/sdk/pays/exception/PrivaraPinEncryptionException:Privara.Android.Exception.PrivaraPinEncryptionException",
					"com/eldevex/sdk/pays/exception/PrivaraPinException:Privara.Android.Exception.PrivaraPinException",
					"com/eldevex/sdk/pays/exception/PrivaraPinUnauthorizedException:Privara.Android.Exception.PrivaraPinUnauthorizedException",
				};
			}
			return Lookup (package_com_eldevex_sdk_pays_exception_mappings, klass);
		}

		static  Type  lookup_com_eldevex_sdk_pays_package (string klass)
		{
			if (package_com_eldevex_sdk_pays_mappings == null) {
				package_com_eldevex_sdk_pays_mappings = new string[]{
					"com/eldevex/sdk/pays/GoogleApiHelperActivity:Privara.Android.GoogleApiHelperActivity",
					"com/eldevex/sdk/pays/PaysSdk$Builder:Privara.Android.PaysSdkBuilder",
				};
			}
			return Lookup (package_com_eldevex_sdk_pays_mappings, klass);
		}

		static  Type  lookup_com_eldevex_sdk_pays_model_package (string klass)
		{
			if (package_com_eldevex_sdk_pays_model_mappings == null) {
				// Nested Java classes appear with a $ in the Java name and a / before the nested
				// name on the managed side, as in the two Builder entries below.
				package_com_eldevex_sdk_pays_model_mappings = new string[]{
					"com/eldevex/sdk/pays/model/AccountDetailsModel:Privara.Android.Model.AccountDetailsModel",
					"com/eldevex/sdk/pays/model/AccountModel:Privara.Android.Model.AccountModel",
					"com/eldevex/sdk/pays/model/AccountSummaryModel:Privara.Android.Model.AccountSummaryModel",
					"com/eldevex/sdk/pays/model/ActivateRequestModel:Privara.Android.Model.ActivateRequestModel",
					"com/eldevex/sdk/pays/model/AddressModel:Privara.Android.Model.AddressModel",
					"com/eldevex/sdk/pays/model/CardDisplayModel:Privara.Android.Model.CardDisplayModel",
					"com/eldevex/sdk/pays/model/CardDisplayModel$Builder:Privara.Android.Model.CardDisplayModel/Builder",
					"com/eldevex/sdk/pays/model/CardRegistrationUpdateRequestModel:Privara.Android.Model.CardRegistrationUpdateRequestModel",
					"com/eldevex/sdk/pays/model/ClientModel:Privara.Android.Model.ClientModel",
					"com/eldevex/sdk/pays/model/DeactivateRequestModel:Privara.Android.Model.DeactivateRequestModel",
					"com/eldevex/sdk/pays/model/DeviceIdModel:Privara.Android.Model.DeviceIdModel",
					"com/eldevex/sdk/pays/model/DeviceIdRequestModel:Privara.Android.Model.DeviceIdRequestModel",
					"com/eldevex/sdk/pays/model/DipModel:Privara.Android.Model.DipModel",
					"com/eldevex/sdk/pays/model/DipModelUs:Privara.Android.Model.DipModelUs",
					"com/eldevex/sdk/pays/model/DipRequestModelAu:Privara.Android.Model.DipRequestModelAu",
					"com/eldevex/sdk/pays/model/DipRequestModelUs:Privara.Android.Model.DipRequestModelUs",
					"com/eldevex/sdk/pays/model/DipResponseModel:Privara.Android.Model.DipResponseModel",
					"com/eldevex/sdk/pays/model/DisplayModel:Privara.Android.Model.DisplayModel",
					"com/eldevex/sdk/pays/model/DisplayModel$Builder:Privara.Android.Model.DisplayModel/Builder",
					"com/eldevex/sdk/pays/model/FreeModel:Privara.Android.Model.FreeModel",
					"com/eldevex/sdk/pays/model/ManualTokenModel:Privara.Android.Model.ManualTokenModel",
					"com/eldevex/sdk/pays/model/OtpModel:Privara.Android.Model.OtpModel",
					"com/eldevex/sdk/pays/model/PassportModel:Privara.Android.Model.PassportModel",
					"com/eldevex/sdk/pays/model/PinCheckResponseModel:Privara.Android.Model.PinCheckResponseModel",
					"com/eldevex/sdk/pays/model/PinInitiateRequestModel:Privara.Android.Model.PinInitiateRequestModel",
					"com/eldevex/sdk/pays/model/PinInitiateResponseModel:Privara.Android.Model.PinInitiateResponseModel",
					"com/eldevex/sdk/pays/model/PinOperationRequestModel:Privara.Android.Model.PinOperationRequestModel",
					"com/eldevex/sdk/pays/model/PinOtpModel:Privara.Android.Model.PinOtpModel",
					"com/eldevex/sdk/pays/model/PinResponseModel:Privara.Android.Model.PinResponseModel",
					"com/eldevex/sdk/pays/model/TokenModel:Privara.Android.Model.TokenModel",
					"com/eldevex/sdk/pays/model/WalletReferenceModel:Privara.Android.Model.WalletReferenceModel",
					"com/eldevex/sdk/pays/model/WalletReferencesResponseModel:Privara.Android.Model.WalletReferencesResponseModel",
				};
			}
			return Lookup (package_com_eldevex_sdk_pays_model_mappings, klass);
		}
		/// <summary>
		/// These start as null, are filled by their lookup function on first call, and are never
		/// cleared afterward.
		/// </summary>
		static string[] package_com_eldevex_sdk_pays_exception_mappings;
		static string[] package_com_eldevex_sdk_pays_mappings;
		static string[] package_com_eldevex_sdk_pays_model_mappings;
	}
}
