/*
 * Associates CODIGO_FILIAL, TICKET and DATA_VENDA with an ID_VENDEDOR and a VENDEDOR. It holds
 * references to a LOJA_VENDA and to a LOJA_VENDEDORES, which keeps a set of these rows.
 */
using System;
namespace Beltaro.OmniPOS.Services.Base.Model
{
    public class LOJA_VENDA_VENDEDORES
    {
        public string CODIGO_FILIAL { get; set; }
        public string TICKET { get; set; }
        public System.DateTime DATA_VENDA { get; set; }
        /// <summary>
        /// This is a non-nullable short, while LOJA_VENDEDORES.ID_VENDEDOR is int?, so copying a
        /// value across needs a null check and a cast.
        /// </summary>
        public short ID_VENDEDOR { get; set; }
        public string VENDEDOR { get; set; }
        public Nullable<decimal> COMISSAO { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
        public Nullable<short> TIPO_VENDEDOR { get; set; }
        public string CODIGO_CLIENTE { get; set; }
        public Nullable<bool> AUSENTE { get; set; }

        public virtual LOJA_VENDA LOJA_VENDA { get; set; }
        public virtual LOJA_VENDEDORES LOJA_VENDEDORES { get; set; }
    }
}
