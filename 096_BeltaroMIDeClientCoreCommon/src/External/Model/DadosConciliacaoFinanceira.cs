/*
 * Data for a financial reconciliation event: the fields of DadosEvento plus a protocol string and
 * a list of payment entries, each a flat set of int, double and string properties.
 */
using System.Collections.Generic;

namespace Beltaro.MIDe.Client.Core.Common.External.Model
{
    public class DadosConciliacaoFinanceira : DadosEvento
    {
        /// <summary>
        /// There is no initializer, so the list is null until a caller sets it.
        /// </summary>
        public IEnumerable<DadosPagamentoConciliacaoFinanceira> DetPagList { get; set; }
        public string ProtocoloConciliacao { get; set; }
    }

    public class DadosPagamentoConciliacaoFinanceira
    {
        public int indPag { get; set; }
        public int tPag { get; set; }
        public double vPag { get; set; }
        public string dPag { get; set; }
        public string xPag { get; set; }
        public string CNPJPag { get; set; }
        public string UFPag { get; set; }
        public string CNPJIF { get; set; }
        public int tBand { get; set; }
        public string CnpjReceb { get; set; }
        public string cAut { get; set; }
        public string UfReceb { get; set; }
    }
}
