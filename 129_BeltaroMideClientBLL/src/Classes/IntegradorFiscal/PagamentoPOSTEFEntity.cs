/*
 * Groups the payment data for one sale: POS validator status checks, TEF payment statuses,
 * typed-in card data and the NFC-e sale data. Every list starts out null.
 */
using Beltaro.MID6600.BO.DadosPdvDS;
using System.Collections.Generic;

namespace Beltaro.Mid_e.Client.BLL.Classes.IntegradorFiscal
{
    public class PagamentoPOSTEFEntity
    {
        public List<VerificarStatusValidadorEntity> PagamentosPOS { get; set; }
        public List<EnviarStatusPagamentoEntity> PagamentosTEF { get; set; }
        public List<DadosPagamentoCartaoEntity> DadosPagamentoCartaoDigitado { get; set; }
        public DadosNFCe DadosVenda { get; set; }
    }
}
