/*
 * Holds one row of a lookup over MID_SERVICO_DETALHE that carries both the service and the service
 * type with their descriptions, plus the detail id and a group byte. Unlike the other lookup rows,
 * two properties carry Key, so a row is identified by the pair IdServico and IdServicoDetalhe, and
 * the class metadata lists no Entities. Properties serialize as data members and XML attributes
 * and keep no state beyond their fields.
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
    /// Classe LookUpMservicoDetalheLog
    /// Objeto de servidor LookUpMservicoDetalheLog gerado 
    /// pelo CodeGenerator de DomainServices
    /// Parâmetros "[]" na descrição da classe ou propriedades
    /// ["DisplayName]" Caption da Classe, Exemplo: [DisplayName Gerenciar Nota Entrada]
    /// ["Height]" Tamanho em linhas da Caixa de edição do campo "TextArea"
    /// ["Width]" Tamanho em caracteres da Caixa de edição do campo "TextArea"
    /// ["Entities"] Parametro para listar as Chaves da Classe, Exemplo: [Entities Editor:EditorId]
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up MID_SERVICO_DETALHE];DisplayName[Detalhe do Serviço];Height[0];Width[0];EdmEntityName[MID_SERVICO_DETALHE]")]
    public class LookUpMservicoDetalheLog
    {
        #region Propriedades de Dados e Dados de Controle

                /// <summary>
                /// Service description from the related MSERVICO record, validated to 90
                /// characters; Order 0 puts it first.
                /// </summary>
                private string _DescrServico;
        /// <summary>
        /// DescrServico
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVICO_DETALHE.MSERVICO.DESCR_SERVICO]")]
[StringLength(90)]
		[DataMember()]
        [XmlAttribute]
		[Editable(true)]
        [Display(Name = "Descr Servico", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string DescrServico
        {
            get
            {
                return this._DescrServico;
            }
            set
            {
                // Equal assignments are skipped. For strings the comparison is by content, so
                // assigning an equal string from another instance keeps the original reference.
                if ((this._DescrServico != value))
                {
                    this._DescrServico = value;
                }
            }
        }

    
        /// <summary>
        /// Service type description, also limited to 90 characters by validation and shown second.
        /// </summary>
        private string _DescrServicoTipo;
        /// <summary>
        /// DescrServicoTipo
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO]")]
[StringLength(90)]
		[DataMember()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descr Servico Tipo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string DescrServicoTipo
        {
            get
            {
                return this._DescrServicoTipo;
            }
            set
            {
                if ((this._DescrServicoTipo != value))
                {
                    this._DescrServicoTipo = value;
                }
            }
        }

    
        /// <summary>
        /// First half of the composite key. Example: rows (IdServico 5, IdServicoDetalhe 12) and
        /// (5, 13) are distinct, while two rows that are both (5, 12) count as the same entity.
        /// </summary>
        private int _IdServico;
        /// <summary>
        /// IdServico
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVICO_DETALHE.MSERVICO.ID_SERVICO]")]
[Key()]
		[DataMember()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Servico", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int IdServico
        {
            get
            {
                return this._IdServico;
            }
            set
            {
                if ((this._IdServico != value))
                {
                    this._IdServico = value;
                }
            }
        }

    
        /// <summary>
        /// Second half of the composite key. Like IdServico it reads 0 when unset, so an instance
        /// built without ids has the key (0, 0).
        /// </summary>
        private int _IdServicoDetalhe;
        /// <summary>
        /// IdServicoDetalhe
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVICO_DETALHE.ID_SERVICO_DETALHE]")]
[Key()]
		[DataMember()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id. Servico Detalhe", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int IdServicoDetalhe
        {
            get
            {
                return this._IdServicoDetalhe;
            }
            set
            {
                if ((this._IdServicoDetalhe != value))
                {
                    this._IdServicoDetalhe = value;
                }
            }
        }

    
        /// <summary>
        /// Service type id. It is not in the key, so it can differ between rows without making them
        /// distinct entities.
        /// </summary>
        private int _IdServicoTipo;
        /// <summary>
        /// IdServicoTipo
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVICO_DETALHE.MSERVICO_TIPO.ID_SERVICO_TIPO]")]
		[DataMember()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Servico Tipo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int IdServicoTipo
        {
            get
            {
                return this._IdServicoTipo;
            }
            set
            {
                if ((this._IdServicoTipo != value))
                {
                    this._IdServicoTipo = value;
                }
            }
        }

    
        /// <summary>
        /// Group code as a byte (0 to 255), read from the service type record; Order 5 places it
        /// last.
        /// </summary>
        private byte _LxGrupoServico;
        /// <summary>
        /// LxGrupoServico
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO]")]
		[DataMember()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lx Grupo Servico", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public byte LxGrupoServico
        {
            get
            {
                return this._LxGrupoServico;
            }
            set
            {
                if ((this._LxGrupoServico != value))
                {
                    this._LxGrupoServico = value;
                }
            }
        }



        #endregion
    }

}
