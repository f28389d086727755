using System;
using Android.Runtime;

namespace Privara.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.eldevex.sdk.pays']/class[@name='Environment']"
	/// <summary>
	/// The int values that PaysSdk.Builder.environment(int) takes: Dev for the SDK's test back end, Live for
	/// production.
	/// </summary>
	[global::Android.Runtime.Register ("com/eldevex/sdk/pays/Environment", DoNotGenerateAcw=true)]
	public abstract class Environment : global::Java.Lang.Object {

		[global::Android.Runtime.Register ("DEV")]
		public const int Dev = 0;
		[global::Android.Runtime.Register ("LIVE")]
		public const int Live = 1;

		internal Environment ()
		{
		}
	}
}
