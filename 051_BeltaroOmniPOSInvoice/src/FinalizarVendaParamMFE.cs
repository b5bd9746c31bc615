/*
 * Groups the inputs for finishing a sale: lists of POS, typed-card and TEF payments, plus a
 * DadosSAT with the sale data. The lists start null and nothing here creates them, so a caller
 * must assign each list before adding to it.
 */
using System.Collections.Generic;

namespace Beltaro.OmniPOS.Invoice
{
    public class FinalizarVendaParamMFE
    {
        private List<PagamentoPosMFE> _pagamentosPOS;
        private List<DadoPagamentoCartaoDigitadoMFE> _dadosPagamentoCartaoDigitado;
        private List<PagamentoTefMFE> _pagamentosTEF;
        private DadosSAT _dadosVenda;

        public List<PagamentoPosMFE> PagamentosPOS
        {
            get { return _pagamentosPOS; }
            set { _pagamentosPOS = value; }
        }

        public List<DadoPagamentoCartaoDigitadoMFE> DadosPagamentoCartaoDigitado
        {
            get { return _dadosPagamentoCartaoDigitado; }
            set { _dadosPagamentoCartaoDigitado = value; }
        }

        public List<PagamentoTefMFE> PagamentosTEF
        {
            get { return _pagamentosTEF; }
            set { _pagamentosTEF = value; }
        }

        public DadosSAT DadosVenda
        {
            get { return _dadosVenda; }
            set { _dadosVenda = value; }
        }
    }
}
