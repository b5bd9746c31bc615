/*
 * Lets callers read and fill order results and their items through counts, 1-based getters and add
 * methods, and both classes are registered for COM by ProgId. Each B2cClient method that returns
 * PedidoResultEx fills it by copying properties from the plain PedidoResult.
 */
using Beltaro.OmniPOS.ServiceClient.B2C;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace Beltaro.OmniPOS.ServiceClient
{
    [ProgId("PriviNia.ServiceClient.PedidoResultEx")]
    public class PedidoResultEx : PedidoResult
    {
        #region Constructors

        public PedidoResultEx()
        {
            this.PedidoList = new List<Pedido>();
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
            // The index is 1-based, so GetMensagemErro(2) reads MensagemErro[1], and index 0
            // throws ArgumentOutOfRangeException.
            return this.MensagemErro[index - 1];
        }

        public int PedidoCount
        {
            get
            {
                return this.PedidoList.Count;
            }
        }

        public bool AddPedido(PedidoEx pedido)
        {
            this.PedidoList.Add(pedido);
            return true;
        }

        public PedidoEx GetPedido(int index)
        {
            PedidoEx pedidoEx = new PedidoEx();
            // Copying into a new PedidoEx works whether the stored entry is a plain Pedido or a
            // PedidoEx, and the result still has the item helpers.
            pedidoEx.CopyPropertiesFrom(this.PedidoList[index - 1]);
            return pedidoEx;
        }

        #endregion
    }

    [ProgId("PriviNia.ServiceClient.PedidoEx")]
    public class PedidoEx : Pedido
    {
        #region Constructors

        public PedidoEx()
        {
            this.Itens = new List<Item>();
        }

        #endregion

        #region Methods (return type)

        public int PedidoItemCount
        {
            get
            {
                return this.Itens.Count;
            }
        }

        public bool AddPedidoItem(Item pedidoItem)
        {
            this.Itens.Add(pedidoItem);
            return true;
        }

        public Item GetPedidoItem(int index)
        {
            // Returns the stored Item directly, with no Ex wrapper, and index 1 is the first item.
            return this.Itens[index - 1];
        }

        #endregion
    }
}
