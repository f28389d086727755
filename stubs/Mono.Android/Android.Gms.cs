// Stand-in for the Google Play services base binding types that TapAndPay (008) derives from, and the Task its client returns.
using System;
using Android.Runtime;
using StandIn;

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

namespace Android.Gms.Tasks
{
	[Register ("com/google/android/gms/tasks/OnSuccessListener", "", "")]
	public interface IOnSuccessListener : IJavaObject
	{
		void OnSuccess (Java.Lang.Object result);
	}

	/// <summary>com.google.android.gms.tasks.Task: the Java side returns it complete (TasksClass.ForResult).</summary>
	[Register ("com/google/android/gms/tasks/Task", DoNotGenerateAcw = true)]
	public class Task : Java.Lang.Object
	{
		readonly object result;

		internal Task (object result)
		{
			this.result = result;
		}

		/// <summary>Hands the result (a Java value, as its managed peer) to the listener: at once, the task being complete.</summary>
		public Task AddOnSuccessListener (IOnSuccessListener listener)
		{
			listener.OnSuccess ((Java.Lang.Object) Jvm.PeerFor (result, typeof (Java.Lang.Object)));
			return this;
		}
	}

	/// <summary>com.google.android.gms.tasks.Tasks: the factory the Java side makes its tasks with.</summary>
	[Register ("com/google/android/gms/tasks/Tasks", DoNotGenerateAcw = true)]
	public static class TasksClass
	{
		public static Task ForResult (object result) => new Task (result);
	}
}
