using System.Net.Http;
using System.Runtime.Serialization.Json;
using Newtonsoft.Json;


public static class ObjectExtension
{
    #region Public methods

    /// <summary>
    /// Converts an object from its JSON representation.
    /// </summary>
    /// <param name="instance">Object type to replace with JSON</param>
    /// <param name="jsonText">JSON object for convert</param>
    public static object FromJsonExt(this object instance, string jsonText)
    {
        //Starts JSON
        var settings = new JsonSerializerSettings();
        //Replaces JSON only the values sent
        settings.ObjectCreationHandling = ObjectCreationHandling.Replace;
        // The deserialized result already has the instance's type, so ChangeType only casts it;
        // the passed instance itself is never filled, and a caller must use the return value.
        return System.Convert.ChangeType(JsonConvert.DeserializeObject(jsonText, instance.GetType(), settings),
            instance.GetType());
    }

    #endregion
}
