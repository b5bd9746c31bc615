/*
 * Groups the sale's DadosNFCe with three payment lists; none is created here, so each stays null
 * until assigned.
 */
using System.Collections.Generic;
using Beltaro.MIDe.Client.Core.Common;

namespace Beltaro.MIDe.Client.Core.BLL.Classes.IntegradorFiscal
{
    public class PagamentoPOSTEFEntity
    {
        public List<DadosPagamentoCartaoEntity> DadosPagamentoCartaoDigitado { get; set; }
        public DadosNFCe DadosVenda { get; set; }
        public List<VerificarStatusValidadorEntity> PagamentosPOS { get; set; }
        public List<EnviarStatusPagamentoEntity> PagamentosTEF { get; set; }
    }
}
