/*
 * Carries one row of a lookup over MID_CADASTRO records: a document number, a numeric id and a
 * trade name, with no behavior of its own. DataContract and DataMember expose every property to
 * DataContractSerializer by value, Serializable covers the private fields, and XmlAttribute makes
 * XmlSerializer write each property as an attribute rather than a child element. The
 * FunctionalPoint strings are metadata for other code and are not parsed here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidNotaEntradaDS
{
    /// <summary>
    /// Classe LookUpCadastroDestinatario
    /// Objeto de servidor LookUpCadastroDestinatario gerado 
    /// pelo CodeGenerator de DomainServices
    /// Parâmetros "[]" na descrição da classe ou propriedades
    /// ["DisplayName]" Caption da Classe, Exemplo: [DisplayName Gerenciar Nota Entrada]
    /// ["Height]" Tamanho em linhas da Caixa de edição do campo "TextArea"
    /// ["Width]" Tamanho em caracteres da Caixa de edição do campo "TextArea"
    /// ["Entities"] Parametro para listar as Chaves da Classe, Exemplo: [Entities Editor:EditorId]
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up MID_CADASTRO];DisplayName[Destinatario];Height[0];Width[0];Entities[MID_CADASTRO:IdCadastro];EdmEntityName[MID_CADASTRO]")]
    public class LookUpCadastroDestinatario
    {
        #region Propriedades de Dados e Dados de Controle

                /// <summary>
                /// Document number field. StringLength(20) is a validation rule checked by
                /// Validator; it does not shorten a longer value assigned here.
                /// </summary>
                private string _CnpjCpf;
        /// <summary>
        /// CnpjCpf
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
[StringLength(20)]
		[DataMember()]
        [XmlAttribute]
		[Editable(true)]
        [Display(Name = "Cnpj Cpf", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string CnpjCpf
        {
            get
            {
                return this._CnpjCpf;
            }
            set
            {
                // The inequality guard only skips assigning an equal string. With no change
                // notification or dirty flag, the property behaves like a plain auto-property.
                if ((this._CnpjCpf != value))
                {
                    this._CnpjCpf = value;
                }
            }
        }

    
        /// <summary>
        /// Key of the lookup row. As a non-nullable int it reads 0 until set, so a row never given
        /// an id carries 0. Its display label is Emissor, and Order 1 places it between the
        /// document number and the name.
        /// </summary>
        private int _IdCadastro;
        /// <summary>
        /// IdCadastro
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
        [Key()]
		[DataMember()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Emissor", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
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

    
        /// <summary>
        /// Trade name or nickname, validated to at most 40 characters; Order 2 puts it last in
        /// generated forms.
        /// </summary>
        private string _NomeFantasiaApelido;
        /// <summary>
        /// NomeFantasiaApelido
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]")]
[StringLength(40)]
		[DataMember()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nome Fantasia Apelido", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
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



        #endregion
    }

}
