/*
 * Maps the Java com/eldevex/sdk/CardEntity interface to four read-only string properties; each
 * Register attribute ties a property to its Java getter name and JNI signature, and names the
 * ICardEntityInvoker handler that serves calls made from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eldevex.Sdk {

	/// <summary>
	/// The card a merchant-offers call is about; every member is a read-only string.
	/// </summary>
	[global::Android.Runtime.Register ("com/eldevex/sdk/CardEntity", "", "Com.Eldevex.Sdk.ICardEntityInvoker")]
	public interface ICardEntity : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		string CompanyId {
			// The signature string must match the Java getter exactly, because it is used to find
			// that method through JNI.
			[Register ("getCompanyId", "()Ljava/lang/String;", "GetGetCompanyIdHandler:Com.Eldevex.Sdk.ICardEntityInvoker, Mo.Xamarin.AndroidBindings")]
			get;
		}

		string ExternalAccountId {
			[Register ("getExternalAccountId", "()Ljava/lang/String;", "GetGetExternalAccountIdHandler:Com.Eldevex.Sdk.ICardEntityInvoker, Mo.Xamarin.AndroidBindings")]
			get;
		}

		string MDESConfigId {
			[Register ("getMDESConfigId", "()Ljava/lang/String;", "GetGetMDESConfigIdHandler:Com.Eldevex.Sdk.ICardEntityInvoker, Mo.Xamarin.AndroidBindings")]
			get;
		}

		string Processor {
			[Register ("getProcessor", "()Ljava/lang/String;", "GetGetProcessorHandler:Com.Eldevex.Sdk.ICardEntityInvoker, Mo.Xamarin.AndroidBindings")]
			get;
		}
	}
}
