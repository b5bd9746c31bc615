/*
 * Data record with a short TIPO_PEDIDO, matching LOJA_PEDIDO.TIPO_PEDIDO in name and type, plus a
 * description and the LOJA_PEDIDO objects that point to it through their LOJA_PEDIDO_TIPO
 * reference. The constructor starts that collection empty.
 */
namespace Beltaro.OmniPOS.Services.Base.Model
{
    using System;
    using System.Collections.Generic;
    
    public partial class LOJA_PEDIDO_TIPO
    {
        public LOJA_PEDIDO_TIPO()
        {
            this.LOJA_PEDIDO = new HashSet<LOJA_PEDIDO>();
        }
    
        public short TIPO_PEDIDO { get; set; }
        public string DESC_TIPO_PEDIDO { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
        public Nullable<byte> LX_TIPO_PEDIDO { get; set; }
        public Nullable<int> LX_STATUS_REGISTRO { get; set; }
    
        public virtual ICollection<LOJA_PEDIDO> LOJA_PEDIDO { get; set; }
    }
}
