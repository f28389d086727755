/*
 * Holds the integer codes that the Java AccountSummaryEntity class exposes as named fields. They
 * are kept as compile-time constants on an abstract managed peer that only this assembly can
 * subclass. The codes form three groups: status codes, address display modes and PIN modes. Their
 * values overlap across groups, so a number means something only beside the group it was read for.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;

namespace Privara.Android.Entity {
	/// <summary>
	/// Maps to the same Java class as AccountSummaryEntity. Because the Obsolete error flag is set,
	/// any use of this type fails to build, and its private constructor keeps it from being
	/// derived.
	/// </summary>
	[global::Android.Runtime.Register ("com/eldevex/sdk/pays/entity/AccountSummaryEntity", DoNotGenerateAcw=true)]
	[Obsolete ("Use the 'AccountSummaryEntity' type. This type will be removed in a future release.", true)]
	public abstract class AccountSummaryEntityConsts : global::Privara.Android.Entity.AccountSummaryEntity {
		private AccountSummaryEntityConsts () {}
	}

	[global::Android.Runtime.Register ("com/eldevex/sdk/pays/entity/AccountSummaryEntity", DoNotGenerateAcw=true)]
	public abstract class AccountSummaryEntity : global::Java.Lang.Object {
		/// <summary>
		/// The status codes (1, 2, 3, 4, 5, 11, 20, 31, 32, 41, 42, 43) are all distinct from one
		/// another. Active (2), however, has the same value as AddressDisplayNotDisplayed and
		/// PinModeShowPin.
		/// </summary>
		[global::Android.Runtime.Register ("ACTIVE")]
		public const int Active = 2;
		[global::Android.Runtime.Register ("ADDRESS_DISPLAY_NOT_DISPLAYED")]
		public const int AddressDisplayNotDisplayed = 2;
		[global::Android.Runtime.Register ("ADDRESS_DISPLAY_READ_ONLY")]
		public const int AddressDisplayReadOnly = 1;
		[global::Android.Runtime.Register ("ADDRESS_DISPLAY_READ_WRITE")]
		public const int AddressDisplayReadWrite = 0;
		[global::Android.Runtime.Register ("CLOSED")]
		public const int Closed = 5;
		[global::Android.Runtime.Register ("DEACTIVATED")]
		public const int Deactivated = 41;
		[global::Android.Runtime.Register ("PRIVARA_INACTIVE")]
		public const int PrivaraInactive = 11;
		[global::Android.Runtime.Register ("EXPIRED")]
		public const int Expired = 4;
		[global::Android.Runtime.Register ("INACTIVE")]
		public const int Inactive = 3;
		[global::Android.Runtime.Register ("INACTIVE_PIN_TRIES_EXCEEDED")]
		public const int InactivePinTriesExceeded = 20;
		[global::Android.Runtime.Register ("LOCKED")]
		public const int Locked = 43;
		[global::Android.Runtime.Register ("LOST_OR_STOLEN")]
		public const int LostOrStolen = 31;
		[global::Android.Runtime.Register ("PIN_MODE_NOT_APPLICABLE")]
		public const int PinModeNotApplicable = 0;
		[global::Android.Runtime.Register ("PIN_MODE_SET_PIN")]
		public const int PinModeSetPin = 1;
		[global::Android.Runtime.Register ("PIN_MODE_SHOW_PIN")]
		public const int PinModeShowPin = 2;
		[global::Android.Runtime.Register ("PRE_ACTIVE")]
		public const int PreActive = 1;
		[global::Android.Runtime.Register ("REPLACED")]
		public const int Replaced = 42;
		[global::Android.Runtime.Register ("SUSPECTED_FRAUD")]
		public const int SuspectedFraud = 32;

		/// <summary>
		/// Internal, so code outside this assembly cannot derive from this type or create it
		/// directly.
		/// </summary>
		internal AccountSummaryEntity ()
		{
		}
	}
}
