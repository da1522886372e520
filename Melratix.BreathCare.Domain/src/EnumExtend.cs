/*
 * Extension methods that turn an enum value into its member name or its DescriptionAttribute text.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace Melratix.BreathCare.Domain
{
    public static class EnumExtend
    {
        public static string GetName(this Enum value)
        {
            return Enum.GetName(value.GetType(), value);
        }
        public static string GetDescription(this Enum value, bool nameInstead = true)
        {
            Type type = value.GetType();
            string name = Enum.GetName(type, value);
            // Undefined values, such as unnamed flag combinations, have no name and yield null.
            if (name == null)
                return null;

            DescriptionAttribute attribute
              = Attribute.GetCustomAttribute(type.GetField(name), typeof(DescriptionAttribute))
                as DescriptionAttribute;

            // With no Description, the name is returned unless nameInstead is false.
            if (attribute == null && nameInstead == true)
                return name;
            if (attribute != null)
                return attribute.Description;
            return null;
        }
    }
}
