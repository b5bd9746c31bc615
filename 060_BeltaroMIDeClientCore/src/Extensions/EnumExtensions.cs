/*
 * Reads the Name of the DisplayAttribute on an enum value's member. A value without that attribute
 * makes the lookup return null, and reading Name then throws.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace Beltaro.MIDe.Client.Core.Extensions
{
    public static class EnumExtensions
    {
        public static string GetEnumDisplayName(this Enum enumType)
        {
            return enumType.GetType().GetMember(enumType.ToString()).First()
                     .GetCustomAttribute<DisplayAttribute>().Name;
        }
    }
}
