/*
 * Reflection helpers that fetch one attribute of a requested type from an enum member or a type,
 * returning null when none is found.
 */
using System;
using System.Linq;
using System.Reflection;

namespace QUALERIO.Mobile.Extensions
{
    public static class AttributeExtensions
    {
        public static T GetAttributeOfType<T>(this Enum enumVal) where T : Attribute
        {
            if (enumVal == null)
            {
                return default;
            }

            // ToString gives the member name, so a combined flags value or an undefined number
            // finds no field and yields null.
            var field = enumVal.GetType().GetRuntimeField(enumVal.ToString());

            if (field != null)
            {
                var attributes = field.GetCustomAttributes(typeof(T), false);

                if (attributes != null && attributes.Any())
                {
                    return (T)attributes.ElementAt(0);
                }
            }

            return default;
        }

        public static T GetAttribute<T>(this Type value) where T : Attribute
        {
            var attribute = value.GetTypeInfo().GetCustomAttribute<T>();
            return attribute;
        }
    }
}
