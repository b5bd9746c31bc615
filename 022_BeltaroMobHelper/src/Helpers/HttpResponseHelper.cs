using System;
using System.Net;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;

namespace Beltaro.MobHelper.Helpers
{
    /// <summary>
    /// Web API answers in one shape: { success, message, data }; OK when valid, 500 on an exception or an error message.
    /// </summary>
    public static class HttpResponseHelper
    {
        static HttpResponseMessage Response(HttpStatusCode status, bool success, string message, object data)
        {
            string json = JsonConvert.SerializeObject(new { success, message, data });
            return new HttpResponseMessage(status) { Content = new StringContent(json, Encoding.UTF8, "application/json") };
        }

        public static HttpResponseMessage Valid(object data, string message = null)
        {
            return Response(HttpStatusCode.OK, true, message, data);
        }

        public static HttpResponseMessage Valid()
        {
            return Response(HttpStatusCode.OK, true, null, null);
        }

        /// <summary>A request the rules refused: 400, with the rule's message.</summary>
        public static HttpResponseMessage Invalid(ValidationException exception)
        {
            return Response(HttpStatusCode.BadRequest, false, exception.Message, null);
        }

        public static HttpResponseMessage Exception(Exception exception)
        {
            return Response(HttpStatusCode.InternalServerError, false, exception.Message, null);
        }

        public static HttpResponseMessage Exception(string message)
        {
            return Response(HttpStatusCode.InternalServerError, false, message, null);
        }

        /// <summary>The error an outside service answered with (its parsed reply), handed on as the answer's data.</summary>
        public static HttpResponseMessage Exception(object error)
        {
            return Response(HttpStatusCode.InternalServerError, false, null, error);
        }
    }

    /// <summary>A request that breaks a rule of the API (HttpResponseHelper.Invalid answers it).</summary>
    public class ValidationException : Exception
    {
        public ValidationException(string message) : base(message)
        {
        }
    }

    /// <summary>An error an outside service answered with; the message is its reply.</summary>
    public class CustomException : Exception
    {
        public CustomException(string message) : base(message)
        {
        }
    }
}
