using System;
using Android.Runtime;
using Java.Interop;
// Metadata.xml XPath interface reference: path="/api/package[@name='com.eldevex.sdk.common.entity']/interface[@name='CardEntity']"
namespace Privara.Android.Entity {
	/// <summary>
	/// Java objects implementing CardEntity are wrapped by the invoker type named here; every
	/// member is a read-only string.
	/// </summary>
	[Register ("com/eldevex/sdk/common/entity/CardEntity", "", "Privara.Android.Entity.ICardEntityInvoker")]
	public interface ICardEntity : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
			string CompanyId {
				// AUTO GENERATED - Metadata.Xml address for: getCompanyId
				[Register("getCompanyId", "()Ljava/lang/String;", "GetGetCompanyIdHandler:Privara.Android.Entity.ICardEntityInvoker, EvraFen.Xamarin.AndroidBinding")]
				get;
			}

			string ExternalAccountId {
				// AUTO GENERATED - Metadata.Xml address for: getExternalAccountId
				[Register("getExternalAccountId", "()Ljava/lang/String;", "GetGetExternalAccountIdHandler:Privara.Android.Entity.ICardEntityInvoker, EvraFen.Xamarin.AndroidBinding")]
				get;
			}

			/// <summary>
			/// The managed name follows getMDESConfigId; the Java call is bound through the
			/// Register name, not the property name.
			/// </summary>
			string MDESConfigId {
				// AUTO GENERATED - Metadata.Xml address for: getMDESConfigId
				[Register("getMDESConfigId", "()Ljava/lang/String;", "GetGetMDESConfigIdHandler:Privara.Android.Entity.ICardEntityInvoker, EvraFen.Xamarin.AndroidBinding")]
				get;
			}

			string Processor {
				// AUTO GENERATED - Metadata.Xml address for: getProcessor
				[Register("getProcessor", "()Ljava/lang/String;", "GetGetProcessorHandler:Privara.Android.Entity.ICardEntityInvoker, EvraFen.Xamarin.AndroidBinding")]
				get;
			}

	}
}
