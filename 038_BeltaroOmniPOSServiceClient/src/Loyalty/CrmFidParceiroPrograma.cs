/*
 * Holds one partner-program record as a serializable, COM-registered data contract: an active
 * flag, a remote code, start and end dates, a description, the IdFidProgramaFk link, its own id
 * and the IndicaMultiplus flag. No member is Nullable<T>, so none is hidden from COM. When unset,
 * the value-type members take their defaults (false, 0, DateTime.MinValue), while DescParceiro can
 * be null.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient.Loyalty
{
    [DataContract]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.Loyalty.CrmFidParceiroPrograma")]
    public class CrmFidParceiroPrograma
    {
        /// <summary>
        /// Ativo is a stored flag, not derived from the dates. A record can be active with
        /// DataFimParceria already past, and nothing here checks for that.
        /// </summary>
        private bool _Ativo;

        [DataMember]
        public bool Ativo
        {
            get
            {
                return _Ativo;
            }
            set
            {
                _Ativo = value;
            }
        }

        private int _CodigoRemoto;

        [DataMember]
        public int CodigoRemoto
        {
            get
            {
                return _CodigoRemoto;
            }
            set
            {
                _CodigoRemoto = value;
            }
        }

        /// <summary>
        /// Non-nullable end date, so an open end cannot be written as null. An unset value reads as
        /// DateTime.MinValue, which is earlier than any start date, and nothing checks that
        /// DataInicioParceria &lt;= DataFimParceria.
        /// </summary>
        private System.DateTime _DataFimParceria;

        [DataMember()]
        public System.DateTime DataFimParceria
        {
            get
            {
                return this._DataFimParceria;
            }
            set
            {
                this._DataFimParceria = value;
            }
        }

        private System.DateTime _DataInicioParceria;

        [DataMember()]
        public System.DateTime DataInicioParceria
        {
            get
            {
                return this._DataInicioParceria;
            }
            set
            {
                this._DataInicioParceria = value;
            }
        }

        private string _DescParceiro;

        [DataMember()]
        public string DescParceiro
        {
            get
            {
                return this._DescParceiro;
            }
            set
            {
                this._DescParceiro = value;
            }
        }

        private int _IdFidProgramaFk;

        [DataMember()]
        public int IdFidProgramaFk
        {
            get
            {
                return this._IdFidProgramaFk;
            }
            set
            {
                this._IdFidProgramaFk = value;
            }
        }

        private int _IdParceiroPrograma;

        [DataMember()]
        public int IdParceiroPrograma
        {
            get
            {
                return this._IdParceiroPrograma;
            }
            set
            {
                this._IdParceiroPrograma = value;
            }
        }

        private bool _IndicaMultiplus;

        [DataMember()]
        public bool IndicaMultiplus
        {
            get
            {
                return _IndicaMultiplus;
            }
            set
            {
                _IndicaMultiplus = value;
            }
        }
    }
}
