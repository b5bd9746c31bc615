/*
 * Deserializes JSON text into a new object of the receiver's runtime type; the receiver only
 * supplies that type and is not modified.
 */
using Newtonsoft.Json;
using System;

namespace Beltaro.NFCe.FoxPro
{
    public static class ObjectExtension
    {
        public static object FromJson(this object instance, string jsonText)
        { 
            // Replace makes JSON values overwrite collections created by constructors instead of
            // being appended to them.
            var settings = new JsonSerializerSettings
            {
                ObjectCreationHandling = ObjectCreationHandling.Replace
            };

            // A null receiver throws here, because its runtime type is read.
            var obj = JsonConvert.DeserializeObject(jsonText, instance.GetType(), settings);

            return Convert.ChangeType(obj, instance.GetType());
        }
    }
}
