/*
 * Holds one customer record as a serializable data contract. Each public property is a DataMember
 * over a private field, so a data contract serializer reads and writes the record through the
 * getters and setters. Only ClienteId changes a value on its own: its getter swaps a flagged value
 * for string.Empty. Records of this type travel inside ClienteResult.ClienteList. Unlike the other
 * B2C classes here, it carries no ClassInterface or ProgId attribute.
 */
using System;
using System.Runtime.Serialization;

using Beltaro.OmniPOS.ServiceClient.Extension;

namespace Beltaro.OmniPOS.ServiceClient.B2C
{
    /// <summary>
    /// Only members marked DataMember are serialized, and the backing fields are unmarked. Each
    /// data member is named after its property, so renaming a property changes the wire name, while
    /// renaming a field does not.
    /// </summary>
    [DataContract()]
    public class Cliente
    {
        string _ClienteId;
        [DataMember]
        public string ClienteId
        {
            get
            {
                // Reading ClienteId can write the field. When the IsNullOrEmpty extension flags
                // the stored value, string.Empty is stored and returned, so callers and the
                // serializer both see string.Empty for such a value.
                if (this._ClienteId.IsNullOrEmpty())
                    this._ClienteId = string.Empty;
                return this._ClienteId;
            }
            set { this._ClienteId = value; }
        }
        /// <summary>
        /// ClienteErpId has no normalization, so it reads back exactly as stored, including null
        /// when never set.
        /// </summary>
        string _ClienteErpId;
        [DataMember]
        public string ClienteErpId
        {
            get { return this._ClienteErpId; }
            set { this._ClienteErpId = value; }
        }

        string _Nome;
        [DataMember]
        public string Nome
        {
            get { return this._Nome; }
            set { this._Nome = value; }
        }

        string _Sobrenome;
        [DataMember]
        public string Sobrenome
        {
            get { return this._Sobrenome; }
            set { this._Sobrenome = value; }
        }

        string _TipoPessoa;
        [DataMember]
        public string TipoPessoa
        {
            get { return this._TipoPessoa; }
            set { this._TipoPessoa = value; }
        }

        string _CPF;
        [DataMember]
        public string CPF
        {
            get { return this._CPF; }
            set { this._CPF = value; }
        }

        string _RG;
        [DataMember]
        public string RG
        {
            get { return this._RG; }
            set { this._RG = value; }
        }

        string _OrgaoEmissor;
        [DataMember]
        public string OrgaoEmissor
        {
            get { return this._OrgaoEmissor; }
            set { this._OrgaoEmissor = value; }
        }

        /// <summary>
        /// DataEmissao and DataNascimento are nullable, so an unset date stays null and stays
        /// distinct from a real date. Non-nullable DateTime properties elsewhere in these contracts
        /// default to DateTime.MinValue instead.
        /// </summary>
        DateTime? _DataEmissao;
        [DataMember]
        public DateTime? DataEmissao
        {
            get { return this._DataEmissao; }
            set { this._DataEmissao = value; }
        }

        DateTime? _DataNascimento;
        [DataMember]
        public DateTime? DataNascimento
        {
            get { return this._DataNascimento; }
            set { this._DataNascimento = value; }
        }

        string _Sexo;
        [DataMember]
        public string Sexo
        {
            get { return this._Sexo; }
            set { this._Sexo = value; }
        }

        string _InscricaoEstadual;
        [DataMember]
        public string InscricaoEstadual
        {
            get { return this._InscricaoEstadual; }
            set { this._InscricaoEstadual = value; }
        }

        string _Nacionalidade;
        [DataMember]
        public string Nacionalidade
        {
            get { return this._Nacionalidade; }
            set { this._Nacionalidade = value; }
        }

        string _Rede;
        [DataMember]
        public string Rede
        {
            get { return this._Rede; }
            set { this._Rede = value; }
        }

        /// <summary>
        /// E_Mail is stored as given, with no format or length check.
        /// </summary>
        string _E_Mail;
        [DataMember]
        public string E_Mail
        {
            get { return this._E_Mail; }
            set { this._E_Mail = value; }
        }

        string _Senha;
        [DataMember]
        public string Senha
        {
            get { return this._Senha; }
            set { this._Senha = value; }
        }

        /// <summary>
        /// RenovarSenha and RecebeEmail are plain bools, so they read false unless a caller sets
        /// them.
        /// </summary>
        bool _RenovarSenha;
        [DataMember]
        public bool RenovarSenha
        {
            get { return this._RenovarSenha; }
            set { this._RenovarSenha = value; }
        }

        /// <summary>
        /// Telefone, DDDTelefone and TelefoneSemMascara are stored independently. Nothing here
        /// derives one from another, so a caller that changes one must update the others to keep
        /// them consistent.
        /// </summary>
        string _Telefone;
        [DataMember]
        public string Telefone
        {
            get { return this._Telefone; }
            set { this._Telefone = value; }
        }

        string _DDDTelefone;
        [DataMember]
        public string DDDTelefone
        {
            get { return this._DDDTelefone; }
            set { this._DDDTelefone = value; }
        }

        string _TelefoneSemMascara;
        [DataMember]
        public string TelefoneSemMascara
        {
            get { return this._TelefoneSemMascara; }
            set { this._TelefoneSemMascara = value; }
        }

        string _TipoCredito;
        [DataMember]
        public string TipoCredito
        {
            get { return this._TipoCredito; }
            set { this._TipoCredito = value; }
        }

        string _CodigoTabelaPreco;
        [DataMember]
        public string CodigoTabelaPreco
        {
            get { return this._CodigoTabelaPreco; }
            set { this._CodigoTabelaPreco = value; }
        }

        string _CodigoVendedor;
        [DataMember]
        public string CodigoVendedor
        {
            get { return this._CodigoVendedor; }
            set { this._CodigoVendedor = value; }
        }

        bool _RecebeEmail;
        [DataMember]
        public bool RecebeEmail
        {
            get { return this._RecebeEmail; }
            set { this._RecebeEmail = value; }
        }
    }
}
