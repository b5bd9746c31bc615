/*
 * Holds one lookup row with a document number and a numeric record id, marked with metadata for
 * data-contract, XML and UI use; its setters only store values.
 */
namespace Beltaro.MID6601.BO.MidNotaNfcEpecDS
{    
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.EntityClient;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using global::Beltaro.Data;
    using global::Beltaro.Tools;
    
    /// <summary>
    /// IsReference=false means the serializer writes this object by value and keeps no object
    /// identity between references.
    /// </summary>
    [DataContract(IsReference=false)]
    [Serializable()]
	[FunctionalPoint(@"ClassDescription[Look Up MID_CADASTRO];DisplayName[Look Up MID_CADASTRO];Height[0];Width[0];Entities[MID_CADASTRO:IdCadastro];EdmEntityName[MID_CADASTRO]")]
    public class LookUpCadastroEmissor
    {
        /// <summary>
        /// The setter accepts null or text of any length; the StringLength(20) limit is checked
        /// only by validators that read the attribute.
        /// </summary>
        private string _CnpjCpf;
        
        /// <summary>
        /// Marked as the key below; it stays 0 until set.
        /// </summary>
        private int _IdCadastro;
        
        /// <summary>
        /// Cnpj Cpf
        /// </summary>
        [Display(Name="Cnpj Cpf", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLength(20)]
        [DataMember()]
        [EditableAttribute(true)]
        [XmlAttribute()]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
        public string CnpjCpf
        {
            get
            {
                return this._CnpjCpf;
            }
            set
            {
                // Stores the value only when it differs; setting does nothing else, so an equal
                // value leaves the field as it was.
                if ((this._CnpjCpf != value))
                {
                    this._CnpjCpf = value;
                }
            }
        }
        
        /// <summary>
        /// Id Cadastro
        /// </summary>
        [Key()]
        [Display(Name="Id Cadastro", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember()]
        [EditableAttribute(true)]
        [XmlAttribute()]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
        public int IdCadastro
        {
            get
            {
                return this._IdCadastro;
            }
            set
            {
                if ((this._IdCadastro != value))
                {
                    this._IdCadastro = value;
                }
            }
        }
    }
}
