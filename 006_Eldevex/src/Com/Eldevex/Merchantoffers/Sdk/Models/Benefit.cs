/*
 * Binds the Java enum of benefit types, which are passed to getLocalOffers and read back from
 * Store.BenefitType. Each static property fetches the Java constant of that name from its static
 * field through GetStaticValue on every access, with no managed cache. The overridden members
 * share one JNI member table with the runtime, so calls and casts resolve against the Java enum
 * class.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Eldevex.Merchantoffers.Sdk.Models
{
    /// <summary>
    /// Managed view of the Java enum of benefit types; each constant is read from its Java static field, and
    /// the same Java constant always gives the same wrapper, so constants compare by reference.
    /// </summary>
    [Register("com/eldevex/merchantoffers/sdk/models/Benefit", DoNotGenerateAcw = true)]
    public sealed class Benefit : Java.Lang.Enum
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/eldevex/merchantoffers/sdk/models/Benefit", typeof(Benefit));

        [Register("LivingExpenses")]
        public static Benefit LivingExpenses => GetStaticValue("LivingExpenses");

        [Register("MealsAndEntertainment")]
        public static Benefit MealsAndEntertainment => GetStaticValue("MealsAndEntertainment");

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// The runtime calls this to wrap a Java Benefit reference; transfer states who owns it.
        /// </summary>
        internal Benefit(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        private static Benefit GetStaticValue(string field)
        {
            // Looks up the static field by name and JNI type, for example
            // "LivingExpenses.Lcom/eldevex/merchantoffers/sdk/models/Benefit;". A name not
            // declared on the Java enum makes the lookup fail.
            var __v = _members.StaticFields.GetObjectValue(field + ".Lcom/eldevex/merchantoffers/sdk/models/Benefit;");
            return GetObject<Benefit>(__v.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
