// Stand-in for DarkIce.Toolkit.Core's enum attributes: [Description(text)] and [Order(n)] on enum fields.
using System;

namespace DarkIce.Toolkit.Core.Attributes
{
    /// <summary>
    /// Label or wire text of an enum value.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class DescriptionAttribute : Attribute
    {
        public DescriptionAttribute(string descriptionText)
        {
            DescriptionText = descriptionText;
        }

        public string DescriptionText { get; set; }
    }

    /// <summary>
    /// Display position of an enum value, apart from its number.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class OrderAttribute : Attribute
    {
        public OrderAttribute(int order)
        {
            Order = order;
        }

        public int Order { get; }
    }
}
