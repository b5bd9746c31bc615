using MotorSynthesis.Entity;
using MotorSynthesis.Extensions;

using System.Net.Http;

using System.Xml.Serialization;


using Newtonsoft.Json;

namespace MotorSynthesis.Service
{
    /// <summary>
    /// Abstracts the HTTP call to the engine so the raw XML sent can be read back afterwards.
    /// </summary>
    public interface IPromoMotorHttpWrapper
    {
        /// <summary>
        /// Envia mensagem tipo HTTP POST ao Endereco.
        /// </summary>
        string SendMessage(message requestMessage);
        /// <summary>
        /// Metodo que recupera o XML final enviado do motor.
        /// </summary>
        string GetSentXmlString();
    }
}
