using System.Collections.Generic;

namespace Beltaro.Tools
{
    public partial class WebClientHelper
    {
        /// <summary>
        /// Message of a failed Web API reply: the ExceptionMessage of its JSON error body, else its
        /// Message, else the reply text itself.
        /// </summary>
        public static string GetResponseErrorMessage(string responseContent)
        {
            if (responseContent.IsNullOrEmpty())
                return string.Empty;
            try
            {
                Dictionary<string, object> error = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<Dictionary<string, object>>(responseContent);
                object message;
                if (error != null && (error.TryGetValue("ExceptionMessage", out message) || error.TryGetValue("Message", out message)) && message != null)
                    return message.ToString();
            }
            catch (System.ArgumentException)
            {
            }
            catch (System.InvalidOperationException)
            {
            }
            return responseContent;
        }
    }
}
