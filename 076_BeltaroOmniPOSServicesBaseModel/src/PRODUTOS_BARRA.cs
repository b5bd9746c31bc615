/*
 * Ties a CODIGO_BARRA string to PRODUTO, COR_PRODUTO, TAMANHO and GRADE values. It also holds a
 * PRODUTOS reference that is set independently of the PRODUTO string.
 */
using System;
namespace Beltaro.OmniPOS.Services.Base.Model
{
    public class PRODUTOS_BARRA
    {
        public string CODIGO_BARRA { get; set; }
        public string PRODUTO { get; set; }
        public string COR_PRODUTO { get; set; }
        /// <summary>
        /// This is int? here, while LOJA_VENDA_PRODUTO and LOJA_VENDA_TROCA store TAMANHO as
        /// short?, so copying a value across needs a cast and must fit 32767.
        /// </summary>
        public Nullable<int> TAMANHO { get; set; }
        public string GRADE { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
        public byte[] LX_HASH { get; set; }
        public Nullable<byte> TIPO_COD_BAR { get; set; }
        public Nullable<int> ID_SKU { get; set; }
        public Nullable<int> LX_STATUS_REGISTRO { get; set; }
        public bool INATIVO { get; set; }

        public virtual PRODUTOS PRODUTOS { get; set; }
    }
}
