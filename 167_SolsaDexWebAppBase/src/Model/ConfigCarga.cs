/*
 * Bundles load settings: branch identity, connection details, a reference start date, and paired
 * lists of load tables, branch records and filter entries. It is the payload that
 * LojasVarejoResult carries.
 */
using System;
using System.Collections.Generic;

namespace SolsaDex.WebApp.Base.Model
{
    public class ConfigCarga
    {
        public byte Operacao { get; set; }
        public string EtlInstalado { get; set; }
        public string CodigoFilial { get; set; }
        public string Filial { get; set; }

        public string CodFilial { get; set; }
        public string Url { get; set; }
        public string Porta { get; set; }
        public string Usuario { get; set; }
        public string Senha { get; set; }
        public bool UtilizaSaas { get; set; }
        public bool SomenteConsulta { get; set; }
        public string Origem { get; set; }
        /// <summary>
        /// Non-nullable, so a value that is never set reads as DateTime.MinValue.
        /// </summary>
        public DateTime DataInicialReferencia { get; set; }
        public List<Connections> ConnectionsList { get; set; }
        public List<TabelasCarga> TabelasCargaList { get; set; }
        public List<TabelasCarga> TabelasCargaSel { get; set; }
        public List<LojasVarejo> TabelasFiliaisList { get; set; }
        public List<LojasVarejo> TabelasFiliaisSel { get; set; }
        public List<FiltroTabela> TabelasFiltroSel { get; set; }
    }
}
