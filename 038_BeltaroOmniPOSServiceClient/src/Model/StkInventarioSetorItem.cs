/*
 * Holds three int ids and is the element type of StkRomaneioAjuste.RomaneioAjusteItem_LISTA.
 */
using System.Runtime.Serialization;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Xml.Serialization;
using Beltaro.OmniPOS.Base.Business;

namespace Beltaro.OmniPOS.ServiceClient.Model
{
    public class StkInventarioSetorItem
    {
        #region Private members        

        /// <summary>
        /// All three ids are plain ints, so an unset one reads 0 rather than null.
        /// </summary>
        private int _ID_STK_ROMANEIO_AJUSTE_ITEM;
        /// <summary>
        /// ID_STK_ROMANEIO has the same name as the property on the parent StkRomaneioAjuste;
        /// nothing here checks that the two agree.
        /// </summary>
        private int _ID_STK_ROMANEIO;
        private int _ID_SKU;
        #endregion
        #region Public members

        [DataMember]
        public int ID_STK_ROMANEIO_AJUSTE_ITEM
        {
            get { return _ID_STK_ROMANEIO_AJUSTE_ITEM; }
            set { _ID_STK_ROMANEIO_AJUSTE_ITEM = value; }
        }

        [DataMember]
        public int ID_STK_ROMANEIO
        {
            get { return _ID_STK_ROMANEIO; }
            set { _ID_STK_ROMANEIO = value; }
        }

        [DataMember]
        public int ID_SKU
        {
            get { return _ID_SKU; }
            set { _ID_SKU = value; }
        }

        #endregion
    }
}
