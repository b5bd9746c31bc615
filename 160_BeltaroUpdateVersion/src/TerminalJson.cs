/*
 * Plain data classes for one terminal record, which holds lists of parameter title and value pairs
 * and of applications given by technical name.
 */
using System.Collections.Generic;

namespace Beltaro.UpdateVersion
{
    public class TerminalJson
    {
        public string CodLoja { get; set; }
        public string CodTerminal { get; set; }
        public string DescTerminal { get; set; }
        public string DescUf { get; set; }
        public string EcfPorta { get; set; }
        /// <summary>
        /// This is the only nullable number here, so a missing value stays null instead of becoming
        /// zero.
        /// </summary>
        public int? EcfVelocidade { get; set; }
        public string EnderecoIp { get; set; }
        public string Hostname { get; set; }
        public int IdLoja { get; set; }
        public int IdTerminal { get; set; }
        public bool Inativo { get; set; }
        public bool IndicaTerminalMestre { get; set; }
        public string TefPortaPinpad { get; set; }
        public string TefTerminal { get; set; }
        /// <summary>
        /// These lists default to null, not empty, unless something assigns them.
        /// </summary>
        public List<ParametroJson> Parametros { get; set; }
        public List<AplicativoJson> Aplicativos { get; set; }
    }

    public class ParametroJson
    {
        public string TituloParametro { get; set; }
        public string ValorParametro { get; set; }
    }

    public class AplicativoJson
    {
        public string NomeTecnico { get; set; }
    }
}
