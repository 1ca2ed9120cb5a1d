using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace SyreLix.Shared
{
    /// <summary>
    /// Reads the Description texts of enum members; the brand classes list their panel models
    /// this way.
    /// </summary>
    public static class EnumExtnesion
    {
        /// <summary>
        /// The Description of every member of T in declaration order, leaving out the member equal
        /// to exclude (the brand's "no model" member). A member without one gives its name.
        /// </summary>
        public static List<string> GetDesciptionsOfEnumValues<T>(this T exclude) where T : struct
        {
            List<string> descriptions = new List<string>();
            foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if (!field.GetValue(null).Equals(exclude))
                    descriptions.Add(GetDescription(field));
            }
            return descriptions;
        }

        /// <summary>
        /// The Description of the member, else its name. A PanelType member without one takes the
        /// Description of the clsSharedProp.PanelType member with the same number.
        /// </summary>
        public static string GetEnumDescription(this Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            if (field != null && Attribute.IsDefined(field, typeof(DescriptionAttribute)))
                return GetDescription(field);

            int number = Convert.ToInt32(value);
            if (value.GetType().Name == "PanelType" && !(value is clsSharedProp.PanelType)
                && Enum.IsDefined(typeof(clsSharedProp.PanelType), number))
                return GetEnumDescription((clsSharedProp.PanelType)number);

            return value.ToString();
        }

        private static string GetDescription(FieldInfo field)
        {
            DescriptionAttribute attribute = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return attribute != null ? attribute.Description : field.Name;
        }
    }
}
