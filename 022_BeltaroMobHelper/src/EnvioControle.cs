/*
 * Payload that EnviarControle serializes to JSON and posts to the control endpoint; DataBloqueio
 * is never set there, so it goes out as null.
 */
using System;

namespace Beltaro.MobHelper
{
    public class EnvioControle
    {
        public string CodLoja { get; set; }
        public string Loja { get; set; }
        public string Cnpj { get; set; }
        public DateTime? DataAtivacao { get; set; }
        public DateTime? DataBloqueio { get; set; }
    }
}
