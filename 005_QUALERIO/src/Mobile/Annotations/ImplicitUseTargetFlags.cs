using System;

namespace QUALERIO.Mobile.Annotations
{
  /// <summary>
  /// This enumeration is used with the <see cref="ImplicitUseKindFlags"/> enumeration.
  /// </summary>
  /// <seealso cref="ImplicitUseTargetFlags"/>
  /// <seealso cref="ImplicitUseKindFlags"/>
  [Flags]
  public enum ImplicitUseTargetFlags
  {
    /// <summary>
    /// Default equals Itself, 1. WithMembers is 1 | 2 = 3, meaning the entity and its members.
    /// </summary>
    Default = Itself,

    /// <summary>Targets item itself.</summary>
    Itself = 1,

    /// <summary>Members of entity marked with attribute are considered used.</summary>
    Members = 2,

    /// <summary>Entity marked with attribute and all its members considered used.</summary>
    WithMembers = Itself | Members
  }
}
