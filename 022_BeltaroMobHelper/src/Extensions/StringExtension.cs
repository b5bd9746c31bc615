using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;

namespace Beltaro.MobHelper.Extensions
{
    public static class StringExtension
    {
        public static string FormatWith(this string format, params object[] args)
        {
            return string.Format(format, args);
        }

        /// <summary>First letter upper case, the rest lower case: "LOJA" gives "Loja".</summary>
        public static string Capitalize(this string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            return char.ToUpper(value[0], CultureInfo.CurrentCulture) + value.Substring(1).ToLower(CultureInfo.CurrentCulture);
        }
    }

    public static class UriExtension
    {
        /// <summary>The URI with the path segment added after a single "/".</summary>
        public static Uri Append(this Uri uri, string path)
        {
            return new Uri(uri.AbsoluteUri.TrimEnd('/') + "/" + path.TrimStart('/'));
        }
    }

    public static class WebExceptionExtension
    {
        /// <summary>The body the server answered with, or the exception's message when there is none.</summary>
        public static string GetError(this WebException exception)
        {
            if (exception.Response == null)
                return exception.Message;
            using (var reader = new StreamReader(exception.Response.GetResponseStream()))
                return reader.ReadToEnd();
        }
    }
}
