/*
 * Holds one row of a lookup over TBC_GRUPO_ECONOMICO: a description and the integer id that serves
 * as its key, matching the IdGpecon entry in the class metadata. Both properties are plain stored
 * values, exposed to DataContractSerializer, to binary serialization and to XmlSerializer as
 * attributes.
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
    /// Classe LookUpTbcGrupoEconomico
    /// Objeto de servidor LookUpTbcGrupoEconomico gerado 
    /// pelo CodeGenerator de DomainServices
    /// Parâmetros "[]" na descrição da classe ou propriedades
    /// ["DisplayName]" Caption da Classe, Exemplo: [DisplayName Gerenciar Nota Entrada]
    /// ["Height]" Tamanho em linhas da Caixa de edição do campo "TextArea"
    /// ["Width]" Tamanho em caracteres da Caixa de edição do campo "TextArea"
    /// ["Entities"] Parametro para listar as Chaves da Classe, Exemplo: [Entities Editor:EditorId]
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Grupo Economico];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    public class LookUpTbcGrupoEconomico
    {
        #region Propriedades de Dados e Dados de Controle

                /// <summary>
                /// Group description, limited to 60 characters by StringLength validation. A longer
                /// value is stored as given and only fails when it is validated.
                /// </summary>
                private string _DescGrupoEconomico;
        /// <summary>
        /// DescGrupoEconomico
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
[StringLength(60)]
		[DataMember()]
        [XmlAttribute]
		[Editable(true)]
        [Display(Name = "Desc Grupo Economico", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string DescGrupoEconomico
        {
            get
            {
                return this._DescGrupoEconomico;
            }
            set
            {
                // Skips assigning an equal value; no notification follows either way.
                if ((this._DescGrupoEconomico != value))
                {
                    this._DescGrupoEconomico = value;
                }
            }
        }

    
        /// <summary>
        /// Key of the row, labelled Grupo Econômico in generated forms; it reads 0 until set.
        /// </summary>
        private int _IdGpecon;
        /// <summary>
        /// IdGpecon
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
[Key()]
		[DataMember()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Grupo Econômico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                // An int comparison, so reassigning the same id does nothing.
                if ((this._IdGpecon != value))
                {
                    this._IdGpecon = value;
                }
            }
        }



        #endregion
    }

}
