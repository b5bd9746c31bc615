/*
 * Wraps a single LogTransacao under one property, null until assigned, and holds nothing else.
 */
namespace Beltaro.OmniPOS.OnlinePayment
{
    public class ObtemLogTransacaoJsonResult
    {
        private LogTransacao _LogTransacao;
        public LogTransacao LogTransacao
        {
            get { return _LogTransacao; }
            set { _LogTransacao = value; }
        }
    }
}
