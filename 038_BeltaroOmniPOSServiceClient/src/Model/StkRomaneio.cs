/*
 * Holds two DateTime values and serves as the nested Romaneio of StkRomaneioAjuste.
 */
using System;
using System.Runtime.Serialization;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Xml.Serialization;
using Beltaro.OmniPOS.Base.Business;

namespace Beltaro.OmniPOS.ServiceClient.Model
{
    public class StkRomaneio
    {
        #region Private members        
        /// <summary>
        /// Both are non-nullable, so an unset one reads DateTime.MinValue; the DateTimeKind is kept
        /// as assigned, and nothing here converts time zones.
        /// </summary>
        private DateTime _DATA_ROMANEIO;
        private DateTime _DATA_STK_MOV;
        #endregion
        #region Public members

        [DataMember]
        public DateTime DATA_ROMANEIO
        {
            get { return _DATA_ROMANEIO; }
            set { _DATA_ROMANEIO = value; }
        }

        [DataMember]
        public DateTime DATA_STK_MOV
        {
            get { return _DATA_STK_MOV; }
            set { _DATA_STK_MOV = value; }
        }
        #endregion
    }
}
