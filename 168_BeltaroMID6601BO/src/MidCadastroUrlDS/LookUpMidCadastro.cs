/*
 * Holds one MID_CADASTRO lookup row as three plain properties, each backed by a private field with
 * no logic beyond a guarded assignment. The attributes carry everything else. DataContract and
 * XmlAttribute let both serializers write every property. StringLength caps the two text values at
 * 18 and 40 characters, but only for validators that read it. Key marks IdCadastro as the
 * identity. The FunctionalPoint strings carry display and filter settings as bracketed key[value]
 * pairs.
 */
namespace Beltaro.MID6601.BO.MidCadastroUrlDS
{
    #region Namespaces

    using System;
    using Beltaro.Tools;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    #endregion

    #region Types
    
    
    /// <summary>
    /// Classe que representa a entidade do ContextDSFramework MID_CADASTRO
    /// </summary>
    [Serializable, DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up MID_CADASTRO];DisplayName[Look Up MID_CADASTRO];Height[0];Width[0];EdmEntityName[MID_CADASTRO]")]
    public class LookUpMidCadastro
    {
        
        /// <summary>
        /// Backing field for CnpjCpf. It starts null, and nothing here checks the 18-character
        /// StringLength set on the property.
        /// </summary>
        private string _CnpjCpf;
        
        /// <summary>
        /// Backing field for the key IdCadastro. Because it is nullable, the key can hold null, and
        /// its default is null rather than 0.
        /// </summary>
        private Nullable<Int32> _IdCadastro;
        
        /// <summary>
        /// Backing field for NomeFantasiaApelido. The 40-character limit exists only in the
        /// property's StringLength attribute.
        /// </summary>
        private string _NomeFantasiaApelido;

        /// <summary>
        /// Atributo associado à coluna CNPJ_CPF  da entidade MID_CADASTRO do ContextDSFramework
        /// </summary>
        [StringLength(18)]
        [DataMember, System.Xml.Serialization.XmlAttribute]
        [Editable(true), Display(Name= "Cnpj Cpf", Description= "", ResourceType = null, GroupName= "", Order=0, AutoGenerateField=true), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
        public string CnpjCpf
        {
            get
            {
                return _CnpjCpf;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string leaves the
                // field untouched. The outcome matches a plain assignment, since no event or flag
                // depends on the change.
                if ((_CnpjCpf != value))
                {
                    _CnpjCpf = value;
                }
            }
        }
        
        /// <summary>
        /// Atributo associado à coluna ID_CADASTRO  da entidade MID_CADASTRO do ContextDSFramework
        /// </summary>
        [Key()]
        [DataMember, System.Xml.Serialization.XmlAttribute]
        [Editable(true), Display(Name= "Id Cadastro", Description= "", ResourceType = null, GroupName= "", Order=1, AutoGenerateField=true), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
        public Nullable<Int32> IdCadastro
        {
            get
            {
                return _IdCadastro;
            }
            set
            {
                // Nullable<int> uses a lifted comparison. Null against null counts as equal and
                // skips the write, while null against 5 counts as different and stores 5.
                if ((_IdCadastro != value))
                {
                    _IdCadastro = value;
                }
            }
        }
        
        /// <summary>
        /// Atributo associado à coluna NOME_FANTASIA_APELIDO  da entidade MID_CADASTRO do ContextDSFramework
        /// </summary>
        [StringLength(40)]
        [DataMember, System.Xml.Serialization.XmlAttribute]
        [Editable(true), Display(Name= "Nome Fantasia Apelido", Description= "", ResourceType = null, GroupName= "", Order=2, AutoGenerateField=true), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]")]
        public string NomeFantasiaApelido
        {
            get
            {
                return _NomeFantasiaApelido;
            }
            set
            {
                // This is the same guarded write as CnpjCpf. An over-long name is still stored,
                // because nothing here trims or rejects it.
                if ((_NomeFantasiaApelido != value))
                {
                    _NomeFantasiaApelido = value;
                }
            }
        }
    }
    #endregion
}
