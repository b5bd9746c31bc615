/*
 * Client-side RIA Services entity for the same TCS_PARAMETRO_TABELA_SELECAO rows, published as
 * updatable and keyed by the integer IdTabelaSelecao instead of a Guid. It carries only the ids
 * and UidTabela, with no navigation to the parent, so IdParametro changes only by direct
 * assignment. The setters follow the usual sequence: skip an unchanged value, raise Changing,
 * validate, store, then raise Changed. GetIdentity returns the integer key that tells instances
 * apart.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using Beltaro.Tools;
namespace Beltaro.TCS0101.BO.TcsParametro {
    /// <summary>
    /// IsUpdatable marks this view as writable, and the Entities list names both
    /// TCS_PARAMETRO_TABELA_SELECAO and TCS_PARAMETRO. TemporaryKeyName points at IdTabelaSelecao,
    /// whose temporary counterpart is TemporaryIdTabelaSelecao below.
    /// </summary>
    [BeltaroPublicationView(EdmName = "Beltaro.TCS0101.EDM.TCS0101", IsUpdatable = true, PrimaryKeys = "TCS_PARAMETRO_TABELA_SELECAO.ID_TABELA_SELECAO")]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsParametro", Name = "TcsParametroTabelaSelecaoP")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsParametroTabelaSelecaoP];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdTabelaSelecao];ReadOnly[false];Entities[TCS_PARAMETRO_TABELA_SELECAO:IdTabelaSelecao|TCS_PARAMETRO:IdParametro];SubQueryInfo[];EdmEntityName[TCS_PARAMETRO_TABELA_SELECAO];EdmParentEntityName[];IsIQueryable[true]")]
    public sealed class TcsParametroTabelaSelecaoP : Entity
    {
        
        /// <summary>
        /// Parent id set by callers; nothing in this class links it to a TcsParametro instance.
        /// </summary>
        private int _idParametro;
        
        /// <summary>
        /// Integer key that stays 0 until assigned, so unsaved instances all report identity 0 from
        /// GetIdentity.
        /// </summary>
        private int _idTabelaSelecao;
        
        private int _temporaryIdTabelaSelecao;
        
        private global::System.Nullable<global::System.Guid> _uidTabela;
        
        public TcsParametroTabelaSelecaoP()
        {
        }

        /// <summary>
        /// Required foreign key to TCS_PARAMETRO; unlike in TcsParametroTabelaSelecao, no
        /// navigation setter overwrites it.
        /// </summary>
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [Display(AutoGenerateField = true, Name = "Id Parametro", Order = 7 )]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO_TABELA_SELECAO.TCS_PARAMETRO.ID_PARAMETRO]")]
        [BeltaroPublicationField(EdmKey = "TCS_PARAMETRO_TABELA_SELECAO.TCS_PARAMETRO.ID_PARAMETRO", LookUpInfo = "")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public int IdParametro
        {
            get
            {
                return this._idParametro;
            }
            set
            {
                // Equal values are ignored, so assigning the same id again raises no notification
                // and runs no validation.
                if ((this._idParametro != value))
                {
                    this.RaiseDataMemberChanging("IdParametro");
                    this.ValidateProperty("IdParametro", value);
                    this._idParametro = value;
                    this.RaiseDataMemberChanged("IdParametro");
                }
            }
        }
        
        /// <summary>
        /// [Key] and GetIdentity both make this integer the instance's identity; its metadata flags
        /// it as automatically sequenced.
        /// </summary>
        [Editable(true)]
        [Display(AutoGenerateField = true, Name = "Id Tabela Selecao", Order = 2 )]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [XmlAttribute()]
        [Key()]
        [BeltaroPublicationField(EdmKey = "TCS_PARAMETRO_TABELA_SELECAO.ID_TABELA_SELECAO", LookUpInfo = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO_TABELA_SELECAO.ID_TABELA_SELECAO]")]
        [RoundtripOriginal()]
        public int IdTabelaSelecao
        {
            get
            {
                return this._idTabelaSelecao;
            }
            set
            {
                if ((this._idTabelaSelecao != value))
                {
                    this.RaiseDataMemberChanging("IdTabelaSelecao");
                    this.ValidateProperty("IdTabelaSelecao", value);
                    this._idTabelaSelecao = value;
                    this.RaiseDataMemberChanged("IdTabelaSelecao");
                }
            }
        }
        
        /// <summary>
        /// Hidden from generated forms and described as a temporary key. Unlike the mapped
        /// properties, it has no BeltaroRequired or publication field attribute.
        /// </summary>
        [XmlAttribute()]
        [Display(AutoGenerateField = false, Name = "Id Tabela Selecao (Tmp)", Order = 2, Description = "Temporary Key" )]
        [Editable(true)]
        public int TemporaryIdTabelaSelecao
        {
            get
            {
                return this._temporaryIdTabelaSelecao;
            }
            set
            {
                if ((this._temporaryIdTabelaSelecao != value))
                {
                    this.RaiseDataMemberChanging("TemporaryIdTabelaSelecao");
                    this.ValidateProperty("TemporaryIdTabelaSelecao", value);
                    this._temporaryIdTabelaSelecao = value;
                    this.RaiseDataMemberChanged("TemporaryIdTabelaSelecao");
                }
            }
        }
        
        /// <summary>
        /// A nullable Guid marked BeltaroRequired; the lifted != treats two nulls as equal, so
        /// setting null over null does nothing. Unlike in the Guid-keyed entity, its lookup info is
        /// empty.
        /// </summary>
        [Display(AutoGenerateField = false, Name = "Uid Tabela", Order = 3 )]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO_TABELA_SELECAO.UID_TABELA]")]
        [BeltaroPublicationField(EdmKey = "TCS_PARAMETRO_TABELA_SELECAO.UID_TABELA", LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        public global::System.Nullable<global::System.Guid> UidTabela
        {
            get
            {
                return this._uidTabela;
            }
            set
            {
                if ((this._uidTabela != value))
                {
                    this.RaiseDataMemberChanging("UidTabela");
                    this.ValidateProperty("UidTabela", value);
                    this._uidTabela = value;
                    this.RaiseDataMemberChanged("UidTabela");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed integer rather than a Guid, so two instances with the same
        /// IdTabelaSelecao share an identity.
        /// </summary>
        public override object GetIdentity()
        {
            return _idTabelaSelecao;
        }
    }
}
