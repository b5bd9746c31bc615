/*
 * Holds photo data for a PRODUTO and NUMERO_FOTO, including PATH_FOTO, THUMBNAIL_FOTO and
 * CONTEUDO_FOTO as strings, with no reference to PRODUTOS. NUMERO_FOTO is a non-nullable int and
 * reads 0 when unset.
 */
using System;
namespace Beltaro.OmniPOS.Services.Base.Model
{
    public class PRODUTOS_FOTO
    {
        public string PRODUTO { get; set; }
        public int NUMERO_FOTO { get; set; }
        public string LEGENDA { get; set; }
        public string PATH_FOTO { get; set; }
        public string OBS { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
        public string COR_PRODUTO { get; set; }
        public string THUMBNAIL_FOTO { get; set; }
        public string CONTEUDO_FOTO { get; set; }
        public Nullable<int> LX_STATUS_REGISTRO { get; set; }
    }
}
