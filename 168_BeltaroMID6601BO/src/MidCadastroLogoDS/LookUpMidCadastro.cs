#pragma warning disable 1591
namespace Beltaro.MID6601.BO.MidCadastroLogoDS
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// LookUp de Cadastro sem filtro de Tipo
    /// </summary>
    [Serializable()]
    [FunctionalPoint("ClassDescription[Look Up MID_CADASTRO];DisplayName[Look Up MID_CADASTRO];Height[0];Width[0];Entities[MID_CADASTRO:IdCadastro];EdmEntityName[MID_CADASTRO]")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false)]
    public class LookUpMidCadastro
    {

#region Primitive Properties
        
        /// <summary>
        /// Number Brazilian CNPJ /CPF
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
        [EditableAttribute(true)]
        [StringLengthAttribute(20)]
        [DisplayAttribute(Name="CNPJ", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember()]
        public string CnpjCpf
        {
            get
            {
                return this._CnpjCpf;
            }
            set
            {
                // The inequality check only skips assigning an equal value. No event or flag
                // follows, so the result is the same as a plain assignment. String != compares by
                // content, so assigning "AB" over "AB" is skipped.
                if ((this._CnpjCpf != value))
                {
                    this._CnpjCpf = value;
                }
            }
        }
        /// <summary>
        /// Starts as null. StringLength(20) is not checked in the setter, so a longer string is
        /// stored and only a DataAnnotations validation pass would report it.
        /// </summary>
        private string _CnpjCpf;
        
        /// <summary>
        /// Defines the Object ID
        /// </summary>
        [FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
        [DisplayAttribute(Name="Id Cadastro", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [DataMember()]
        [KeyAttribute()]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [EditableAttribute(true)]
        public int IdCadastro
        {
            get
            {
                return this._IdCadastro;
            }
            set
            {
                // Int compares by value, and an instance whose key was never set reports 0.
                if ((this._IdCadastro != value))
                {
                    this._IdCadastro = value;
                }
            }
        }
        private int _IdCadastro;
        
        /// <summary>
        /// The Establismen's Popular Name
        /// </summary>
        [DataMember()]
        [FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]")]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Nome Fantasia", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLengthAttribute(40)]
        public string NomeFantasiaApelido
        {
            get
            {
                return this._NomeFantasiaApelido;
            }
            set
            {
                if ((this._NomeFantasiaApelido != value))
                {
                    this._NomeFantasiaApelido = value;
                }
            }
        }
        /// <summary>
        /// Starts as null. StringLength(40) limits it only when validation runs, not on assignment.
        /// </summary>
        private string _NomeFantasiaApelido;
        
        /// <summary>
        /// The Establishment's legal name or full name
        /// </summary>
        [FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO]")]
        [DataMember()]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Razão Social", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLengthAttribute(120)]
        public string RazaoSocialNomeCompleto
        {
            get
            {
                return this._RazaoSocialNomeCompleto;
            }
            set
            {
                if ((this._RazaoSocialNomeCompleto != value))
                {
                    this._RazaoSocialNomeCompleto = value;
                }
            }
        }
        /// <summary>
        /// Holds up to 120 characters under StringLength. Like every field here it is null until
        /// set, and the serializers write whatever value it holds.
        /// </summary>
        private string _RazaoSocialNomeCompleto;
        
        /// <summary>
        /// The Federal State (UF).
        /// </summary>
        [DisplayAttribute(Name="UF", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember()]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [StringLengthAttribute(2)]
        [FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.UF]")]
        public string Uf
        {
            get
            {
                return this._Uf;
            }
            set
            {
                // Same equal-value skip as the other setters. A 3-character value such as "ABC"
                // passes this setter but fails the StringLength(2) rule when the object is
                // validated.
                if ((this._Uf != value))
                {
                    this._Uf = value;
                }
            }
        }
        /// <summary>
        /// Last field of the lookup row and null by default.
        /// </summary>
        private string _Uf;
#endregion
    }
}

#pragma warning restore 1591
