/*
 * Carries one collected item's data as a mutable object. Each public property reads and writes
 * only its own private field, with no validation, conversion or side effect, and each is marked
 * with DataMember. Nothing ties the fields together, so any consistency between quantity, status
 * and references is up to the code that fills the object.
 */
using System;
using System.Runtime.Serialization;

///GENERATE MODELS FROM SQL SERVER
namespace Beltaro.OmniPOS.ServiceClient.Model
{
    public class StkColetaItem
    {
        /// <summary>
        /// Non-nullable ids and the status code start at 0 on a new instance, so an unset value
        /// cannot be told apart from a stored 0.
        /// </summary>
        private Int32 _ID_COLETA;
        private Int32 _ID_SKU;
        /// <summary>
        /// Decimal keeps fractional quantities such as 2.5 exactly, without the rounding a binary
        /// floating type would add.
        /// </summary>
        private Decimal _QTDE_COLETADA;
        private Int32 _LX_STATUS_COLETA_ITEM;
        /// <summary>
        /// These two ids are nullable, so null marks an absent reference while 0 stays a distinct
        /// value.
        /// </summary>
        private Int32? _ID_STK_LOTE;
        private Int32? _ID_STK_LOCALIZACAO;
        private String _NUMERO_SERIE;
        private String _OBS_ITEM;
        private String _CODIGO_EPC;
        private String _OBSERVACAO_EPC;

        [DataMember]
        public Int32 ID_COLETA
        {
            get { return _ID_COLETA; }
            set { _ID_COLETA = value; }
        }

        [DataMember]
        public Int32 ID_SKU
        {
            get { return _ID_SKU; }
            set { _ID_SKU = value; }
        }

        [DataMember]
        public Decimal QTDE_COLETADA
        {
            get { return _QTDE_COLETADA; }
            set { _QTDE_COLETADA = value; }
        }

        [DataMember]
        public Int32 LX_STATUS_COLETA_ITEM
        {
            get { return _LX_STATUS_COLETA_ITEM; }
            set { _LX_STATUS_COLETA_ITEM = value; }
        }

        [DataMember]
        public Int32? ID_STK_LOTE
        {
            get { return _ID_STK_LOTE; }
            set { _ID_STK_LOTE = value; }
        }

        [DataMember]
        public Int32? ID_STK_LOCALIZACAO
        {
            get { return _ID_STK_LOCALIZACAO; }
            set { _ID_STK_LOCALIZACAO = value; }
        }

        [DataMember]
        public String NUMERO_SERIE
        {
            get { return _NUMERO_SERIE; }
            set { _NUMERO_SERIE = value; }
        }

        [DataMember]
        public String OBS_ITEM
        {
            get { return _OBS_ITEM; }
            set { _OBS_ITEM = value; }
        }

        [DataMember]
        public String CODIGO_EPC
        {
            get { return _CODIGO_EPC; }
            set { _CODIGO_EPC = value; }
        }

        [DataMember]
        public String OBSERVACAO_EPC
        {
            get { return _OBSERVACAO_EPC; }
            set { _OBSERVACAO_EPC = value; }
        }

    }
}
