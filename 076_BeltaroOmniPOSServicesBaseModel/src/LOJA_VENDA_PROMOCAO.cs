/*
 * Plain record that links a CODIGO_FILIAL, TICKET and DATA_VENDA to an int ID_PROMOCAO, with no
 * navigation references or logic.
 */
using System;
namespace Beltaro.OmniPOS.Services.Base.Model
{
    public class LOJA_VENDA_PROMOCAO
    {
        public string CODIGO_FILIAL { get; set; }
        public string TICKET { get; set; }
        public System.DateTime DATA_VENDA { get; set; }
        public int ID_PROMOCAO { get; set; }
    }
}
