using System;

namespace QUALERIO.Mobile.Annotations
{
  /// <summary>
  /// This enumeration is used with the <see cref="ImplicitUseTargetFlags"/> enum.
  /// </summary>
  /// <seealso cref="ImplicitUseTargetFlags"/>
  [Flags]
  public enum ImplicitUseKindFlags
  {
    /// <summary>
    /// Default combines Access, Assign and InstantiatedWithFixedConstructorSignature: 1 | 2 | 4 =
    /// 7. It is declared before the members it names; C# allows this, and the value does not depend
    /// on position.
    /// </summary>
    Default = Access | Assign | InstantiatedWithFixedConstructorSignature,

    /// <summary>Only entity marked with attribute considered used.</summary>
    Access = 1,

    /// <summary>Indicates implicit assignment to a member.</summary>
    Assign = 2,

    /// <summary>
    /// Indicates implicit instantiation of a type with fixed constructor signature.
    /// That means any unused constructor parameters will not be reported.
    /// </summary>
    InstantiatedWithFixedConstructorSignature = 4,

    /// <summary>Indicates implicit instantiation of a type.</summary>
    InstantiatedNoFixedConstructorSignature = 8
  }
}
