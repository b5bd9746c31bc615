/*
 * Holds one partner-program customer record as a data contract that is also registered for COM.
 * Each property only reads and writes its private field with no checks, so null strings, zero ids
 * and unset dates pass through unchanged. Serialization goes through the DataMember properties,
 * and since no Name is given, each property name becomes the element name: renaming a property
 * changes the serialized form.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient.Loyalty
{
    /// <summary>
    /// AutoDual has COM build a dual interface from the public members, so adding or reordering
    /// properties changes what COM clients bind to. COM clients create the object by this ProgId
    /// string, which does not follow the namespace.
    /// </summary>
    [DataContract]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.Loyalty.CrmFidClienteParceiro")]
    public class CrmFidClienteParceiro
    {
        private string _Cpf;

        [DataMember]
        public string Cpf
        {
            get
            {
                return _Cpf;
            }
            set
            {
                _Cpf = value;
            }
        }

        private Nullable<DateTime> _DataAceiteRegulamento;

        /// <summary>
        /// Nullable dates are hidden from COM by ComVisible(false) but are still serialized; null
        /// stands for no date.
        /// </summary>
        [DataMember]
        [ComVisible(false)]
        public Nullable<DateTime> DataAceiteRegulamento
        {
            get
            {
                return _DataAceiteRegulamento;
            }
            set
            {
                _DataAceiteRegulamento = value;
            }
        }

        /// <summary>
        /// Not nullable, so a value that is never set, or is absent from serialized input, reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _DataCadastro;

        [DataMember]
        public DateTime DataCadastro
        {
            get
            {
                return this._DataCadastro;
            }
            set
            {
                this._DataCadastro = value;
            }
        }

        private Nullable<DateTime> _DataNascimento;

        [DataMember]
        [ComVisible(false)]
        public Nullable<DateTime> DataNascimento
        {
            get
            {
                return this._DataNascimento;
            }
            set
            {
                this._DataNascimento = value;
            }
        }

        private string _Email;

        [DataMember]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                this._Email = value;
            }
        }

        private int _IdClienteParceiro;

        [DataMember]
        public int IdClienteParceiro
        {
            get
            {
                return this._IdClienteParceiro;
            }
            set
            {
                this._IdClienteParceiro = value;
            }
        }

        private int _IdParceiroProgramaFk;

        [DataMember]
        public int IdParceiroProgramaFk
        {
            get
            {
                return _IdParceiroProgramaFk;
            }
            set
            {
                _IdParceiroProgramaFk = value;
            }
        }

        private string _Nome;

        [DataMember]
        public string Nome
        {
            get
            {
                return this._Nome;
            }
            set
            {
                this._Nome = value;
            }
        }

        private string _SobreNome;

        [DataMember]
        public string SobreNome
        {
            get
            {
                return _SobreNome;
            }
            set
            {
                _SobreNome = value;
            }
        }
    }
}
