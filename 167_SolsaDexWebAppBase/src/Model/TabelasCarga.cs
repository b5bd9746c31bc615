/*
 * One load-table row. The table query fills every field except Data, which stays
 * DateTime.MinValue, and the three Ctrl flags may be null.
 */
using System;

namespace SolsaDex.WebApp.Base.Model
{
    public class TabelasCarga
    {
        public short IdEtlTipo { get; set; }
        public string Tabela { get; set; }
        public string DescEad { get; set; }
        public Nullable<Boolean> CtrlEmpresa { get; set; }
        public Nullable<Boolean> CtrlRede { get; set; }
        public Nullable<Boolean> CtrlFilial { get; set; }
        public DateTime Data { get; set; }
    }
}
