/*
 * Wraps the Java class com/eldevex/merchantoffers/sdk/models/OfferInfo as a managed peer, so C#
 * code can build and read offer records that live in the Java runtime. The public constructor and
 * Copy both marshal the same eight arguments into a JNI argument array, call into Java, and bind
 * the returned object reference to a managed wrapper. Every property and componentN method goes
 * through one of two private helpers. Each helper makes a nonvirtual JNI call by a
 * "name.descriptor" key and wraps the returned local reference. No field value is cached on the
 * managed side, so each read crosses into Java.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Eldevex.Merchantoffers.Sdk.Models
{
    [Register("com/eldevex/merchantoffers/sdk/models/OfferInfo", DoNotGenerateAcw = true)]
    public sealed class OfferInfo : Java.Lang.Object
    {
        /// <summary>
        /// This is the shared JNI lookup table for this Java class. The constructor, every getter
        /// and Copy resolve their Java method through it by "name.descriptor" key, so this class
        /// path must match the Java class exactly.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/eldevex/merchantoffers/sdk/models/OfferInfo", typeof(OfferInfo));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Together with ThresholdType below, this tells the runtime base class which Java class
        /// and managed type this wrapper stands for when it dispatches calls.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java object handle. The transfer value decides whether this wrapper
        /// takes over the reference, as with TransferLocalRef from the getters, or leaves it with
        /// the caller.
        /// </summary>
        internal OfferInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The descriptor lists the eight Java parameter types in order. The numeric and enum
        /// values are boxed Java objects, so any of them may be passed as null.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;Lcom/eldevex/merchantoffers/sdk/models/OfferType;Ljava/lang/Integer;Ljava/lang/Double;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Lcom/eldevex/merchantoffers/sdk/models/Benefit;)V", "")]
        public unsafe OfferInfo(
            string id,
            OfferType offerType,
            Integer amountInCents,
            Java.Lang.Double percentage,
            Integer percentageMaxAmountInCents,
            Integer minTransactionAmountInCents,
            Integer maxTransactionAmountInCents,
            Benefit benefitType) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor ran with a zero handle. If a Java peer is already attached at
            // this point, the constructor stops here instead of creating a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr id_;

            // The managed string becomes a new JNI local reference, and the finally block releases
            // it whether the call succeeds or throws.
            id_ = JNIEnv.NewString(id);

            const string __id = "(Ljava/lang/String;Lcom/eldevex/merchantoffers/sdk/models/OfferType;Ljava/lang/Integer;Ljava/lang/Double;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Lcom/eldevex/merchantoffers/sdk/models/Benefit;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[8];
                __args[0] = new JniArgumentValue(id_);
                // Each object argument passes its Java handle, or IntPtr.Zero so that Java
                // receives null. The slot order must match the descriptor; for example, slot 3 is
                // the java.lang.Double percentage.
                __args[1] = new JniArgumentValue(offerType == null ? IntPtr.Zero : ((Android.Runtime.IJavaObject)offerType).Handle);
                __args[2] = new JniArgumentValue(amountInCents == null ? IntPtr.Zero : ((Android.Runtime.IJavaObject)amountInCents).Handle);
                __args[3] = new JniArgumentValue(percentage == null ? IntPtr.Zero : ((Android.Runtime.IJavaObject)percentage).Handle);
                __args[4] = new JniArgumentValue(percentageMaxAmountInCents == null ? IntPtr.Zero : ((Android.Runtime.IJavaObject)percentageMaxAmountInCents).Handle);
                __args[5] = new JniArgumentValue(minTransactionAmountInCents == null ? IntPtr.Zero : ((Android.Runtime.IJavaObject)minTransactionAmountInCents).Handle);
                __args[6] = new JniArgumentValue(maxTransactionAmountInCents == null ? IntPtr.Zero : ((Android.Runtime.IJavaObject)maxTransactionAmountInCents).Handle);
                __args[7] = new JniArgumentValue(benefitType == null ? IntPtr.Zero : ((Android.Runtime.IJavaObject)benefitType).Handle);
                // Creation runs in three steps. First the Java instance is allocated for the
                // runtime type. Then SetHandle binds its local reference to this wrapper, which
                // takes ownership. Finally the Java constructor runs with the same arguments,
                // which needs this wrapper already bound.
                var __rcp = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__rcp.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(id_);
                // KeepAlive holds each managed wrapper until after the JNI call, so its Java
                // handle cannot be released by garbage collection while Java is still using it.
                GC.KeepAlive(offerType);
                GC.KeepAlive(amountInCents);
                GC.KeepAlive(percentage);
                GC.KeepAlive(percentageMaxAmountInCents);
                GC.KeepAlive(minTransactionAmountInCents);
                GC.KeepAlive(maxTransactionAmountInCents);
                GC.KeepAlive(benefitType);
            }
        }

        /// <summary>
        /// Each getter below calls the matching Java getter on every read. A null Java value comes
        /// back as null.
        /// </summary>
        public Integer AmountInCents
        {
            [Register("getAmountInCents", "()Ljava/lang/Integer;", "")]
            get => InvokeObjectGetter<Integer>("getAmountInCents.()Ljava/lang/Integer;");
        }

        public Benefit BenefitType
        {
            [Register("getBenefitType", "()Lcom/eldevex/merchantoffers/sdk/models/Benefit;", "")]
            get => InvokeObjectGetter<Benefit>("getBenefitType.()Lcom/eldevex/merchantoffers/sdk/models/Benefit;");
        }

        /// <summary>
        /// Id is read through the string helper, which turns the returned java.lang.String into a
        /// managed string.
        /// </summary>
        public string Id
        {
            [Register("getId", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getId.()Ljava/lang/String;");
        }

        public Integer MaxTransactionAmountInCents
        {
            [Register("getMaxTransactionAmountInCents", "()Ljava/lang/Integer;", "")]
            get => InvokeObjectGetter<Integer>("getMaxTransactionAmountInCents.()Ljava/lang/Integer;");
        }

        public Integer MinTransactionAmountInCents
        {
            [Register("getMinTransactionAmountInCents", "()Ljava/lang/Integer;", "")]
            get => InvokeObjectGetter<Integer>("getMinTransactionAmountInCents.()Ljava/lang/Integer;");
        }

        public OfferType OfferType
        {
            [Register("getOfferType", "()Lcom/eldevex/merchantoffers/sdk/models/OfferType;", "")]
            get => InvokeObjectGetter<OfferType>("getOfferType.()Lcom/eldevex/merchantoffers/sdk/models/OfferType;");
        }

        public Java.Lang.Double Percentage
        {
            [Register("getPercentage", "()Ljava/lang/Double;", "")]
            get => InvokeObjectGetter<Java.Lang.Double>("getPercentage.()Ljava/lang/Double;");
        }

        public Integer PercentageMaxAmountInCents
        {
            [Register("getPercentageMaxAmountInCents", "()Ljava/lang/Integer;", "")]
            get => InvokeObjectGetter<Integer>("getPercentageMaxAmountInCents.()Ljava/lang/Integer;");
        }

        /// <summary>
        /// The return types of component1 to component8 follow the constructor parameter order:
        /// component1 returns a string like the id, component2 an OfferType, and component8 a
        /// Benefit.
        /// </summary>
        [Register("component1", "()Ljava/lang/String;", "")]
        public string Component1() => InvokeStringGetter("component1.()Ljava/lang/String;");

        [Register("component2", "()Lcom/eldevex/merchantoffers/sdk/models/OfferType;", "")]
        public OfferType Component2() => InvokeObjectGetter<OfferType>("component2.()Lcom/eldevex/merchantoffers/sdk/models/OfferType;");

        [Register("component3", "()Ljava/lang/Integer;", "")]
        public Integer Component3() => InvokeObjectGetter<Integer>("component3.()Ljava/lang/Integer;");

        [Register("component4", "()Ljava/lang/Double;", "")]
        public Java.Lang.Double Component4() => InvokeObjectGetter<Java.Lang.Double>("component4.()Ljava/lang/Double;");

        [Register("component5", "()Ljava/lang/Integer;", "")]
        public Integer Component5() => InvokeObjectGetter<Integer>("component5.()Ljava/lang/Integer;");

        [Register("component6", "()Ljava/lang/Integer;", "")]
        public Integer Component6() => InvokeObjectGetter<Integer>("component6.()Ljava/lang/Integer;");

        [Register("component7", "()Ljava/lang/Integer;", "")]
        public Integer Component7() => InvokeObjectGetter<Integer>("component7.()Ljava/lang/Integer;");

        [Register("component8", "()Lcom/eldevex/merchantoffers/sdk/models/Benefit;", "")]
        public Benefit Component8() => InvokeObjectGetter<Benefit>("component8.()Lcom/eldevex/merchantoffers/sdk/models/Benefit;");

        /// <summary>
        /// Calls the Java copy method with eight values and wraps the OfferInfo that Java returns
        /// as a managed peer.
        /// </summary>
        [Register("copy", "(Ljava/lang/String;Lcom/eldevex/merchantoffers/sdk/models/OfferType;Ljava/lang/Integer;Ljava/lang/Double;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Lcom/eldevex/merchantoffers/sdk/models/Benefit;)Lcom/eldevex/merchantoffers/sdk/models/OfferInfo;", "")]
        public unsafe OfferInfo Copy(
            string id,
            OfferType offerType,
            Integer amountInCents,
            Java.Lang.Double percentage,
            Integer percentageMaxAmountInCents,
            Integer minTransactionAmountInCents,
            Integer maxTransactionAmountInCents,
            Benefit benefitType)
        {
            // Marshalling is the same as in the constructor: the id string is a local reference
            // deleted in finally, and null objects become IntPtr.Zero.
            IntPtr id_ = JNIEnv.NewString(id);

            const string __id = "copy.(Ljava/lang/String;Lcom/eldevex/merchantoffers/sdk/models/OfferType;Ljava/lang/Integer;Ljava/lang/Double;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Lcom/eldevex/merchantoffers/sdk/models/Benefit;)Lcom/eldevex/merchantoffers/sdk/models/OfferInfo;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[8];
                __args[0] = new JniArgumentValue(id_);
                __args[1] = new JniArgumentValue(offerType == null ? IntPtr.Zero : ((Android.Runtime.IJavaObject)offerType).Handle);
                __args[2] = new JniArgumentValue(amountInCents == null ? IntPtr.Zero : ((Android.Runtime.IJavaObject)amountInCents).Handle);
                __args[3] = new JniArgumentValue(percentage == null ? IntPtr.Zero : ((Android.Runtime.IJavaObject)percentage).Handle);
                __args[4] = new JniArgumentValue(percentageMaxAmountInCents == null ? IntPtr.Zero : ((Android.Runtime.IJavaObject)percentageMaxAmountInCents).Handle);
                __args[5] = new JniArgumentValue(minTransactionAmountInCents == null ? IntPtr.Zero : ((Android.Runtime.IJavaObject)minTransactionAmountInCents).Handle);
                __args[6] = new JniArgumentValue(maxTransactionAmountInCents == null ? IntPtr.Zero : ((Android.Runtime.IJavaObject)maxTransactionAmountInCents).Handle);
                __args[7] = new JniArgumentValue(benefitType == null ? IntPtr.Zero : ((Android.Runtime.IJavaObject)benefitType).Handle);
                // The call is nonvirtual on this class, so it goes straight to this class's copy
                // method.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return GetObject<OfferInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(id_);
                GC.KeepAlive(offerType);
                GC.KeepAlive(amountInCents);
                GC.KeepAlive(percentage);
                GC.KeepAlive(percentageMaxAmountInCents);
                GC.KeepAlive(minTransactionAmountInCents);
                GC.KeepAlive(maxTransactionAmountInCents);
                GC.KeepAlive(benefitType);
            }
        }

        /// <summary>
        /// Keys take the form name.descriptor. For "getAmountInCents.()Ljava/lang/Integer;", the
        /// method is getAmountInCents, "()" means no arguments so args is null, and the return type
        /// is Integer. TransferLocalRef hands the returned local reference to the wrapper, so one
        /// reference is not left behind per call.
        /// </summary>
        private unsafe T InvokeObjectGetter<T>(string signature) where T : class, IJavaObject
        {
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(signature, this, null);
            return GetObject<T>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Works like InvokeObjectGetter, but turns the returned reference into a managed string
        /// and releases the local reference in the same step.
        /// </summary>
        private unsafe string InvokeStringGetter(string signature)
        {
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(signature, this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
