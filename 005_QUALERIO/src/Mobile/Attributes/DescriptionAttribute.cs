/*
 * Attribute that stores one description string, set at construction and replaceable afterwards.
 */
using System;

namespace QUALERIO.Mobile.Attributes
{
    public class DescriptionAttribute : Attribute
    {
        public DescriptionAttribute(string descriptionText)
        {
            DescriptionText = descriptionText;
        }

        public string DescriptionText { get; set; }
    }
}
