/*
 * Pairs the ids IdFidConfig and IdParceiroPrograma with a ValorConfig string, as a serializable,
 * COM-registered record with no logic.
 */
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient.Loyalty
{
    [DataContract]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.Loyalty.CrmFidParceiroConfigValor")]
    public class CrmFidParceiroConfigValor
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

        private int _IdParceiroPrograma;

        [DataMember]
        public int IdParceiroPrograma
        {
            get
            {
                return _IdParceiroPrograma;
            }
            set
            {
                _IdParceiroPrograma = value;
            }
        }

        /// <summary>
        /// Kept as text with no parsing, so null, empty and non-numeric values all pass through;
        /// any conversion is up to the reader.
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
