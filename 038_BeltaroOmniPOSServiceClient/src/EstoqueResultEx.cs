/*
 * Lets callers read stock entries and error messages through counts and 1-based getters, and the
 * class is registered for COM by ProgId. B2cClient.InventoryQueryEx fills it by copying properties
 * from the plain EstoqueResult, whether the lookup was by product, by color or by color and size.
 */
using Beltaro.OmniPOS.ServiceClient.B2C;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace Beltaro.OmniPOS.ServiceClient
{
    [ProgId("PriviNia.ServiceClient.EstoqueResultEx")]
    public class EstoqueResultEx : EstoqueResult
    {
        #region Constructors

        public EstoqueResultEx()
        {
            this.EstoqueList = new List<Estoque>();
        }

        #endregion

        #region Methods (return type)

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
            // The index is 1-based, so index 1 reads MensagemErro[0], and index 0 throws
            // ArgumentOutOfRangeException.
            return this.MensagemErro[index - 1];
        }

        public int EstoqueCount
        {
            get
            {
                return this.EstoqueList.Count;
            }
        }

        public bool AddEstoque(Estoque estoque)
        {
            this.EstoqueList.Add(estoque);
            return true;
        }

        public Estoque GetEstoque(int index)
        {
            // Returns the stored Estoque directly, with no conversion.
            return this.EstoqueList[index - 1];
        }

        #endregion
    }
}
