/*
 * Lets callers read and fill a payment result's payments and error messages through counts,
 * 1-based getters and add methods, and the class is registered for COM by ProgId.
 */
using Beltaro.OmniPOS.ServiceClient.B2C;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace Beltaro.OmniPOS.ServiceClient
{
    [ProgId("PriviNia.ServiceClient.PagamentoResultEx")]
    public class PagamentoResultEx : PagamentoResult
    {
        #region Constructors

        public PagamentoResultEx()
        {
            this.PagamentoList = new List<Pagamento>();
        }

        #endregion

        #region Methods (return type)

        /// <summary>
        /// A null error list counts as zero, so callers can loop from 1 to MensagemErroCount
        /// without checking for null first.
        /// </summary>
        public int MensagemErroCount
        {
            get
            {
                if (MensagemErro != null)
                {
                    return MensagemErro.Count;
                }
                else return 0;
            }
        }

        public string GetMensagemErro(int index)
        {
            return this.MensagemErro[index - 1];
        }

        public int PagamentoCount
        {
            get
            {
                return this.PagamentoList.Count;
            }
        }

        public bool AddPagamento(Pagamento pagamento)
        {
            this.PagamentoList.Add(pagamento);
            return true;
        }

        public Pagamento GetPagamento(int index)
        {
            // The index is 1-based, so GetPagamento(1) reads PagamentoList[0].
            return this.PagamentoList[index - 1];
        }
        #endregion
    }
}
