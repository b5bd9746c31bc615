/*
 * Data contract holding three identifiers: an Int32 and two Guids, one named and typed like
 * LjvPedidoItem.IdPedidoItem, whose LjvPedidoItemVendedorList holds these records. It is
 * serialized by the web service and exposed to COM through an AutoDual interface. Absent Guids
 * deserialize as Guid.Empty and the int as 0.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient.Request
{
    /// <summary>
    /// Serializable class to Web Service operations.
    /// </summary>
    [ProgId("PriviNia.ServiceClient.Request.LjvPedidoItemVendedor")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [DataContract]
    public class LjvPedidoItemVendedor
    {
        private Int32 _IdBeltaro;
        private Guid _IdPedidoItem;
        private Guid _IdPedidoVendedor;

        [DataMember]
        public Int32 IdBeltaro
        {
            get { return _IdBeltaro; }
            set { _IdBeltaro = value; }
        }

        [DataMember]
        public Guid IdPedidoItem
        {
            get { return _IdPedidoItem; }
            set { _IdPedidoItem = value; }
        }

        [DataMember]
        public Guid IdPedidoVendedor
        {
            get { return _IdPedidoVendedor; }
            set { _IdPedidoVendedor = value; }
        }
    }
}
