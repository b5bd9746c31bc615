/*
 * Holds one transfer request: the IdClienteFidelidadeFk and IdPremioIxranoFk links, the request
 * date, the date of the last status change, an optional finish date, a one-byte status code, and
 * the partner's log and response text. The properties only store values. Nothing here advances the
 * status or keeps the dates in step with it.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient.Loyalty
{
    [DataContract]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.Loyalty.CrmFidTransferenciaIxranoParaParceiro")]
    public class CrmFidTransferenciaIxranoParaParceiro
    {
        /// <summary>
        /// Non-nullable, so a record whose status never changed still carries a date, which is
        /// DateTime.MinValue if none was set.
        /// </summary>
        private System.DateTime _DataAlteracaoStatus;

        [DataMember()]
        public System.DateTime DataAlteracaoStatus
        {
            get
            {
                return this._DataAlteracaoStatus;
            }
            set
            {
                this._DataAlteracaoStatus = value;
            }
        }

        /// <summary>
        /// Only the finish date is Nullable, so null is the only way to show that no finish date
        /// exists. Because it is hidden from COM, COM clients cannot read it and see only the
        /// status byte and the other two dates.
        /// </summary>
        private System.Nullable<System.DateTime> _DataFinalizacaoTransferencia;

        [DataMember()]
        [ComVisible(false)]
        public System.Nullable<System.DateTime> DataFinalizacaoTransferencia
        {
            get
            {
                return this._DataFinalizacaoTransferencia;
            }
            set
            {
                this._DataFinalizacaoTransferencia = value;
            }
        }

        private System.DateTime _DataSolicitacaoTransferencia;

        [DataMember()]
        public System.DateTime DataSolicitacaoTransferencia
        {
            get
            {
                return this._DataSolicitacaoTransferencia;
            }
            set
            {
                this._DataSolicitacaoTransferencia = value;
            }
        }

        /// <summary>
        /// Plain int, so an unset value reads as 0.
        /// </summary>
        private int _IdClienteFidelidadeFk;

        [DataMember()]
        public int IdClienteFidelidadeFk
        {
            get
            {
                return this._IdClienteFidelidadeFk;
            }
            set
            {
                this._IdClienteFidelidadeFk = value;
            }
        }

        private int _IdPremioIxranoFk;

        /// <summary>
        /// Foreign key to the reward price being redeemed, matching
        /// CrmFidPremioIxrano.IdPremioIxrano.
        /// </summary>
        [DataMember()]
        public int IdPremioIxranoFk
        {
            get
            {
                return this._IdPremioIxranoFk;
            }
            set
            {
                this._IdPremioIxranoFk = value;
            }
        }

        private int _IdTransferenciaParaParceiro;

        [DataMember()]
        public int IdTransferenciaParaParceiro
        {
            get
            {
                return this._IdTransferenciaParaParceiro;
            }
            set
            {
                this._IdTransferenciaParaParceiro = value;
            }
        }

        /// <summary>
        /// LogParceiro and RespostaParceiro are unbounded strings that may be null; nothing here
        /// trims or validates them.
        /// </summary>
        private string _LogParceiro;

        [DataMember()]
        public string LogParceiro
        {
            get
            {
                return this._LogParceiro;
            }
            set
            {
                this._LogParceiro = value;
            }
        }

        /// <summary>
        /// Status code as a byte, from 0 through 255, and 0 when unset. No check here ties it to
        /// DataAlteracaoStatus or DataFinalizacaoTransferencia.
        /// </summary>
        private byte _LxStatusResgatePremio;

        [DataMember()]
        public byte LxStatusResgatePremio
        {
            get
            {
                return this._LxStatusResgatePremio;
            }
            set
            {
                this._LxStatusResgatePremio = value;
            }
        }

        private string _RespostaParceiro;

        [DataMember()]
        public string RespostaParceiro
        {
            get
            {
                return this._RespostaParceiro;
            }
            set
            {
                this._RespostaParceiro = value;
            }
        }
    }
}
