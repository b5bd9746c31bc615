/*
 * Holds one line of a points statement: an id, a Cpf string, a date, an entry type as text, a
 * store as text, and separate credit and debit amounts. No balance is stored, so any running total
 * has to be built from Credito and Debito across lines.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient.Loyalty
{
    [DataContract]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.Loyalty.ExtratoIxrano")]
    public class ExtratoIxrano
    {
        private int _Id;

        [DataMember]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
            }
        }

        private string _Cpf;

        [DataMember()]
        public string Cpf
        {
            get
            {
                return this._Cpf;
            }
            set
            {
                this._Cpf = value;
            }
        }

        private System.DateTime _Data;

        [DataMember()]
        public System.DateTime Data
        {
            get
            {
                return this._Data;
            }
            set
            {
                this._Data = value;
            }
        }

        /// <summary>
        /// TipoLancamento is free text here, unlike the int IdTipoLancamentoFk on CrmFidLancamento,
        /// and no mapping between the two happens in this type.
        /// </summary>
        private string _TipoLancamento;

        [DataMember()]
        public string TipoLancamento
        {
            get
            {
                return this._TipoLancamento;
            }
            set
            {
                this._TipoLancamento = value;
            }
        }

        private string _Loja;

        [DataMember()]
        public string Loja
        {
            get
            {
                return this._Loja;
            }
            set
            {
                this._Loja = value;
            }
        }

        /// <summary>
        /// Credit and debit are separate ints rather than one signed value, so a line can carry
        /// both. With no check here, a negative value in either field is accepted.
        /// </summary>
        private int _Credito;

        [DataMember()]
        public int Credito
        {
            get
            {
                return this._Credito;
            }
            set
            {
                this._Credito = value;
            }
        }

        private int _Debito;

        [DataMember()]
        public int Debito
        {
            get
            {
                return this._Debito;
            }
            set
            {
                this._Debito = value;
            }
        }
    }
}
