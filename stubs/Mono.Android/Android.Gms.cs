// Stand-in for the Google Play services base binding types that TapAndPay (008) derives from.
using System;
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
	[Register ("com/google/android/gms/common/api/CommonStatusCodes", DoNotGenerateAcw = true)]
	public class CommonStatusCodes : Java.Lang.Object
	{
		protected CommonStatusCodes (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Android.Gms.Common.Internal
{
	[Register ("com/google/android/gms/common/internal/ReflectedParcelable", "", "")]
	public interface IReflectedParcelable : IJavaObject
	{
	}
}

namespace Android.Gms.Common.Internal.SafeParcel
{
	[Register ("com/google/android/gms/common/internal/safeparcel/AbstractSafeParcelable", DoNotGenerateAcw = true)]
	public abstract class AbstractSafeParcelable : Java.Lang.Object
	{
		protected AbstractSafeParcelable (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public abstract void WriteToParcel (Android.OS.Parcel dest, [GeneratedEnum] Android.OS.ParcelableWriteFlags flags);
	}
}
