/*
 * Holds one configuration entry definition as a serializable, COM-registered record: a numeric id,
 * a description, a one-byte type code and a note. Each is a plain field-backed property with no
 * validation.
 */
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient.Loyalty
{
    [DataContract]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.Loyalty.CrmFidConfig")]
    public class CrmFidConfig
    {
        private string _DescConfig;

        [DataMember]
        public string DescConfig
        {
            get
            {
                return this._DescConfig;
            }
            set
            {
                this._DescConfig = value;
            }
        }

        /// <summary>
        /// An int with no initializer, so it is 0 when unset or when it is missing from serialized
        /// input.
        /// </summary>
        private int _IdFidConfig;

        [DataMember]
        public int IdFidConfig
        {
            get
            {
                return this._IdFidConfig;
            }
            set
            {
                this._IdFidConfig = value;
            }
        }

        /// <summary>
        /// A byte, so only 0 through 255 fit, and an unset value reads as 0.
        /// </summary>
        private byte _LxFidTipoConfig;

        [DataMember]
        public byte LxFidTipoConfig
        {
            get
            {
                return this._LxFidTipoConfig;
            }
            set
            {
                this._LxFidTipoConfig = value;
            }
        }

        private string _Observacao;

        [DataMember]
        public string Observacao
        {
            get
            {
                return this._Observacao;
            }
            set
            {
                this._Observacao = value;
            }
        }
    }
}
