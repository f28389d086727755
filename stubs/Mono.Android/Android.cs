// Stand-in for Mono.Android's android.* peers the parts name: plain managed classes with no device behind them.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public partial class Context : Java.Lang.Object
	{
		/// <summary>
		/// Android's Context is abstract and cannot be made directly; this stub's can.
		/// </summary>
		public Context ()
		{
		}

		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public partial class Intent : Java.Lang.Object
	{
	}
}

namespace Android.App
{
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public partial class Activity : Android.Content.Context
	{
		public Activity ()
		{
		}

		protected Activity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public partial class Application : Android.Content.Context
	{
		/// <summary>The application context; the host sets it when it starts the app.</summary>
		public static Android.Content.Context Context { get; set; }
	}
}

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object
	{
		protected View (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Android.Util
{
	[Register ("android/util/AttributeSet", "", "")]
	public interface IAttributeSet : IJavaObject
	{
	}
}

namespace Android.Graphics
{
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed partial class Bitmap : Java.Lang.Object
	{
	}
}

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public abstract partial class Drawable : Java.Lang.Object
	{
	}
}

namespace Android.OS
{
	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed class Parcel : Java.Lang.Object
	{
	}

	[Register ("android/os/Parcelable$Creator", "", "")]
	public interface IParcelableCreator : IJavaObject
	{
	}

	[Flags]
	public enum ParcelableWriteFlags
	{
		None = 0,
		ReturnValue = 1,
	}
}

namespace Android.Accounts
{
	[Register ("android/accounts/Account", DoNotGenerateAcw = true)]
	public class Account : Java.Lang.Object
	{
	}
}
