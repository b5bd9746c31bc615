/*
 * Data contract for a record that ties an Int32 id and several strings to an IdPedido Guid and is
 * keyed by its own IdPedidoVendedor Guid; LjvPedidoResult carries a list of these. It is
 * serialized by the web service and exposed to COM through an AutoDual interface. No member is
 * marked ComVisible(false), so every property is on that interface.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.Request
{
    /// <summary>
    /// Serializable class to Web Service operations.
    /// </summary>
    [ProgId("PriviNia.ServiceClient.Request.LjvPedidoVendedor")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [DataContract]
    public class LjvPedidoVendedor
    {
        private String _CodVendedor;
        /// <summary>
        /// Guid members become Guid.Empty when missing from the payload; IdPedidoVendedor has the
        /// same name and type as the Guid in LjvPedidoItemVendedor.
        /// </summary>
        private Guid _IdPedido;
        private Guid _IdPedidoVendedor;
        private Int32 _IdVendedor;
        /// <summary>
        /// Defaults to false when omitted, so an omitted value reads the same as an explicit false.
        /// </summary>
        private Boolean _Inativo;
        /// <summary>
        /// String members are null when absent, and nothing here trims or checks them.
        /// </summary>
        private String _NomeVendedor;
        private String _VendedorApelido;

        [DataMember]
        public String CodVendedor
        {
            get { return _CodVendedor; }
            set { _CodVendedor = value; }
        }

        [DataMember]
        public Guid IdPedido
        {
            get { return _IdPedido; }
            set { _IdPedido = value; }
        }

        [DataMember]
        public Guid IdPedidoVendedor
        {
            get { return _IdPedidoVendedor; }
            set { _IdPedidoVendedor = value; }
        }

        [DataMember]
        public Int32 IdVendedor
        {
            get { return _IdVendedor; }
            set { _IdVendedor = value; }
        }

        [DataMember]
        public Boolean Inativo
        {
            get { return _Inativo; }
            set { _Inativo = value; }
        }

        [DataMember]
        public String NomeVendedor
        {
            get { return _NomeVendedor; }
            set { _NomeVendedor = value; }
        }

        [DataMember]
        public String VendedorApelido
        {
            get { return _VendedorApelido; }
            set { _VendedorApelido = value; }
        }
    }
}
