/*
 * Holds one entry of FinalizarVendaParamMFE.DadosPagamentoCartaoDigitado: an int client reference
 * id and four strings (NSU, approval number, brand, acquirer), with plain get/set and no checks.
 */
namespace Beltaro.OmniPOS.Invoice
{
    public class DadoPagamentoCartaoDigitadoMFE
    {
        /// <summary>
        /// As an int, an unassigned reference reads as 0.
        /// </summary>
        private int _idReferenciaClient;
        private string _nsu;
        private string _numeroAprovacao;
        private string _bandeira;
        private string _adquirente;

        public int IdReferenciaClient
        {
            get { return _idReferenciaClient; }
            set { _idReferenciaClient = value; }
        }

        public string NSU
        {
            get { return _nsu; }
            set { _nsu = value; }
        }

        public string NumeroAprovacao
        {
            get { return _numeroAprovacao; }
            set { _numeroAprovacao = value; }
        }

        public string Bandeira
        {
            get { return _bandeira; }
            set { _bandeira = value; }
        }

        public string Adquirente
        {
            get { return _adquirente; }
            set { _adquirente = value; }
        }
    }
}
