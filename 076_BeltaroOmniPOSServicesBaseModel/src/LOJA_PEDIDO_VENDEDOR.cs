/*
 * Data record attaching a short ID_VENDEDOR and a VENDEDOR string to a LOJA_PEDIDO, through the
 * shared CODIGO_FILIAL_ORIGEM and PEDIDO pair and a back reference, with optional TIPO_VENDEDOR
 * and AUSENTE.
 */
namespace Beltaro.OmniPOS.Services.Base.Model
{
    using System;
    
    public partial class LOJA_PEDIDO_VENDEDOR
    {
        public string CODIGO_FILIAL_ORIGEM { get; set; }
        public int PEDIDO { get; set; }
        public short ID_VENDEDOR { get; set; }
        public string VENDEDOR { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
        public Nullable<short> TIPO_VENDEDOR { get; set; }
        public string CODIGO_CLIENTE { get; set; }
        public Nullable<bool> AUSENTE { get; set; }
    
        public virtual LOJA_PEDIDO LOJA_PEDIDO { get; set; }
    }
}
