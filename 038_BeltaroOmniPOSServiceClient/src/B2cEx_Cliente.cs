/*
 * Lets callers read and fill customer results through counts, 1-based getters and add methods
 * instead of generic lists, and both classes are registered for COM by ProgId. B2cClient's
 * QueryCustomerEx and SetCustomerEx build a ClienteResultEx by copying properties from the plain
 * result.
 */
using Beltaro.OmniPOS.ServiceClient.B2C;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient
{
    [ProgId("PriviNia.ServiceClient.ClienteResultEx")]
    public class ClienteResultEx : ClienteResult
    {
        #region Constructors

        public ClienteResultEx()
        {
            this.ClienteList = new List<Cliente>();
        }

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

        /// <summary>
        /// The index is 1-based, so GetMensagemErro(1) reads MensagemErro[0]. Check
        /// MensagemErroCount first: a null list reports 0 but throws here.
        /// </summary>
        public string GetMensagemErro(int index)
        {
            return this.MensagemErro[index - 1];
        }

        public int ClienteCount
        {
            get
            {
                return this.ClienteList.Count;
            }
        }

        public bool AddCliente(ClienteEx cliente)
        {
            this.ClienteList.Add(cliente);
            return true;
        }

        public ClienteEx GetCliente(int index)
        {
            ClienteEx clienteEx = new ClienteEx();
            // The stored entry is copied into a new ClienteEx, so a customer stored as a plain
            // Cliente still comes back with the address helpers.
            clienteEx.CopyPropertiesFrom(this.ClienteList[index - 1]);
            return clienteEx;
        }

        #endregion
    }

    [ProgId("PriviNia.ServiceClient.ClienteEx")]
    public class ClienteEx : Cliente
    {
        #region Constructors

        public ClienteEx()
        {
            this.Enderecos = new List<EnderecoEntrega>();
        }

        public int EnderecoCount
        {
            get
            {
                return this.Enderecos.Count;
            }
        }

        public bool AddEndereco(EnderecoEntrega endereco)
        {
            this.Enderecos.Add(endereco);
            return true;
        }

        public EnderecoEntrega GetEndereco(int index)
        {
            // Returns the stored address directly, and index 1 is the first one.
            return this.Enderecos[index - 1];
        }

        #endregion
    }
}
