using System;

namespace QUALERIO.Mobile.Annotations
{
    /// <summary>
    /// Indicates that parameter or field of the marked element can be null (empty reference).
    /// </summary>
    /// <example><code>
    /// void SetText([CanBeNull] string text) { ... }
    /// </code></example>
    [AttributeUsage(
        AttributeTargets.Parameter | AttributeTargets.Field | AttributeTargets.Property |
        AttributeTargets.Delegate | AttributeTargets.Method |
        AttributeTargets.Interface | AttributeTargets.Class | AttributeTargets.Event | AttributeTargets.GenericParameter)]
    public sealed class CanBeNullAttribute : Attribute { }

    /// <summary>
    /// Indicates that parameter or field of the marked element cannot be null (non-empty reference).
    /// </summary>
    /// <example><code>
    /// void SetText([NotNull] string text) { ... }
    /// </code></example>
    [AttributeUsage(
        AttributeTargets.Parameter | AttributeTargets.Field | AttributeTargets.Property |
          AttributeTargets.Delegate | AttributeTargets.Method |
          AttributeTargets.Interface | AttributeTargets.Class | AttributeTargets.Event | AttributeTargets.GenericParameter)]
    public sealed class NotNullAttribute : Attribute { }

    /// <summary>
    /// Items passed to the marked parameter must comply with the <see cref="NotNullAttribute"/> contract.
    /// </summary>
    /// <example><code>
    /// [ItemNotNull]
    /// public ICollection<string> SomeProperty { get; set; }
    /// </code></example>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Delegate | AttributeTargets.Parameter)]
    public sealed class ItemNotNullAttribute : Attribute { }

    /// <summary>
    /// Items passed to the marked parameter can be null.
    /// </summary>
    /// <example><code>
    /// [ItemCanBeNull]
    /// public ICollection<string> SomeProperty { get; set; }
    /// </code></example>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Delegate | AttributeTargets.Parameter)]
    public sealed class ItemCanBeNullAttribute : Attribute { }

    /// <summary>Indicates that marked parameter is a message template where placeholders are to be replaced by formatted string representation of the corresponding arguments.</summary>
    [AttributeUsage(
        AttributeTargets.Constructor | AttributeTargets.Method |
        AttributeTargets.Property | AttributeTargets.Delegate)]
    public sealed class StringFormatMethodAttribute : Attribute
    {
        /// <summary>Initializes a new instance of the <see cref="StringFormatMethodAttribute"/> class.</summary>
        /// <param name="formatParameterName">Specifies which parameter of an annotated method should be treated as the format-string.</param>
        public StringFormatMethodAttribute([NotNull] string formatParameterName)
        {
            // This only stores the name as given. It should be the annotated method's format
            // parameter name, and nameof keeps the two in step.
            FormatParameterName = formatParameterName;
        }

        /// <summary>Gets format parameter name.</summary>
        [NotNull] public string FormatParameterName { get; private set; }
    }

    /// <summary>Indicates that the value of marked element could be retrieved by enumeration.</summary>
    /// <example><code>
    /// [NotNull, ValueProvider(nameof(Pass))]
    /// public string Fail => "FAIL";
    /// public static IEnumerable<string> Pass {
    ///   get {
    ///     yield return "PASS";
    ///   }
    /// }
    /// </code></example>
    [AttributeUsage(
        AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.Property,
        AllowMultiple = true)]
    public sealed class ValueProviderAttribute : Attribute
    {
        /// <summary>Initializes a new instance of the <see cref="ValueProviderAttribute"/> class.</summary>
        /// <param name="name">Initializes with name of constant that defines a source of possible values.</param>
        public ValueProviderAttribute([NotNull] string name)
        {
            // Stores the name of the member that provides the possible values. Passing it through
            // nameof keeps it valid after renames.
            Name = name;
        }

        /// <summary>Gets name of constant that defines a source of possible values.</summary>
        [NotNull] public string Name { get; private set; }
    }

    /// <summary>
    /// This is a marker with no members. It flags a parameter that receives the name of a caller's
    /// parameter.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class InvokerParameterNameAttribute : Attribute { }

    /// <summary>
    /// This marker flags a method that raises property change notifications. It has no behaviour of
    /// its own.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
    {
        /// <summary>
        /// With this constructor ParameterName stays null, which is why the property is marked
        /// CanBeNull.
        /// </summary>
        public NotifyPropertyChangedInvocatorAttribute() { }
        public NotifyPropertyChangedInvocatorAttribute([NotNull] string parameterName)
        {
            ParameterName = parameterName;
        }

        [CanBeNull] public string ParameterName { get; private set; }
    }

    /// <summary>
    /// AllowMultiple lets one method carry several contracts.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class ContractAnnotationAttribute : Attribute
    {
        /// <summary>
        /// Delegates with ForceFullStates set to false.
        /// </summary>
        public ContractAnnotationAttribute([NotNull] string contract)
            : this(contract, false)
        { }

        public ContractAnnotationAttribute([NotNull] string contract, bool forceFullStates)
        {
            Contract = contract;
            ForceFullStates = forceFullStates;
        }

        [NotNull] public string Contract { get; private set; }

        public bool ForceFullStates { get; private set; }
    }

    /// <summary>
    /// Applies to any target, and Required records whether localization is expected.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class LocalizationRequiredAttribute : Attribute
    {
        /// <summary>
        /// The parameterless form means Required is true.
        /// </summary>
        public LocalizationRequiredAttribute() : this(true) { }
        public LocalizationRequiredAttribute(bool required)
        {
            Required = required;
        }

        public bool Required { get; private set; }
    }
}
