/*
 * Maps HTTP status codes to Portuguese error messages for the client's error replies, with a fixed
 * fallback text for any code not in the table.
 */
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MIDe.Client.Core.Infrastructure
{
    public static class ExceptionMessages
    {
        private static readonly Dictionary<int, string> messages = new Dictionary<int, string>
        {
            { 500, "Erro interno inesperado. Verificar Log do Client." }
        };

        /// <summary>
        /// Scans the dictionary for the code. Only 500 has an entry, so 404, for example, returns
        /// the fallback text rather than null.
        /// </summary>
        public static string GetMessageFromStatusCode(int statusCode)
        {
            string message = messages
                        .Where(x => x.Key == statusCode)
                        .Select(x => x.Value)
                        .FirstOrDefault();

            if (message == null)
            {
                return "Código de erro inexistente";
            }

            return message;
        }
    }
}
