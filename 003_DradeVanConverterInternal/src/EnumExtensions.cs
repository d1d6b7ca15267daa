/*
 * Converts struct values to text; the nullable overload passes a present value to the plain
 * overload and returns an empty string for null.
 */
using System;

namespace DradeVan.Converter.Internal
{
    public static class EnumExtensions
    {
        public static string ToStringFromEnum<T>(this T? value) where T : struct
        {
            if (value.HasValue)
            {
                // value.Value is a plain T, so this calls the non-nullable overload below.
                return value.Value.ToStringFromEnum();
            }
            return "";
        }
        public static string ToStringFromEnum<T>(this T value) where T : struct
        {
            return value.ToString();
        }
    }
}
