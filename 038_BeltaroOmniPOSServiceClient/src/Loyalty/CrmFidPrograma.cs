/*
 * Holds one program record: its own id, the IdBandeiraRedeFk link, a description, start and end
 * dates, and a one-byte LxTipoProgramaFid code. All are plain serializable properties, and COM can
 * reach every one because none is Nullable<T>.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient.Loyalty
{
    [DataContract]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.Loyalty.CrmFidPrograma")]
    public class CrmFidPrograma
    {
        /// <summary>
        /// Both program dates are non-nullable. An unset one reads as DateTime.MinValue, and
        /// nothing here enforces DataInicioPrograma &lt;= DataFimPrograma.
        /// </summary>
        private System.DateTime _DataFimPrograma;

        [DataMember()]
        public System.DateTime DataFimPrograma
        {
            get
            {
                return this._DataFimPrograma;
            }
            set
            {
                this._DataFimPrograma = value;
            }
        }

        private System.DateTime _DataInicioPrograma;

        [DataMember()]
        public System.DateTime DataInicioPrograma
        {
            get
            {
                return this._DataInicioPrograma;
            }
            set
            {
                this._DataInicioPrograma = value;
            }
        }

        private string _DescPrograma;

        [DataMember()]
        public string DescPrograma
        {
            get
            {
                return this._DescPrograma;
            }
            set
            {
                this._DescPrograma = value;
            }
        }

        /// <summary>
        /// Plain int, so a missing link reads as 0 rather than null.
        /// </summary>
        private int _IdBandeiraRedeFk;

        [DataMember()]
        public int IdBandeiraRedeFk
        {
            get
            {
                return _IdBandeiraRedeFk;
            }
            set
            {
                _IdBandeiraRedeFk = value;
            }
        }

        private int _IdFidPrograma;

        [DataMember()]
        public int IdFidPrograma
        {
            get
            {
                return this._IdFidPrograma;
            }
            set
            {
                this._IdFidPrograma = value;
            }
        }

        /// <summary>
        /// A byte, so values above 255 cannot be stored, and the field is 0 when it is not set or
        /// is absent from serialized input.
        /// </summary>
        private byte _LxTipoProgramaFid;

        [DataMember()]
        public byte LxTipoProgramaFid
        {
            get
            {
                return this._LxTipoProgramaFid;
            }
            set
            {
                this._LxTipoProgramaFid = value;
            }
        }
    }
}
