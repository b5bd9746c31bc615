/*
 * Extension that turns an enum value into display text, using its member's first
 * DescriptionAttribute and otherwise the member name.
 */
using System;
using System.Reflection;

namespace Beltaro.Entities.Enums
{
    public static class EnumHelper
    {
        public static string GetDescription<T>(this T enumValue)
    where T : struct, IConvertible
        {
            // The constraint also admits int and other non-enum structs; those get null.
            if (!typeof(T).IsEnum)
                return null;

            var description = enumValue.ToString();
            // An undefined value such as 99 gives ToString "99", so GetField finds no field and
            // "99" is returned.
            var fieldInfo = enumValue.GetType().GetField(enumValue.ToString());

            if (fieldInfo != null)
            {
                object[] attrs = fieldInfo.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), true);

                if (attrs != null && attrs.Length > 0)
                {
                    description = ((System.ComponentModel.DescriptionAttribute)attrs[0]).Description;
                }
            }

            return description;
        }
    }
}
