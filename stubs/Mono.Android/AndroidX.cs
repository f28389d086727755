// Stand-in for the AndroidX binding types the parts derive from: plain managed classes.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Fragment.App
{
	[Register ("androidx/fragment/app/FragmentActivity", DoNotGenerateAcw = true)]
	public class FragmentActivity : Android.App.Activity
	{
		FragmentManager supportFragmentManager;

		public FragmentActivity ()
		{
		}

		protected FragmentActivity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public FragmentManager SupportFragmentManager => supportFragmentManager ??= new FragmentManager (this);
	}

	/// <summary>An activity's fragment manager: the fragments shown in it are attached to its activity.</summary>
	[Register ("androidx/fragment/app/FragmentManager", DoNotGenerateAcw = true)]
	public class FragmentManager : Java.Lang.Object
	{
		internal FragmentManager (FragmentActivity host)
		{
			Host = host;
		}

		internal FragmentActivity Host { get; }
	}

	[Register ("androidx/fragment/app/DialogFragment", DoNotGenerateAcw = true)]
	public class DialogFragment : Java.Lang.Object
	{
		protected DialogFragment (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>Android's part of showing the fragment: its manager attaches it to the host activity (Java's onAttach).</summary>
		public unsafe void Show (FragmentManager manager, string tag)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (manager.Host);
			JniPeerMembers.InstanceMethods.InvokeVirtualVoidMethod ("onAttach.(Landroid/content/Context;)V", this, args);
		}
	}
}

namespace AndroidX.AppCompat.Widget
{
	[Register ("androidx/appcompat/widget/AppCompatImageView", DoNotGenerateAcw = true)]
	public class AppCompatImageView : Android.Views.View
	{
		protected AppCompatImageView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
