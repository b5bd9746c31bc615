/*
 * Holds one record with int ids, nullable ids, a nullable DateTime, free-text strings, a byte
 * status value and a list of StkColetaItem children, each property reading and writing its own
 * private field. Nothing links the fields, so any agreement between the ids is up to whoever fills
 * them.
 */
using System;
using System.Runtime.Serialization;
using System.Net.Http;
using System.Collections.Generic;
using System.Net.Http.Headers;
using System.Xml.Serialization;
using Beltaro.OmniPOS.Base.Business;

namespace Beltaro.OmniPOS.ServiceClient.Model
{
    public class StkColeta
    {
        #region Private members        

        private int _ID_COLETA;
        private int _ID_DOCUMENTO_TIPO;
        private int _ID_STK_ROMANEIO;
        /// <summary>
        /// ID_INVENTARIO_SETOR shares its name with the property in StkInventarioSetor but is int?
        /// here, so it can be null where that one always holds a number; use .Value only after
        /// checking HasValue.
        /// </summary>
        private int? _ID_INVENTARIO_SETOR;
        private int? _NUMERO_COLETA;
        private string _DESC_COLETA;
        /// <summary>
        /// DATA_COLETA is nullable, unlike the DateTime values in StkRomaneio, so an unset date
        /// stays null rather than DateTime.MinValue.
        /// </summary>
        private DateTime? _DATA_COLETA;
        private string _OBS_COLETA;
        private string _NOME_RESPONSAVEL;
        /// <summary>
        /// As a byte, LX_STATUS_COLETA holds 0 to 255 and defaults to 0.
        /// </summary>
        private byte _LX_STATUS_COLETA;
        private List<StkColetaItem> _ColetaItem_LISTA;
        #endregion
        #region Public mebers

        [DataMember]
        public int ID_COLETA
        {
            get { return _ID_COLETA; }
            set { _ID_COLETA = value; }
        }

        [DataMember]
        public int ID_DOCUMENTO_TIPO
        {
            get { return _ID_DOCUMENTO_TIPO; }
            set { _ID_DOCUMENTO_TIPO = value; }
        }

        [DataMember]
        public int ID_STK_ROMANEIO
        {
            get { return _ID_STK_ROMANEIO; }
            set { _ID_STK_ROMANEIO = value; }
        }

        [DataMember]
        public int? ID_INVENTARIO_SETOR
        {
            get { return _ID_INVENTARIO_SETOR; }
            set { _ID_INVENTARIO_SETOR = value; }
        }

        [DataMember]
        public int? NUMERO_COLETA
        {
            get { return _NUMERO_COLETA; }
            set { _NUMERO_COLETA = value; }
        }

        [DataMember]
        public string DESC_COLETA
        {
            get { return _DESC_COLETA; }
            set { _DESC_COLETA = value; }
        }

        [DataMember]
        public DateTime? DATA_COLETA
        {
            get { return _DATA_COLETA; }
            set { _DATA_COLETA = value; }
        }

        [DataMember]
        public string OBS_COLETA
        {
            get { return _OBS_COLETA; }
            set { _OBS_COLETA = value; }
        }

        [DataMember]
        public string NOME_RESPONSAVEL
        {
            get { return _NOME_RESPONSAVEL; }
            set { _NOME_RESPONSAVEL = value; }
        }

        [DataMember]
        public byte LX_STATUS_COLETA
        {
            get { return _LX_STATUS_COLETA; }
            set { _LX_STATUS_COLETA = value; }
        }

        /// <summary>
        /// ColetaItem_LISTA has no [DataMember] mark and is not created on read, so it is null
        /// until set and callers must check it before iterating.
        /// </summary>
        public List<StkColetaItem> ColetaItem_LISTA
        {
            get { return _ColetaItem_LISTA; }
            set { _ColetaItem_LISTA = value; }
        }

        #endregion
    }
}
