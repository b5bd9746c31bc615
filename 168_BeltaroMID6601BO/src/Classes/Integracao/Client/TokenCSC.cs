/*
 * Pairs a token string with IdTokenGov; the Guid Id is internal.
 */
using Beltaro.MID6601.EDM;
using System;
using Newtonsoft.Json;

namespace Beltaro.MID6601.BO.Classes.Integracao.Client
{
    public sealed class TokenCsc
    {
        internal Guid Id { get; set; }

        public string Token { get; set; }

        /// <summary>
        /// Newtonsoft gives members without an explicit Order the value -1, so IdTokenGov is
        /// written after Token.
        /// </summary>
        [JsonProperty(Order = 1)]
        public int IdTokenGov { get; set; }
    }
}
