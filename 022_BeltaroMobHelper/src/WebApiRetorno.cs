/*
 * Nullable short status with a description and a url; Json.NET uses the lowercase names as
 * written.
 */
using System;
using System.Web;

namespace Beltaro.MobHelper
{
    public class WebApiRetorno
    {
        public Int16? status { get; set; }
        public string description { get; set; }
        public string url { get; set; }
    }
}
