/*
 * Payment request data. Amounts are decimal, and the three option flags are nullable bools, so an
 * unset option stays null and can be told apart from false.
 */
using System;

namespace Beltaro.MIDe.Client.Core.BLL.Classes.IntegradorFiscal
{
    public class EnviarPagamentoEntity
    {
        public string ChaveAcessoValidador { get; set; }
        /// <summary>
        /// Not generated here; the caller has to assign it.
        /// </summary>
        public Guid ChaveRequisicao { get; set; }
        public string Cnpj { get; set; }
        public string CodigoMoeda { get; set; }
        public bool? EmitirCupomNFCE { get; set; }
        public int Estabelecimento { get; set; }
        public bool? HabilitarControleAntiFraude { get; set; }
        public bool? HabilitarMultiplosPagamentos { get; set; }
        public decimal IcmsBase { get; set; }
        public string Identificador { get; set; }
        public string OrigemPagamento { get; set; }
        public string SerialPos { get; set; }
        public decimal ValorTotalVenda { get; set; }
    }
}
