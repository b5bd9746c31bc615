/*
 * Request body posted to both endpoints. Connections must hold an entry named "ETL". Origem is
 * parsed as a byte for the table list, and is compared with "2", together with Operacao, to choose
 * where the branch list comes from.
 */
using System.Collections.Generic;

namespace SolsaDex.WebApp.Base.Model
{
    public class Config
    {
        public byte Operacao { get; set; }
        public string CodigoFilial { get; set; }
        public string Filial { get; set; }
        public string Url { get; set; }
        public string Porta { get; set; }
        public string Usuario { get; set; }
        public string Senha { get; set; }
        public bool UtilizaSaas { get; set; }
        public string Origem { get; set; }
        public string BancoDeDados { get; set; }
        public List<Connections> Connections { get; set; }
        public string ETLVersao { get; set; }
        public string PrefixoOrigem { get; set; }
        public bool SomenteConsulta { get; set; }
    }
}
