/*
 * Attribute with two public flags that may be placed on types, members, constructors, delegates
 * and events, and is excluded from code coverage.
 */
using System;
using System.Linq.Expressions;
namespace QUALERIO.Mobile.Droid.RefitInternalGenerated
{
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    [global::System.AttributeUsageAttribute(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Constructor | global::System.AttributeTargets.Method | global::System.AttributeTargets.Property | global::System.AttributeTargets.Field | global::System.AttributeTargets.Event | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
    sealed class PreserveAttribute : System.Attribute
    {
        /// <summary>
        /// Plain fields, set through named arguments such as [Preserve(AllMembers = true)]; this
        /// class does not read them.
        /// </summary>
        public bool AllMembers;
        public bool Conditional;
    }
}
