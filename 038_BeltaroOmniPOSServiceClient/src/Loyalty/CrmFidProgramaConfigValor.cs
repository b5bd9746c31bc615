/*
 * Pairs the ids IdFidConfig and IdFidPrograma with a ValorConfig string. It has the same shape as
 * CrmFidParceiroConfigValor but is keyed by IdFidPrograma instead of IdParceiroPrograma, and it
 * has no logic.
 */
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient.Loyalty
{
    [DataContract]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.Loyalty.CrmFidProgramaConfigValor")]
    public class CrmFidProgramaConfigValor
    {
        private int _IdFidConfig;

        [DataMember]
        public int IdFidConfig
        {
            get
            {
                return _IdFidConfig;
            }
            set
            {
                _IdFidConfig = value;
            }
        }

        private int _IdFidPrograma;

        [DataMember]
        public int IdFidPrograma
        {
            get
            {
                return _IdFidPrograma;
            }
            set
            {
                _IdFidPrograma = value;
            }
        }

        /// <summary>
        /// The value is kept as raw text; converting it, and handling null or empty, is left to the
        /// reader of this object.
        /// </summary>
        private string _ValorConfig;

        [DataMember]
        public string ValorConfig
        {
            get
            {
                return this._ValorConfig;
            }
            set
            {
                this._ValorConfig = value;
            }
        }
    }
}
