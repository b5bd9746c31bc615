using Beltaro.OmniPOS.ServiceClient.Customer;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient
{
    /// <summary>
    /// Dados do retorno da consulta de um cliente. (PF, PJ)
    /// </summary>
    [ComVisible(false)]
    [ProgId("PriviNia.ServiceClient.CrmPfjResultEx")]
    public class CrmPfjResultEx : CrmPfjResult
    {
        public CrmPfjResultEx()
        {
            // The list is created here so CrmPfjResultCount and AddCrmPfj work before any data is
            // copied in. CopyPropertiesFrom may replace it later.
            this.CrmPfjList = new List<CrmPfj>();
        }

        /// <summary>
        /// Utilizada para COM+.
        /// </summary>
        public int MensagemErroCount
        {
            get
            {
                // MensagemErro can be null, so the count falls back to 0.
                if (MensagemErro != null)
                {
                    return this.MensagemErro.Count;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Utilizada para COM+.
        /// </summary>
        /// <param name="index">Posição da mensagem, a partir de 1.</param>
        /// <returns>Mensagem de erro.</returns>
        public string GetMensagemErro(int index)
        {
            // The index is 1-based for COM callers: 1 returns element 0. Index 0 or one above the
            // count throws ArgumentOutOfRangeException.
            return this.MensagemErro[(index - 1)];
        }

        /// <summary>
        /// Utilizada para COM+.
        /// </summary>
        public int CrmPfjResultCount
        {
            get
            {
                // This throws if CrmPfjList was replaced with null, for example by a copy from a
                // result without a list.
                return this.CrmPfjList.Count;
            }
        }

        /// <summary>
        /// Utilizada para COM+.
        /// </summary>
        /// <param name="customer">Cliente a ser adicionado.</param>
        /// <returns>Sempre verdadeiro.</returns>
        public bool AddCrmPfj(CrmPfj customer)
        {
            this.CrmPfjList.Add(customer);
            return true;
        }

        /// <summary>
        /// Utilizada para COM+.
        /// </summary>
        /// <param name="index">Posição do cliente, a partir de 1.</param>
        /// <returns>Cliente.</returns>
        public new CrmPfj GetCrmPfj(int index)
        {
            // The index is 1-based, as in GetMensagemErro: passing 1 returns the first customer.
            return this.CrmPfjList[(index - 1)];
        }

    }
}
