// Stand-in for the RxJava 2 binding (io.reactivex): synchronous managed Completable, Single and Observable that the Java side returns.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;
using StandIn;

namespace ReactiveX.Disposables
{
	[Register ("io/reactivex/disposables/Disposable", "", "")]
	public interface IDisposable : IJavaObject
	{
		bool IsDisposed { get; }
		void Dispose ();
	}
}

namespace ReactiveX
{
	[Register ("io/reactivex/CompletableObserver", "", "")]
	public interface ICompletableObserver : IJavaObject
	{
		void OnComplete ();
		void OnError (Throwable e);
		void OnSubscribe (Disposables.IDisposable d);
	}

	[Register ("io/reactivex/SingleObserver", "", "")]
	public interface ISingleObserver : IJavaObject
	{
		void OnError (Throwable e);
		void OnSubscribe (Disposables.IDisposable d);
		void OnSuccess (Java.Lang.Object t);
	}

	[Register ("io/reactivex/Observer", "", "")]
	public interface IObserver : IJavaObject
	{
		void OnComplete ();
		void OnError (Throwable e);
		void OnNext (Java.Lang.Object t);
		void OnSubscribe (Disposables.IDisposable d);
	}

	/// <summary>The subscription handed to OnSubscribe; disposing it stops further signals.</summary>
	sealed class Subscription : Java.Lang.Object, Disposables.IDisposable
	{
		public bool IsDisposed { get; private set; }

		public new void Dispose () => IsDisposed = true;

		/// <summary>Runs Java-side work; a Java throwable it throws comes back as its managed peer.</summary>
		internal static Throwable Run (Action work)
		{
			try {
				work ();
				return null;
			} catch (JavaThrowable e) {
				return (Throwable) Jvm.PeerFor (e, typeof (Throwable));
			} catch (Throwable e) {
				return e;
			}
		}

		internal static Java.Lang.Object Peer (object value) => (Java.Lang.Object) Jvm.PeerFor (value, typeof (Java.Lang.Object));
	}

	/// <summary>io.reactivex.Completable: cold, runs its work on each subscription, on the caller's thread.</summary>
	[Register ("io/reactivex/Completable", DoNotGenerateAcw = true)]
	public class Completable : Java.Lang.Object
	{
		readonly Action work;

		Completable (Action work)
		{
			this.work = work;
		}

		public static Completable Complete () => new Completable (() => { });

		public static Completable FromAction (Action action) => new Completable (action);

		/// <summary>Fails each subscriber with a Java throwable (a Java-side one, or a managed Java.Lang.Throwable).</summary>
		public static Completable Error (System.Exception throwable) => new Completable (() => throw throwable);

		public void Subscribe (ICompletableObserver observer)
		{
			var subscription = new Subscription ();
			observer.OnSubscribe (subscription);
			var error = Subscription.Run (work);
			if (subscription.IsDisposed)
				return;
			if (error != null)
				observer.OnError (error);
			else
				observer.OnComplete ();
		}
	}

	/// <summary>io.reactivex.Single: cold, computes its value on each subscription, on the caller's thread.</summary>
	[Register ("io/reactivex/Single", DoNotGenerateAcw = true)]
	public class Single : Java.Lang.Object
	{
		readonly Func<object> call;

		Single (Func<object> call)
		{
			this.call = call;
		}

		/// <summary>A Single of a Java value (a Java-side object, a string, a number or a managed peer).</summary>
		public static Single Just (object value) => new Single (() => value);

		public static Single FromCallable (Func<object> call) => new Single (call);

		public static Single Error (System.Exception throwable) => new Single (() => throw throwable);

		public void Subscribe (ISingleObserver observer) => SubscribeActual (observer);

		public void SubscribeActual (ISingleObserver observer)
		{
			var subscription = new Subscription ();
			observer.OnSubscribe (subscription);
			object value = null;
			var error = Subscription.Run (() => value = call ());
			if (subscription.IsDisposed)
				return;
			if (error != null)
				observer.OnError (error);
			else
				observer.OnSuccess (Subscription.Peer (value));
		}
	}

	/// <summary>io.reactivex.Observable: cold, emits its items on each subscription, on the caller's thread.</summary>
	[Register ("io/reactivex/Observable", DoNotGenerateAcw = true)]
	public class Observable : Java.Lang.Object
	{
		readonly Func<IEnumerable<object>> items;

		Observable (Func<IEnumerable<object>> items)
		{
			this.items = items;
		}

		public static Observable Just (Java.Lang.Object item) => new Observable (() => new object [] { item });

		public static Observable FromArray (params object[] items) => new Observable (() => items);

		public static Observable Error (System.Exception throwable) => new Observable (() => throw throwable);

		public void Subscribe (IObserver observer)
		{
			var subscription = new Subscription ();
			observer.OnSubscribe (subscription);
			var error = Subscription.Run (() => {
				foreach (var item in items ()) {
					if (subscription.IsDisposed)
						return;
					observer.OnNext (Subscription.Peer (item));
				}
			});
			if (subscription.IsDisposed)
				return;
			if (error != null)
				observer.OnError (error);
			else
				observer.OnComplete ();
		}
	}
}
