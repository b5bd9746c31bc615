/*
 * Defines a serializable product entity attached to a MidPfj parent, plus the server-side routine
 * that audits its saved changes. Each data property setter skips equal values, calls
 * ValidateProperty, then raises changing and changed notifications around the field write, while
 * the VisualStateRule and MidPfj properties only raise PropertyChanged. OnTransactedContextChanges
 * walks a change set and labels each entry's operation. It writes contingency entry or exit logs
 * when LxSituacaoServico changes, then records a server log entry and a history entry; on updates
 * the detail includes a reflection-built diff from GetModificacoesObjeto. getUsuarioLogado
 * supplies the user name stamped into that detail, and OnAfterAdd gives a new entity its Guid key,
 * which TemporaryIdCadastroProduto copies when IsNullOrEmpty reports its own value as empty.
 */
using Beltaro.Business.Tools;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidProcessoServidorLogDS;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using System.Web.Security;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidPfjDS
{
    #region Metadata

    /// <summary>
    /// The contract name fixes how the entity is serialized. The FunctionalPoint string names
    /// IdCadastroProduto as entity and temporary key, and links this row's ID_CADASTRO to the
    /// parent's ID_MID_PFJ, matching the association on the MidPfj property, so renaming a key or
    /// column means editing both places.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "MidCadastroProduto")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdCadastroProduto];ReadOnly[false];Entities[:IdCadastroProduto];SubQueryInfo[Select 1 From  as #Alias#  where #Alias#.ID_CADASTRO == #ParentAlias#.ID_MID_PFJ];EdmEntityName[];EdmParentEntityName[MID_PFJ];IsIQueryable[true]")]
    public class MidCadastroProduto : Beltaro.Data.Entity
    {
        #region Campos

        /// <summary>
        /// Backing fields for the data properties; code in this class that writes them directly
        /// bypasses ValidateProperty and every change notification, so go through the properties
        /// unless that is intended.
        /// </summary>
        private DateTime _DataFinalUtilizacao;

        private DateTime _DataInicioUtlizacao;

        private string _DescrProduto;

        private int _IdCadastro;

        /// <summary>
        /// Primary key value; a new entity gets a fresh Guid from OnAfterAdd, and
        /// TemporaryIdCadastroProduto copies from this field.
        /// </summary>
        private Guid _IdCadastroProduto;

        private int _IdProduto;

        private Boolean _Inativo;

        private Boolean _IndicaAutorizaSincrono;

        private Boolean _IndicaContingenciaAuto;

        /// <summary>
        /// Stored as Byte; GetLxAmbienteValues offers the allowed choices from dmvLxAmbiente.
        /// </summary>
        private Byte _LxAmbiente;

        /// <summary>
        /// Compared with dmvLxSituacaoServico values in OnTransactedContextChanges to decide
        /// whether a contingency entry or exit is logged.
        /// </summary>
        private int _LxSituacaoServico;

        private int _TempoGuarda;

        /// <summary>
        /// Kept apart from the real key and serialized as EntityKeyLocalRelation; filled lazily by
        /// its getter.
        /// </summary>
        private Guid _TemporaryIdCadastroProduto;

        /// <summary>
        /// Parent reference set through the MidPfj property, which neither validates nor raises the
        /// data-member events.
        /// </summary>
        private MidPfj _MidPfj;

        #endregion Campos

        #region VisualStateRules

        /// <summary>
        /// Per-field visual state rules, excluded from serialization; GetModificacoesObjeto ignores
        /// them when the current value is set, because their type name contains StateRule.
        /// </summary>
        private VisualStateRule _DataFinalUtilizacaoStateRule;

        private VisualStateRule _DataInicioUtlizacaoStateRule;

        private VisualStateRule _DescrProdutoStateRule;

        private VisualStateRule _IdCadastroStateRule;

        private VisualStateRule _IdCadastroProdutoStateRule;

        private VisualStateRule _IdProdutoStateRule;

        private VisualStateRule _InativoStateRule;

        private VisualStateRule _IndicaAutorizaSincronoStateRule;

        private VisualStateRule _IndicaContingenciaAutoStateRule;

        private VisualStateRule _LxAmbienteStateRule;

        private VisualStateRule _LxSituacaoServicoStateRule;

        private VisualStateRule _TempoGuardaStateRule;

        #endregion VisualStateRules

        #region Propriedades

        /// <summary>
        /// Data Final
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [DisplayAttribute(Name = "Data Final Contrato", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO.DATA_FINAL_UTILIZACAO]")]
        public DateTime DataFinalUtilizacao
        {
            // Getters return the field as stored; apart from TemporaryIdCadastroProduto, no
            // property computes or defaults its value on read.
            get
            {
                return this._DataFinalUtilizacao;
            }
            set
            {
                // Assigning the value already held returns without validating or notifying, so
                // re-setting a date never marks the entity changed; DateTime equality compares
                // ticks only, so a value differing just in Kind also counts as equal.
                if ((this._DataFinalUtilizacao != value))
                {
                    // Validation comes before any notification or write; if ValidateProperty
                    // throws, the old date stays and listeners hear nothing.
                    this.ValidateProperty("DataFinalUtilizacao", value);
                    // Changing is raised while the field still holds the old value and Changed
                    // after the write, so handlers reading the property see old then new; keep
                    // this order when adding properties.
                    this.RaiseDataMemberChanging("DataFinalUtilizacao");
                    this._DataFinalUtilizacao = value;
                    this.RaiseDataMemberChanged("DataFinalUtilizacao");
                }
            }
        }

        /// <summary>
        /// Data Inicio
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [DisplayAttribute(Name = "Data Inicio Contrato", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO.DATA_INICIO_UTLIZACAO]")]
        public DateTime DataInicioUtlizacao
        {
            get
            {
                return this._DataInicioUtlizacao;
            }
            set
            {
                // Same equality gate as the final date: equal ticks mean no validation, no events
                // and no follow-up hook.
                if ((this._DataInicioUtlizacao != value))
                {
                    this.ValidateProperty("DataInicioUtlizacao", value);
                    this.RaiseDataMemberChanging("DataInicioUtlizacao");
                    this._DataInicioUtlizacao = value;
                    this.RaiseDataMemberChanged("DataInicioUtlizacao");
                    // Runs after the Changed notification and only when the start date really
                    // changed; the final-date setter has no such hook.
                    this.OnDataInicioUtlizacaoChanged();
                }
            }
        }

        /// <summary>
        /// Descrição Produto
        /// </summary>
        [BeltaroStringLength(90)]
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [DisplayAttribute(Name = "Descrição do Produto", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO.MPRODUTO.DESCR_PRODUTO]")]
        public string DescrProduto
        {
            get
            {
                return this._DescrProduto;
            }
            set
            {
                // String != compares content, so an equal string from another instance does
                // nothing, while null and "" count as different and go through validation.
                if ((this._DescrProduto != value))
                {
                    this.ValidateProperty("DescrProduto", value);
                    this.RaiseDataMemberChanging("DescrProduto");
                    this._DescrProduto = value;
                    this.RaiseDataMemberChanged("DescrProduto");
                }
            }
        }

        /// <summary>
        /// Id Cadastro
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [DisplayAttribute(Name = "Id Cadastro", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO.MCADASTRO.ID_CADASTRO]")]
        public int IdCadastro
        {
            get
            {
                return this._IdCadastro;
            }
            set
            {
                // A new entity starts at 0, so assigning 0 skips validation and events entirely;
                // the required check on this property is then not triggered by the setter.
                if ((this._IdCadastro != value))
                {
                    this.ValidateProperty("IdCadastro", value);
                    this.RaiseDataMemberChanging("IdCadastro");
                    // IdCadastro is the foreign-key side of the MidPfj association and the id
                    // written into contingency logs and audit detail.
                    this._IdCadastro = value;
                    this.RaiseDataMemberChanged("IdCadastro");
                }
            }
        }

        /// <summary>
        /// Id Cadastro Produto
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [DisplayAttribute(Name = "Id Cadastro Produto", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [KeyAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO.ID_CADASTRO_PRODUTO]")]
        public Guid IdCadastroProduto
        {
            get
            {
                return this._IdCadastroProduto;
            }
            set
            {
                // Guid equality compares the full value; OnAfterAdd routes its new key through
                // here, so a new key is validated and announced like any other edit.
                if ((this._IdCadastroProduto != value))
                {
                    this.ValidateProperty("IdCadastroProduto", value);
                    this.RaiseDataMemberChanging("IdCadastroProduto");
                    this._IdCadastroProduto = value;
                    this.RaiseDataMemberChanged("IdCadastroProduto");
                }
            }
        }

        /// <summary>
        /// Produto
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [DisplayAttribute(Name = "Produto", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO.MPRODUTO.ID_PRODUTO]")]
        public int IdProduto
        {
            get
            {
                return this._IdProduto;
            }
            set
            {
                // This value decides whether an update can write a contingency log:
                // OnTransactedContextChanges does so for updates only when IdProduto equals 2.
                if ((this._IdProduto != value))
                {
                    this.ValidateProperty("IdProduto", value);
                    this.RaiseDataMemberChanging("IdProduto");
                    this._IdProduto = value;
                    this.RaiseDataMemberChanged("IdProduto");
                }
            }
        }

        /// <summary>
        /// Inativo
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [DisplayAttribute(Name = "Inativo", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO.INATIVO]")]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                // Booleans start false, so on a new entity only a change to true raises validation
                // and events; the two Indica flags below follow the same gate.
                if ((this._Inativo != value))
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }

        /// <summary>
        /// Indicador Autoriza Síncrono
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [DisplayAttribute(Name = "Indica Autoriza Sincrono", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO.INDICA_AUTORIZA_SINCRONO]")]
        public bool IndicaAutorizaSincrono
        {
            get
            {
                return this._IndicaAutorizaSincrono;
            }
            set
            {
                if ((this._IndicaAutorizaSincrono != value))
                {
                    this.ValidateProperty("IndicaAutorizaSincrono", value);
                    this.RaiseDataMemberChanging("IndicaAutorizaSincrono");
                    this._IndicaAutorizaSincrono = value;
                    this.RaiseDataMemberChanged("IndicaAutorizaSincrono");
                }
            }
        }

        /// <summary>
        /// Indica Contingência Automática
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [DisplayAttribute(Name = "Contingência Automatica", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO.INDICA_CONTINGENCIA_AUTO]")]
        public bool IndicaContingenciaAuto
        {
            get
            {
                return this._IndicaContingenciaAuto;
            }
            set
            {
                if ((this._IndicaContingenciaAuto != value))
                {
                    this.ValidateProperty("IndicaContingenciaAuto", value);
                    this.RaiseDataMemberChanging("IndicaContingenciaAuto");
                    this._IndicaContingenciaAuto = value;
                    this.RaiseDataMemberChanged("IndicaContingenciaAuto");
                }
            }
        }

        /// <summary>
        /// Ambiente
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [DisplayAttribute(Name = "Ambiente", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxAmbiente];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO.LX_AMBIENTE]")]
        public Byte LxAmbiente
        {
            get
            {
                return this._LxAmbiente;
            }
            set
            {
                // Byte limits the value to 0 through 255 at compile time; the allowed subset comes
                // from dmvLxAmbiente through GetLxAmbienteValues.
                if ((this._LxAmbiente != value))
                {
                    this.ValidateProperty("LxAmbiente", value);
                    this.RaiseDataMemberChanging("LxAmbiente");
                    this._LxAmbiente = value;
                    this.RaiseDataMemberChanged("LxAmbiente");
                }
            }
        }

        /// <summary>
        /// Situação Serviço
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [DisplayAttribute(Name = "Situação Serviço", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxSituacaoServico];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO.LX_SITUACAO_SERVICO]")]
        public int LxSituacaoServico
        {
            get
            {
                return this._LxSituacaoServico;
            }
            set
            {
                // A change here on an insert, or on an update where IdProduto equals 2, is what
                // OnTransactedContextChanges compares against the original to log entering or
                // leaving contingency.
                if ((this._LxSituacaoServico != value))
                {
                    this.ValidateProperty("LxSituacaoServico", value);
                    this.RaiseDataMemberChanging("LxSituacaoServico");
                    this._LxSituacaoServico = value;
                    this.RaiseDataMemberChanged("LxSituacaoServico");
                }
            }
        }

        /// <summary>
        /// Tempo Guarda
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [DisplayAttribute(Name = "Tempo Guarda", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO.TEMPO_GUARDA]")]
        public int TempoGuarda
        {
            get
            {
                return this._TempoGuarda;
            }
            set
            {
                // Plain int with no range check in the setter; negative values reach
                // ValidateProperty unchanged.
                if ((this._TempoGuarda != value))
                {
                    this.ValidateProperty("TempoGuarda", value);
                    this.RaiseDataMemberChanging("TempoGuarda");
                    this._TempoGuarda = value;
                    this.RaiseDataMemberChanged("TempoGuarda");
                }
            }
        }

        /// <summary>
        /// Temporary Key
        /// </summary>
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [XmlAttribute]
        [DisplayAttribute(Name = "Id Cadastro Produto (Tmp)", Description = "Temporary Key", Order = -1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        public Guid TemporaryIdCadastroProduto
        {
            // Reading the temporary key can change state: when IsNullOrEmpty reports it empty, the
            // getter copies IdCadastroProduto into it, so a read before OnAfterAdd copies the key
            // as it is then, and a later read picks up the new Guid only if the copied value still
            // counts as empty.
            get
            {
                if ((this._TemporaryIdCadastroProduto.IsNullOrEmpty() == true))
                {
                    // After this copy the two keys are independent: changing IdCadastroProduto
                    // later does not update a temporary key that already holds a non-empty value.
                    this._TemporaryIdCadastroProduto = this._IdCadastroProduto;
                }
                return this._TemporaryIdCadastroProduto;
            }
            // No validation or change notification, unlike the data properties; the value is only
            // stored when it differs.
            set
            {
                if ((this._TemporaryIdCadastroProduto != value))
                {
                    this._TemporaryIdCadastroProduto = value;
                }
            }
        }

        /// <summary>
        /// Relacionamento
        /// </summary>
        [Include()]
        [DataMember(Name = "MidPfj", EmitDefaultValue = true)]
        [XmlIgnore()]
        [SoapIgnore()]
        [XmlAttribute]
        [DisplayAttribute(AutoGenerateField = false)]
        [Association("FK_MidPfj_MidCadastroProduto", "IdCadastro", "IdMidPfj", IsForeignKey = true)]
        public MidPfj MidPfj
        {
            get
            {
                return this._MidPfj;
            }
            set
            {
                // The parent swap is announced through RaisePropertyChanged only, so the link is
                // never validated or raised as a data-member change.
                if ((this._MidPfj != value))
                {
                    this._MidPfj = value;
                    RaisePropertyChanged("MidPfj");
                }
            }
        }
        #endregion Propriedades
        #region Métodos

        #region Update Context
        /// <summary>
        /// Audits a batch of saved changes: for an entry with a recognized operation it may log a
        /// contingency transition, then writes one server log entry and one history entry, each
        /// carrying the same user name.
        /// </summary>
        public static void OnTransactedContextChanges(MidPfjDSDomainService context, ChangeSetEntry[] entities)
        {
            string usuario = string.Empty;
            string Resumo = string.Empty;
            string Detalhe = string.Empty;
            string operacao = string.Empty;
            string strModificacoes = string.Empty;
            MidCadastroProduto objNovo = null;
            MidCadastroProduto objOrigin = null;

            // Resolved once before the loop, so every entry in the batch is attributed to the same
            // user; an empty result still lets logging go ahead with a blank user.
            usuario = getUsuarioLogado();
            // Count() is the LINQ count over the array; entries are handled in array order.
            for (int i = 0; i < entities.Count(); i++)
            {
                // The as casts give null when an entry holds a different type or no original; the
                // contingency check below tests both for null before comparing.
                objNovo = entities[i].Entity as MidCadastroProduto;
                objOrigin = entities[i].OriginalEntity as MidCadastroProduto;

                // The labels double as keys: later branches compare them with Equals, so the exact
                // strings "Inclusão" and "Alteração" must stay in sync with those checks.
                if (entities[i].Operation == DomainOperation.Insert)
                {
                    operacao = "Inclusão";
                }
                else if (entities[i].Operation == DomainOperation.Update)
                {
                    operacao = "Alteração";
                }
                else if (entities[i].Operation == DomainOperation.Delete)
                {
                    operacao = "Exclusão";
                }

                if (!string.IsNullOrEmpty(operacao))
                {
                    // Same summary for every entry, used as the server log Log field and the
                    // history summary.
                    Resumo = "Modificação em Cadastro de Terceiros - Produtos";

                    // Example: an update of IdCadastro 15, IdProduto 2 by user u1 yields
                    // "IdCadastro: 15 - IdProduto: 2 - Operação: Alteração - Usuário: u1".
                    Detalhe = "IdCadastro: " + objNovo.IdCadastro + 
                                      " - IdProduto: " + objNovo.IdProduto + 
                                      " - Operação: " + operacao +
                                      " - Usuário: " + usuario;

                    // Inserts always reach the contingency check, updates only when IdProduto
                    // equals 2, and deletes never.
                    if ((operacao.Equals("Inclusão")) || (operacao.Equals("Alteração") && (objNovo.IdProduto == 2)))
                    {
                        // The status must differ from the original; an entry without an original
                        // object writes no contingency log.
                        if ((objNovo != null) && (objOrigin != null) && (objNovo.LxSituacaoServico != objOrigin.LxSituacaoServico))
                        {
                            // The rules object is disposed right after at most one Add call.
                            using (MidLogMotivoContingenciaRules midLogMotivoContingenciaRules = new MidLogMotivoContingenciaRules())
                            {
                                // NORMAL records a manual exit from contingency and
                                // CONTINGENCIA_OFF_LINE a manual entry; any other status writes
                                // nothing. Domain values go through Convert.ToInt32 before being
                                // compared with the int field.
                                if (objNovo.LxSituacaoServico == Convert.ToInt32(dmvLxSituacaoServico.NORMAL.Value))
                                {
                                    // Logged against IdCadastro, the parent id, not against
                                    // IdCadastroProduto.
                                    midLogMotivoContingenciaRules.Add(objNovo.IdCadastro, "Retirado manualmente de contingência pelo Portal", TipoLogMotivoContingencia.Saida);
                                }
                                else if (objNovo.LxSituacaoServico == Convert.ToInt32(dmvLxSituacaoServico.CONTINGENCIA_OFF_LINE.Value))
                                {
                                    midLogMotivoContingenciaRules.Add(objNovo.IdCadastro, "Colocado manualmente em contingência pelo Portal", TipoLogMotivoContingencia.Entrada);
                                }
                            }
                        }
                    }

                    // ------------------------------------------------------------------------------------------------------------
                    // Historico de Alterações do objeto
                    // ------------------------------------------------------------------------------------------------------------
                    if (operacao.Equals("Alteração"))
                    {
                        // Only updates get a field-by-field diff; inserts and deletes log the
                        // header line alone.
                        strModificacoes = GetModificacoesObjeto(objNovo, objOrigin);
                    }
                    else
                    {
                        // Cleared so a diff from an earlier entry in the batch is not appended to
                        // this one.
                        strModificacoes = string.Empty;
                    }

                    if (!string.IsNullOrEmpty(strModificacoes))
                    {
                        // Example: a TempoGuarda change from 30 to 60 appends
                        // "\n\nModificações:\nTempoGuarda\nValorAnt : 30\nValorAtual : 60".
                        Detalhe += "\n\nModificações:\n" + strModificacoes;
                    }

                    // A separate log domain service is created for each entry; SaveCustomChanges
                    // is called before the history log is written, so the two logs are saved in
                    // that order.
                    MidProcessoServidorLogDSDomainService context2 = new MidProcessoServidorLogDSDomainService();
                    // Each row gets a new Guid, the local time from DateTime.Now and type code 2;
                    // the detail carries the diff when one was built.
                    context2.InsertMidProcessoServidorLog(new MidProcessoServidorLog
                    {
                        IdProcessoServidorLog = Guid.NewGuid(),
                        DataLog = DateTime.Now,
                        Log = Resumo,
                        LogDetalhe = Detalhe,
                        LxTipoProcessoServidorLog = 2,
                    });
                    context2.SaveCustomChanges();

                    // Gravar Log de Alterações
                    using (MidLogHistoricoAlteracaoRules midLogHistoricoAlteracaoRules = new MidLogHistoricoAlteracaoRules())
                    {
                        // Receives the same user, label, summary and detail as the server log
                        // entry.
                        midLogHistoricoAlteracaoRules.InsertMidLogHistoricoAlteracao(usuario, operacao, Resumo, Detalhe);
                        Detalhe = "";
                    }
                }
            }
        }

        /// <summary>
        /// Builds a text diff of two objects by reading their public instance properties through
        /// reflection and pairing them by index; returns an empty string when either object is null
        /// or nothing differs.
        /// </summary>
        public static string GetModificacoesObjeto(object atual, object orig)
        {
            string strMod = string.Empty;
            bool modificado = false;

            // Null on either side ends early with "", which OnTransactedContextChanges treats as
            // no modifications.
            if ((atual == null) || (orig == null))
            {
                return "";
            }

            Type tipoAtual = atual.GetType();
            // Only public instance properties take part, so private backing fields never appear in
            // the diff.
            PropertyInfo[] propInfosAtual = tipoAtual.GetProperties(BindingFlags.Instance | BindingFlags.Public);
            Type tipoOrigin = atual.GetType();
            PropertyInfo[] propInfosOrig = tipoOrigin.GetProperties(BindingFlags.Instance | BindingFlags.Public);

            // Properties are paired by position, so the loop relies on both arrays listing
            // properties in the same order.
            for (int i = 0; i < propInfosAtual.Length; i++)
            {
                modificado = false;
                PropertyInfo pInfoAtual = propInfosAtual[i];
                PropertyInfo pInfoOrig = propInfosOrig[i];

                // Reading values runs getters: TemporaryIdCadastroProduto may copy its key here,
                // and BusinessControl returns null on both objects, so neither branch flags it.
                if ((pInfoAtual.GetValue(atual, null) != null) && (pInfoAtual.GetValue(atual, null) != null))
                {
                    // Equals on the boxed current value compares ints, Guids and dates by value;
                    // collection-like and state-rule properties, such as a List<T> or a
                    // VisualStateRule, are skipped by their type name.
                    if ((!pInfoAtual.GetValue(atual, null).Equals(pInfoOrig.GetValue(orig, null)))
                         && (!pInfoAtual.PropertyType.Name.Contains("IEnumerable"))
                         && (!pInfoAtual.PropertyType.Name.Contains("List"))
                         && (!pInfoAtual.PropertyType.Name.Contains("StateRule")))
                    {
                        modificado = true;
                    }
                }
                else if ((pInfoAtual.GetValue(atual, null) == null) ^ (pInfoOrig.GetValue(orig, null) == null))
                {
                    modificado = true;
                }

                if (modificado)
                {
                    // Entries after the first are separated by a blank line.
                    if (!string.IsNullOrEmpty(strMod))
                    {
                        strMod += "\n\n";
                    }

                    // Each entry is the property name followed by ValorAnt and ValorAtual lines,
                    // built by string concatenation, so a null value prints as nothing.
                    strMod += pInfoAtual.Name
                                    + "\nValorAnt : " + pInfoOrig.GetValue(orig, null)
                                    + "\nValorAtual : " + pInfoAtual.GetValue(atual, null);
                }
            }

            return strMod;

        }

        /// <summary>
        /// Returns the UserServiceHelper name when it is non-empty, otherwise the Membership user
        /// name, otherwise an empty string; failures in either lookup are swallowed.
        /// </summary>
        public static string getUsuarioLogado()
        {
            string usuario = string.Empty;
            string usuarioWindows = string.Empty;
            string usuarioMembership = string.Empty;

            try
            {
                usuarioWindows = UserServiceHelper.GetCurrentUserName();
            }
            catch (Exception) { /*OK*/ }

            try
            {
                // With no authenticated user GetUser returns null, reading UserName then throws,
                // and the catch leaves the name empty.
                usuarioMembership = Membership.GetUser(false).UserName;
            }
            catch (Exception) { /*OK*/ }

            // usuario is still empty at this check, so the first source wins whenever it produced
            // a name; the membership name serves only as a fallback.
            if ((!string.IsNullOrEmpty(usuarioWindows)) && (string.IsNullOrEmpty(usuario)))
            {
                usuario = usuarioWindows;
            }
            if ((!string.IsNullOrEmpty(usuarioMembership)) && (string.IsNullOrEmpty(usuario)))
            {
                usuario = usuarioMembership;
            }
            return usuario;
        }

        #endregion
        /// <summary>
        /// OnAdded
        /// </summary>
        public void OnAdded()
        {
        }

        /// <summary>
        /// Evento disparado quando o valor da propriedade DataInicioUtlizacao é alterado
        /// </summary>		
        private void OnDataInicioUtlizacaoChanged()
        {
            var DataFinalUtilizacao = this.DataFinalUtilizacao;
        }
        /// <summary>
        /// OnAfterAdd
        /// </summary>
        public void OnAfterAdd()
        {
            // The key goes through the property setter, so it is validated and raises change
            // events before the OnAdded hook runs.
            this.IdCadastroProduto = System.Guid.NewGuid();
            // OnAdded has an empty body, so nothing else happens on add after the key is set.
            this.OnAdded();
        }

        /// <summary>
        /// OnBeforeDelete
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        #endregion Métodos
        #region BusinessControl


        /// <summary>
        /// Interface de controle de acesso da tabela
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Always null; callers get no access-control object from this entity.
                return null;
            }
        }
        #endregion BusinessControl
        #region VisualStateRules

        /// <summary>
        /// VisualState Rule
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DataFinalUtilizacaoStateRule
        {
            get
            {
                return this._DataFinalUtilizacaoStateRule;
            }
            // State rule setters store the rule and raise PropertyChanged only; there is no
            // validation, and the attributes keep rules out of both data contract and XML
            // serialization.
            set
            {
                if ((this._DataFinalUtilizacaoStateRule != value))
                {
                    this._DataFinalUtilizacaoStateRule = value;
                    RaisePropertyChanged("DataFinalUtilizacaoStateRule");
                }
            }
        }
        /// <summary>
        /// VisualState Rule
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DataInicioUtlizacaoStateRule
        {
            get
            {
                return this._DataInicioUtlizacaoStateRule;
            }
            set
            {
                if ((this._DataInicioUtlizacaoStateRule != value))
                {
                    this._DataInicioUtlizacaoStateRule = value;
                    RaisePropertyChanged("DataInicioUtlizacaoStateRule");
                }
            }
        }
        /// <summary>
        /// VisualState Rule
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DescrProdutoStateRule
        {
            get
            {
                return this._DescrProdutoStateRule;
            }
            set
            {
                if ((this._DescrProdutoStateRule != value))
                {
                    this._DescrProdutoStateRule = value;
                    RaisePropertyChanged("DescrProdutoStateRule");
                }
            }
        }
        /// <summary>
        /// VisualState Rule
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdCadastroStateRule
        {
            get
            {
                return this._IdCadastroStateRule;
            }
            set
            {
                if ((this._IdCadastroStateRule != value))
                {
                    this._IdCadastroStateRule = value;
                    RaisePropertyChanged("IdCadastroStateRule");
                }
            }
        }
        /// <summary>
        /// VisualState Rule
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdCadastroProdutoStateRule
        {
            get
            {
                return this._IdCadastroProdutoStateRule;
            }
            set
            {
                if ((this._IdCadastroProdutoStateRule != value))
                {
                    this._IdCadastroProdutoStateRule = value;
                    RaisePropertyChanged("IdCadastroProdutoStateRule");
                }
            }
        }
        /// <summary>
        /// VisualState Rule
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdProdutoStateRule
        {
            get
            {
                return this._IdProdutoStateRule;
            }
            set
            {
                if ((this._IdProdutoStateRule != value))
                {
                    this._IdProdutoStateRule = value;
                    RaisePropertyChanged("IdProdutoStateRule");
                }
            }
        }
        /// <summary>
        /// VisualState Rule
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule InativoStateRule
        {
            get
            {
                return this._InativoStateRule;
            }
            set
            {
                if ((this._InativoStateRule != value))
                {
                    this._InativoStateRule = value;
                    RaisePropertyChanged("InativoStateRule");
                }
            }
        }
        /// <summary>
        /// VisualState Rule
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IndicaAutorizaSincronoStateRule
        {
            get
            {
                return this._IndicaAutorizaSincronoStateRule;
            }
            set
            {
                if ((this._IndicaAutorizaSincronoStateRule != value))
                {
                    this._IndicaAutorizaSincronoStateRule = value;
                    RaisePropertyChanged("IndicaAutorizaSincronoStateRule");
                }
            }
        }
        /// <summary>
        /// VisualState Rule
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IndicaContingenciaAutoStateRule
        {
            get
            {
                return this._IndicaContingenciaAutoStateRule;
            }
            set
            {
                if ((this._IndicaContingenciaAutoStateRule != value))
                {
                    this._IndicaContingenciaAutoStateRule = value;
                    RaisePropertyChanged("IndicaContingenciaAutoStateRule");
                }
            }
        }
        /// <summary>
        /// VisualState Rule
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule LxAmbienteStateRule
        {
            get
            {
                return this._LxAmbienteStateRule;
            }
            set
            {
                if ((this._LxAmbienteStateRule != value))
                {
                    this._LxAmbienteStateRule = value;
                    RaisePropertyChanged("LxAmbienteStateRule");
                }
            }
        }
        /// <summary>
        /// GetLxAmbienteValues
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> GetLxAmbienteValues()
        {
            // Supplies the choices for the LxAmbiente combo box from the dmvLxAmbiente domain; the
            // property itself stores only the Byte.
            return Domains.dmvLxAmbiente.GetValues();
        }
        /// <summary>
        /// VisualState Rule
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule LxSituacaoServicoStateRule
        {
            get
            {
                return this._LxSituacaoServicoStateRule;
            }
            set
            {
                if ((this._LxSituacaoServicoStateRule != value))
                {
                    this._LxSituacaoServicoStateRule = value;
                    RaisePropertyChanged("LxSituacaoServicoStateRule");
                }
            }
        }
        /// <summary>
        /// GetLxSituacaoServicoValues
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> GetLxSituacaoServicoValues()
        {
            // Same pattern for LxSituacaoServico, whose NORMAL and CONTINGENCIA_OFF_LINE members
            // drive the contingency logging.
            return Domains.dmvLxSituacaoServico.GetValues();
        }
        /// <summary>
        /// VisualState Rule
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule TempoGuardaStateRule
        {
            // Each of the twelve validated data properties has a matching rule property; rule
            // names reach RaisePropertyChanged as literal strings, so a rename must update the
            // string too.
            get
            {
                return this._TempoGuardaStateRule;
            }
            set
            {
                if ((this._TempoGuardaStateRule != value))
                {
                    this._TempoGuardaStateRule = value;
                    RaisePropertyChanged("TempoGuardaStateRule");
                }
            }
        }
        #endregion VisualStateRules
    }
    #endregion Classe MidCadastroProduto
}
