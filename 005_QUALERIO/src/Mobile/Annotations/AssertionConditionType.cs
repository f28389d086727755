namespace QUALERIO.Mobile.Annotations
{
  /// <summary>
  /// Specifies assertion type. If the assertion is true or false.
  /// Used with the <see cref="AssertionConditionAttribute"/> attribute.
  /// </summary>
  /// <seealso cref="AssertionConditionAttribute"/>
  public enum AssertionConditionType
  {
    /// <summary>The assertion is true</summary>
    IS_TRUE = 0,

    /// <summary>The assertion is false</summary>
    IS_FALSE = 1,

    /// <summary>The variable is null</summary>
    IS_NULL = 2,

    /// <summary>The variable is not null</summary>
    IS_NOT_NULL = 3
  }
}
