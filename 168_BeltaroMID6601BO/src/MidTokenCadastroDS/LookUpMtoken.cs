/*
 * Defines a serializable lookup record for a MID_TOKEN row: eight private fields, each exposed
 * through a property. The property attributes drive data-contract serialization, XML attribute
 * serialization, display order and FunctionalPoint filter keys. Token is the only member marked as
 * key, so a record's identity rests on it alone. The properties are plain storage with no checks
 * in code, and the StringLength limits are metadata left to whatever validator reads them.
 */
using System;
using System.Web;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Xml.Serialization;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Security.Principal;
using Beltaro.Tools;


namespace Beltaro.MID6601.BO.MidTokenCadastroDS
{
    #region LookUpMtoken

    /// <summary>
    /// The class-level FunctionalPoint text lists no Entities key, unlike the cadastro lookup; here
    /// the key comes from the KeyAttribute on Token.
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[Look Up MID_TOKEN];DisplayName[Look Up MID_TOKEN];Height[0];Width[0];EdmEntityName[MID_TOKEN]")]
    [DataContract(IsReference = false)]
    public class LookUpMtoken
    {

        #region Variaveis Internas
        
        /// <summary>
        /// Nullable, so "no send date" is a distinct state from any date.
        /// </summary>
        private System.Nullable<DateTime> _DataEnvioEmail;

        /// <summary>
        /// Non-nullable, so an instance whose value was never set reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        private DateTime _DataValidade;

        /// <summary>
        /// Null by default, and the setter does not enforce the 200-character limit declared on the
        /// property.
        /// </summary>
        private string _ErroEnvioEmail;

        /// <summary>
        /// Defaults to 0 when never assigned.
        /// </summary>
        private int _IdProduto;

        /// <summary>
        /// Nullable int, where null means no value and is distinct from 0.
        /// </summary>
        private System.Nullable<int> _IdTokenGov;

        /// <summary>
        /// Both boolean fields default to false.
        /// </summary>
        private bool _Inativo;

        /// <summary>
        /// Null until assigned. Because this backs the key, a null or repeated Token leaves records
        /// that cannot be told apart by key.
        /// </summary>
        private string _Token;

        private bool _TokenInativo;

        #endregion
		
		
        #region Propriedades

        /// <summary>
        /// The Display Order values run from 0 to 7 in declaration order, so generated forms list
        /// the fields as they appear here.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data Envio Email", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_TOKEN.DATA_ENVIO_EMAIL]")]
        [XmlAttribute()]
        public System.Nullable<DateTime> DataEnvioEmail
        {
            get
            {
                return this._DataEnvioEmail;
            }
            set
            {
                // The comparison is lifted: null against null counts as equal and skips the write,
                // while null against a date, or the reverse, counts as a change.
                if ((this._DataEnvioEmail != value))
                {
                    this._DataEnvioEmail = value;
                }
            }
        }

        [DataMember()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data Validade", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_TOKEN.DATA_VALIDADE]")]
        [XmlAttribute()]
        public DateTime DataValidade
        {
            get
            {
                return this._DataValidade;
            }
            set
            {
                if ((this._DataValidade != value))
                {
                    this._DataValidade = value;
                }
            }
        }

        /// <summary>
        /// StringLength(200) is metadata only; the setter stores a longer string as given, and only
        /// a validator that reads the attribute would reject it.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Erro Envio Email", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_TOKEN.ERRO_ENVIO_EMAIL]")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [XmlAttribute()]
        public string ErroEnvioEmail
        {
            get
            {
                return this._ErroEnvioEmail;
            }
            set
            {
                // String != compares content ordinally, so assigning an equal but distinct string
                // instance leaves the field untouched.
                if ((this._ErroEnvioEmail != value))
                {
                    this._ErroEnvioEmail = value;
                }
            }
        }

        [DataMember()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Produto", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_TOKEN.ID_PRODUTO]")]
        [XmlAttribute()]
        public int IdProduto
        {
            get
            {
                return this._IdProduto;
            }
            set
            {
                if ((this._IdProduto != value))
                {
                    this._IdProduto = value;
                }
            }
        }

        [DataMember()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Token Gov", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_TOKEN.ID_TOKEN_GOV]")]
        [XmlAttribute()]
        public System.Nullable<int> IdTokenGov
        {
            get
            {
                return this._IdTokenGov;
            }
            set
            {
                // The same lifted rule as for the date applies: null to 5 is a change, while null
                // to null is not.
                if ((this._IdTokenGov != value))
                {
                    this._IdTokenGov = value;
                }
            }
        }

        /// <summary>
        /// The FunctionalPoint ObjectClass shows this as a CheckBox; the value is a plain bool with
        /// no third state.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Inativo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[MID_TOKEN.INATIVO]")]
        [XmlAttribute()]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                if ((this._Inativo != value))
                {
                    this._Inativo = value;
                }
            }
        }

        /// <summary>
        /// Token is the entity key, and its 36-character cap is declared as metadata only; nothing
        /// in the setter checks the length.
        /// </summary>
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [DataMember()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Token", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_TOKEN.TOKEN]")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(36)]
        [XmlAttribute()]
        public string Token
        {
            get
            {
                return this._Token;
            }
            set
            {
                if ((this._Token != value))
                {
                    this._Token = value;
                }
            }
        }

        /// <summary>
        /// Stored in its own field, apart from Inativo; no code ties the two, so they can hold
        /// different values.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Inativo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[MID_TOKEN.INATIVO]")]
        [XmlAttribute()]
        public bool TokenInativo
        {
            get
            {
                return this._TokenInativo;
            }
            set
            {
                if ((this._TokenInativo != value))
                {
                    this._TokenInativo = value;
                }
            }
        }
		
        #endregion

    }

#endregion
	
}
