/*
 * Defines the MidToken entity served by MidTokenDSDomainService: a token record keyed by a Guid
 * IdToken, with a validity date, an inactive flag, foreign keys to product, registry, state and
 * group rows, lookup-filled description fields and a child list of MidTokenCadastro rows. Data
 * property setters validate and then raise changing and changed notifications through the Entity
 * base, while lookup hooks narrow each lookup query from current field values and copy the chosen
 * item's fields back. During a save, OnSavingChanges and OnTransactingChanges pass inserts and
 * updates to rule and ETL classes. After the transaction, OnTransactedContextChanges pushes an
 * Inativo change down to the child rows, calls MidPfjRules and writes audit records through
 * Auditoria. A kpiStatusToken value is turned into display text through one static KPI definition
 * shared by all instances, and a separate set of properties holds per-field visual state rules.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidTokenDS
{
    /// <summary>
    /// Classe que implementa entidade "MidToken".
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "MidToken")]
    [BeltaroPublicationView(PrimaryKeys = "MID_TOKEN.ID_TOKEN", IsUpdatable = true, EdmName = "Beltaro.MID6601.EDM.MID6601")]
    [FunctionalPointAttribute("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[MidTokenDSDomainService:LxStatusEtl];CompositionHierarchy[MidToken,MidToken.MidTokenCadastro];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdToken];ReadOnly[false];Entities[MID_TOKEN:IdToken|MID_CADASTRO:IdCadastro|TBC_GRUPO_ECONOMICO:IdGpecon|MID_PRODUTO:IdProduto];SubQueryInfo[];EdmEntityName[MID_TOKEN];EdmParentEntityName[];IsIQueryable[true]")]
    public class MidToken : Entity
    {
        #region GetLookUps

        /// <summary>
        /// Carrega dados para as propriedades utilizadas no BO. Carregamento realizado através da consulta ao DomainService.
        /// </summary>
        /// <param name="context">DomainService a utilizar na consulta.</param>
        /// <param name="serializedEntitySearch">Parâmetros para a consulta.</param>
        public virtual void FillDetails(MidTokenDSDomainService context, string serializedEntitySearch = null)
        {
            // Runs the domain service query for MidTokenCadastro rows with the given serialized
            // search (null when the argument is omitted), keeps only rows whose IdToken equals
            // this token's IdToken, and stores the result as an array. Because a new array is
            // assigned, the MidTokenCadastroList setter sees a different reference and raises its
            // change notification even when the contents match the previous list.
            this.MidTokenCadastroList = context.GetMidTokenCadastroByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdToken == this.IdToken).ToArray() ?? null;
        }

        /// <summary>
        /// Links child MidTokenCadastro entries in an incoming change set to this master when they
        /// arrived without association data, and reports whether it did so. A child qualifies only
        /// if it has no MidToken back reference, null Associations, null OriginalAssociations and
        /// the same IdToken. The link is built only while this entity's own child list is still
        /// empty; otherwise nothing changes and false is returned.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Stays false unless the linking branch below runs, so callers can tell whether the
            // change set was rewritten.
            bool hierarchyListUpdated = false;
            // Matching is by IdToken value, so a new master and its children must already share
            // the same Guid for the children to be found here; OnAfterAdd is where a new master
            // receives its key.
            List<ChangeSetEntry> detailsEntitiesWaiting = changeSet.ChangeSetEntries.Where(e => { return e.Entity is MidTokenCadastro && ((MidTokenCadastro) e.Entity).MidToken == null && e.Associations == null && e.OriginalAssociations == null && ((MidTokenCadastro) e.Entity).IdToken == this.IdToken; }).ToList();
            // MidTokenCadastroList never returns null because its getter substitutes an empty
            // list, so Count() does not meet a null here. A master that already carries children
            // is left as it is, even if further unlinked children are waiting in the change set.
            if (detailsEntitiesWaiting.Count > 0 && this.MidTokenCadastroList.Count() == 0)
            {
                // The waiting children become the master's list; the property setter raises the
                // MidTokenCadastroList notification because the new list is a different reference.
                this.MidTokenCadastroList = detailsEntitiesWaiting.Select(e => { return (MidTokenCadastro)e.Entity; }).ToList();
                // Collects the change-set positions of the children, which become the master's
                // association entry.
                List<int> detailsEntitiesIndex = new List<int>();
                // Associations in a change set are expressed as positions in ChangeSetEntries, so
                // the master's own position is what each child must point back to. Example: master
                // at position 0 and children at positions 2 and 3 give each child {"MidToken":
                // [0]} and the master {"MidTokenCadastroList": [2, 3]}.
                int masterEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                // Each waiting child gets both its object back reference and its positional
                // association, so the graph is consistent in memory and in the change-set
                // description.
                foreach (ChangeSetEntry dio in detailsEntitiesWaiting)
                {
                    // Positions are recorded in the order the children were found by the filter,
                    // which follows their order in ChangeSetEntries.
                    detailsEntitiesIndex.Add(changeSet.ChangeSetEntries.IndexOf(dio));
                    ((MidTokenCadastro)dio.Entity).MidToken = this;
                    // A fresh dictionary replaces nothing here, because the filter above only
                    // accepted entries whose Associations was null.
                    dio.Associations = new Dictionary<string, int[]>();
                    // The key "MidToken" names the back-reference relation, and the single-element
                    // array holds the master's position.
                    dio.Associations.Add("MidToken", new int[] { masterEntityIndex });
                }
                // Set before the master's own association is written; if the Add below throws, the
                // exception leaves the method and this value is never returned.
                hierarchyListUpdated = true;
                // The master may already carry associations for other relations, so an existing
                // dictionary is kept and a new one is created only when it is missing.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                // Add throws if a MidTokenCadastroList key is already present in the master's
                // associations, so this step runs at most once per master per change set.
                entity.Associations.Add("MidTokenCadastroList", detailsEntitiesIndex.ToArray());
            }

            // True only when at least one child was linked by the branch above.
            return hierarchyListUpdated;
        }
        #endregion

        #region Propriedades

        /// <summary>
        /// Backing fields for the data properties below; each is read and written only through its
        /// property, apart from TemporaryIdToken's fallback to _IdToken.
        /// </summary>
        private string _CnpjCpf;

        private string _CodigoPfj;

        /// <summary>
        /// DateTime, so an entity whose date was never set holds DateTime.MinValue rather than
        /// null.
        /// </summary>
        private System.DateTime _DataValidade;

        private string _DescGrupoEconomico;

        private string _DescrProduto;

        private int _IdCadastro;

        private Nullable<int> _IdCadastroMatrizFk;

        private int _IdGpecon;

        private int _IdGpeconFk;

        private int _IdProduto;

        /// <summary>
        /// Backing store for the entity key; TemporaryIdToken copies it while its own key is still
        /// empty.
        /// </summary>
        private System.Guid _IdToken;

        private Nullable<int> _IdTokenGov;

        private Nullable<short> _IdUf;

        /// <summary>
        /// Defaults to false for a new instance; OnTransactedContextChanges compares it with the
        /// original entity's value after a save.
        /// </summary>
        private bool _Inativo;

        private bool _IndicaPrincipal;

        /// <summary>
        /// Holds the value that GetKpiForkpiStatusToken maps to a KPI range; the resulting text is
        /// kept in _kpiStatusTokenKpiInfo.
        /// </summary>
        private int _kpiStatusToken;

        private string _NomeFantasiaApelido;

        private string _SiglaUf;

        private string _Token;

        /// <summary>
        /// Text derived from _kpiStatusToken by CalculatekpiStatusTokenKpiInfo; its property
        /// declares an empty EdmKey, so it has no column of its own.
        /// </summary>
        private string _kpiStatusTokenKpiInfo;

        /// <summary>
        /// Client-side key filled lazily from _IdToken by the TemporaryIdToken getter.
        /// </summary>
        private Guid _TemporaryIdToken;

        /// <summary>
        /// Obtém ou define o valor da propriedade CnpjCpf.
        /// </summary>
        [DataMember(Name = "CnpjCpf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(20)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Cnpj/Cpf", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CnpjCpf#false#::LookUpCadastroMatriz##false#false#CADASTRO_MATRIZ#MID_CADASTRO#Beltaro.MID6601.BO.MidTokenDS#IQueryable", EdmKey = "MID_TOKEN.CADASTRO_MATRIZ.CADASTRO.CNPJ_CPF")]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN.CADASTRO_MATRIZ.CADASTRO.CNPJ_CPF]")]
        public string CnpjCpf
        {
            get
            {
                return this._CnpjCpf;
            }

            // Setter pattern shared by every data property in this class: an unchanged value
            // returns at once with no validation or events; otherwise validation, the changing
            // notification, the assignment and the changed notification run in that order. Strings
            // compare by value with !=, so assigning an equal string raises nothing.
            set
            {
                if (this._CnpjCpf != value)
                {
                    // ValidateProperty receives the candidate value before the field changes, so
                    // if it throws, the field keeps its old value and no notification is raised.
                    this.ValidateProperty("CnpjCpf", value);
                    // The changing notification fires while the old value is still readable; the
                    // changed notification follows only after the field holds the new value.
                    this.RaiseDataMemberChanging("CnpjCpf");
                    this._CnpjCpf = value;
                    this.RaiseDataMemberChanged("CnpjCpf");
                }
            }
        }

        /// <summary>
        /// Obtém ou define o valor da propriedade CodigoPfj.
        /// </summary>
        [DataMember(Name = "CodigoPfj", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(18)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Matriz", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodigoPfj#false#::LookUpCadastroMatriz##false#false#CADASTRO_MATRIZ#MID_CADASTRO#Beltaro.MID6601.BO.MidTokenDS#IQueryable", EdmKey = "MID_TOKEN.CADASTRO_MATRIZ.CADASTRO.CODIGO_PFJ")]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN.CADASTRO_MATRIZ.CADASTRO.CODIGO_PFJ]")]
        public string CodigoPfj
        {
            get
            {
                return this._CodigoPfj;
            }

            // Limited to 18 characters by BeltaroStringLength; its attribute ties it to the
            // LookUpCadastroMatriz lookup, and NomeFantasiaApelido names CodigoPfj as its
            // connected field.
            set
            {
                if (this._CodigoPfj != value)
                {
                    this.ValidateProperty("CodigoPfj", value);
                    this.RaiseDataMemberChanging("CodigoPfj");
                    this._CodigoPfj = value;
                    this.RaiseDataMemberChanged("CodigoPfj");
                }
            }
        }

        /// <summary>
        /// Obtém ou define o valor da propriedade DataValidade.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DataValidade", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Data Validade", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_TOKEN.DATA_VALIDADE")]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN.DATA_VALIDADE]")]
        public System.DateTime DataValidade
        {
            get
            {
                return this._DataValidade;
            }

            // DateTime comparison is exact to the tick, so re-assigning the same day with a
            // different time of day counts as a change. The source expression declared on
            // kpiStatusToken refers to DATA_VALIDADE, the column this property maps to.
            set
            {
                if (this._DataValidade != value)
                {
                    this.ValidateProperty("DataValidade", value);
                    this.RaiseDataMemberChanging("DataValidade");
                    this._DataValidade = value;
                    this.RaiseDataMemberChanged("DataValidade");
                }
            }
        }

        /// <summary>
        /// Obtém ou define o valor da propriedade DescGrupoEconomico.
        /// </summary>
        [DataMember(Name = "DescGrupoEconomico", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Desc Grupo Economico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#DescGrupoEconomico#false#::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.MID6601.BO.MidTokenDS#IQueryable", EdmKey = "MID_TOKEN.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdGpecon];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        public string DescGrupoEconomico
        {
            get
            {
                return this._DescGrupoEconomico;
            }

            // Written by OnLookUpedLookUpTbcGrupoEconomico when a group item is chosen; its
            // attribute names IdGpecon as the connected field.
            set
            {
                if (this._DescGrupoEconomico != value)
                {
                    this.ValidateProperty("DescGrupoEconomico", value);
                    this.RaiseDataMemberChanging("DescGrupoEconomico");
                    this._DescGrupoEconomico = value;
                    this.RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }

        /// <summary>
        /// Obtém ou define o valor da propriedade DescrProduto.
        /// </summary>
        [DataMember(Name = "DescrProduto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Descr Produto", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#DescrProduto#false#::LookUpMidProduto##false#false#MID_PRODUTO#MID_PRODUTO#Beltaro.MID6601.BO.MidTokenDS#IQueryable", EdmKey = "MID_TOKEN.MID_PRODUTO.DESCR_PRODUTO")]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdProduto];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN.MID_PRODUTO.DESCR_PRODUTO]")]
        public string DescrProduto
        {
            get
            {
                return this._DescrProduto;
            }

            // Written by OnLookUpedLookUpMidProduto; its attribute names IdProduto as the
            // connected field, and that id's lookup is narrowed by BeforeGetLookUpMidProdutoQuery.
            set
            {
                if (this._DescrProduto != value)
                {
                    this.ValidateProperty("DescrProduto", value);
                    this.RaiseDataMemberChanging("DescrProduto");
                    this._DescrProduto = value;
                    this.RaiseDataMemberChanged("DescrProduto");
                }
            }
        }

        /// <summary>
        /// Obtém ou define o valor da propriedade IdCadastro.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdCadastro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Matriz", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdCadastro#true#::LookUpCadastroMatriz##false#false#CADASTRO_MATRIZ#MID_CADASTRO#Beltaro.MID6601.BO.MidTokenDS#IQueryable", EdmKey = "MID_TOKEN.CADASTRO_MATRIZ.ID_CADASTRO")]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN.CADASTRO_MATRIZ.ID_CADASTRO]")]
        public int IdCadastro
        {
            get
            {
                return this._IdCadastro;
            }

            // Foreign key mapped to ID_CADASTRO in CreateMetaDataMaps under the CADASTRO_MATRIZ
            // relation; as an int, an unset value reads 0 rather than null.
            set
            {
                if (this._IdCadastro != value)
                {
                    this.ValidateProperty("IdCadastro", value);
                    this.RaiseDataMemberChanging("IdCadastro");
                    this._IdCadastro = value;
                    this.RaiseDataMemberChanged("IdCadastro");
                }
            }
        }

        /// <summary>
        /// Obtém ou define o valor da propriedade IdCadastroMatrizFk.
        /// </summary>
        [DataMember(Name = "IdCadastroMatrizFk", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Cadastro Matriz Fk", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.Nullable<System.Int32>#IdCadastroMatrizFk#false#::LookUpCadastroMatriz##false#false#CADASTRO_MATRIZ#MID_CADASTRO#Beltaro.MID6601.BO.MidTokenDS#IQueryable", EdmKey = "MID_TOKEN.CADASTRO_MATRIZ.ID_CADASTRO_MATRIZ_FK")]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN.CADASTRO_MATRIZ.ID_CADASTRO_MATRIZ_FK]")]
        public Nullable<int> IdCadastroMatrizFk
        {
            get
            {
                return this._IdCadastroMatrizFk;
            }

            // Nullable; != on Nullable<int> treats null and a value as different and two nulls as
            // equal, so clearing an already-null field raises nothing. Set by
            // OnLookUpedCADASTRO_MATRIZ and not mapped in CreateMetaDataMaps.
            set
            {
                if (this._IdCadastroMatrizFk != value)
                {
                    this.ValidateProperty("IdCadastroMatrizFk", value);
                    this.RaiseDataMemberChanging("IdCadastroMatrizFk");
                    this._IdCadastroMatrizFk = value;
                    this.RaiseDataMemberChanged("IdCadastroMatrizFk");
                }
            }
        }

        /// <summary>
        /// Obtém ou define o valor da propriedade IdGpecon.
        /// </summary>
        [DataMember(Name = "IdGpecon", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Grupo Econômico", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdGpecon#true#::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.MID6601.BO.MidTokenDS#IQueryable", EdmKey = "MID_TOKEN.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }

            // Feeds two places: BeforeGetLookUpCadastroMatrizQuery builds an IdGpeconFk filter
            // from it, and OnTransactedContextChanges passes it to MidPfjRules after a save.
            set
            {
                if (this._IdGpecon != value)
                {
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

        /// <summary>
        /// Obtém ou define o valor da propriedade IdGpeconFk.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdGpeconFk", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Gpecon Fk", Description = "", Order = 4, AutoGenerateField = false, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdGpeconFk#false#::LookUpCadastroMatriz##false#false#CADASTRO_MATRIZ#MID_CADASTRO#Beltaro.MID6601.BO.MidTokenDS#IQueryable", EdmKey = "MID_TOKEN.CADASTRO_MATRIZ.ID_GPECON_FK")]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN.CADASTRO_MATRIZ.ID_GPECON_FK]")]
        public int IdGpeconFk
        {
            get
            {
                return this._IdGpeconFk;
            }

            set
            {
                if (this._IdGpeconFk != value)
                {
                    this.ValidateProperty("IdGpeconFk", value);
                    this.RaiseDataMemberChanging("IdGpeconFk");
                    this._IdGpeconFk = value;
                    this.RaiseDataMemberChanged("IdGpeconFk");
                }
            }
        }

        /// <summary>
        /// Obtém ou define o valor da propriedade IdProduto.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdProduto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Produto", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdProduto#true#::LookUpMidProduto##false#false#MID_PRODUTO#MID_PRODUTO#Beltaro.MID6601.BO.MidTokenDS#IQueryable", EdmKey = "MID_TOKEN.MID_PRODUTO.ID_PRODUTO")]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN.MID_PRODUTO.ID_PRODUTO]")]
        public int IdProduto
        {
            get
            {
                return this._IdProduto;
            }

            // Foreign key into MID_PRODUTO; the lookup that sets it offers only the product ids
            // that BeforeGetLookUpMidProdutoQuery allows.
            set
            {
                if (this._IdProduto != value)
                {
                    this.ValidateProperty("IdProduto", value);
                    this.RaiseDataMemberChanging("IdProduto");
                    this._IdProduto = value;
                    this.RaiseDataMemberChanged("IdProduto");
                }
            }
        }

        /// <summary>
        /// Obtém ou define o valor da propriedade IdToken.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdToken", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id. Token", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_TOKEN.ID_TOKEN")]
        [RoundtripOriginal()]
        [KeyAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN.ID_TOKEN]")]
        public System.Guid IdToken
        {
            get
            {
                return this._IdToken;
            }

            // Entity key, marked KeyAttribute and mapped with IsKey to ID_TOKEN. OnAfterAdd
            // assigns a new Guid; FillDetails and AdjustHierarchyForSaving both match children on
            // this value, so changing it after children exist leaves those children unmatched.
            set
            {
                if (this._IdToken != value)
                {
                    this.ValidateProperty("IdToken", value);
                    this.RaiseDataMemberChanging("IdToken");
                    this._IdToken = value;
                    this.RaiseDataMemberChanged("IdToken");
                }
            }
        }

        /// <summary>
        /// Obtém ou define o valor da propriedade IdTokenGov.
        /// </summary>
        [DataMember(Name = "IdTokenGov", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id. CSC SEFAZ", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_TOKEN.ID_TOKEN_GOV")]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN.ID_TOKEN_GOV]")]
        public Nullable<int> IdTokenGov
        {
            get
            {
                return this._IdTokenGov;
            }

            // Nullable; Auditoria writes it into every log detail line, where a null value
            // concatenates as an empty string.
            set
            {
                if (this._IdTokenGov != value)
                {
                    this.ValidateProperty("IdTokenGov", value);
                    this.RaiseDataMemberChanging("IdTokenGov");
                    this._IdTokenGov = value;
                    this.RaiseDataMemberChanged("IdTokenGov");
                }
            }
        }

        /// <summary>
        /// Obtém ou define o valor da propriedade IdUf.
        /// </summary>
        [DataMember(Name = "IdUf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Uf", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.Nullable<Int16>#IdUf#true#::LookUpGeoUnidadeFederacao##false#false#GEO_UNIDADE_FEDERACAO#GEO_UNIDADE_FEDERACAO#Beltaro.MID6601.BO.MidTokenDS#IQueryable", EdmKey = "MID_TOKEN.GEO_UNIDADE_FEDERACAO.ID_UF")]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN.GEO_UNIDADE_FEDERACAO.ID_UF]")]
        public Nullable<short> IdUf
        {
            get
            {
                return this._IdUf;
            }

            // Nullable<short> foreign key mapped to ID_UF; SiglaUf is declared against the same
            // GEO_UNIDADE_FEDERACAO lookup.
            set
            {
                if (this._IdUf != value)
                {
                    this.ValidateProperty("IdUf", value);
                    this.RaiseDataMemberChanging("IdUf");
                    this._IdUf = value;
                    this.RaiseDataMemberChanged("IdUf");
                }
            }
        }

        /// <summary>
        /// Obtém ou define o valor da propriedade Inativo.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Inativo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_TOKEN.INATIVO")]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN.INATIVO]")]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }

            // After a committed save, OnTransactedContextChanges compares this flag with the
            // original entity and, when it differs, copies it to every MidTokenCadastro row of the
            // token.
            set
            {
                if (this._Inativo != value)
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }

        /// <summary>
        /// Obtém ou define o valor da propriedade IndicaPrincipal.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaPrincipal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Indica Principal", Description = "", Order = 9, AutoGenerateField = false, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Boolean#IndicaPrincipal#false#::LookUpCadastroMatriz##false#false#CADASTRO_MATRIZ#MID_CADASTRO#Beltaro.MID6601.BO.MidTokenDS#IQueryable", EdmKey = "MID_TOKEN.CADASTRO_MATRIZ.INDICA_PRINCIPAL")]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN.CADASTRO_MATRIZ.INDICA_PRINCIPAL]")]
        public bool IndicaPrincipal
        {
            get
            {
                return this._IndicaPrincipal;
            }

            // Not editable in the UI; its name matches the field that the CADASTRO_MATRIZ lookup
            // filter requires to be true.
            set
            {
                if (this._IndicaPrincipal != value)
                {
                    this.ValidateProperty("IndicaPrincipal", value);
                    this.RaiseDataMemberChanging("IndicaPrincipal");
                    this._IndicaPrincipal = value;
                    this.RaiseDataMemberChanged("IndicaPrincipal");
                }
            }
        }

        /// <summary>
        /// Obtém ou define o valor da propriedade kpiStatusToken.
        /// </summary>
        [DataMember(IsRequired = true, Name = "kpiStatusToken", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"(int)EntityFunctions.DiffDays(DateTime.Now, entity0.DATA_VALIDADE)")]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[kpiStatusToken];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[(int)EntityFunctions.DiffDays(DateTime.Now, entity0.DATA_VALIDADE)]")]
        public int kpiStatusToken
        {
            get
            {
                return this._kpiStatusToken;
            }

            // Its source is declared as an expression over DATA_VALIDADE rather than a column, and
            // it is excluded as a filter. When a change notification named kpiStatusToken reaches
            // OnPropertyChanged, kpiStatusTokenKpiInfo is recomputed from this value.
            set
            {
                if (this._kpiStatusToken != value)
                {
                    this.ValidateProperty("kpiStatusToken", value);
                    this.RaiseDataMemberChanging("kpiStatusToken");
                    this._kpiStatusToken = value;
                    this.RaiseDataMemberChanged("kpiStatusToken");
                }
            }
        }

        /// <summary>
        /// Obtém ou define o valor da propriedade NomeFantasiaApelido.
        /// </summary>
        [DataMember(Name = "NomeFantasiaApelido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(40)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Nome Fantasia", Description = "", Order = 19, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#NomeFantasiaApelido#false#::LookUpCadastroMatriz##false#false#CADASTRO_MATRIZ#MID_CADASTRO#Beltaro.MID6601.BO.MidTokenDS#IQueryable", EdmKey = "MID_TOKEN.CADASTRO_MATRIZ.CADASTRO.NOME_FANTASIA_APELIDO")]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfj];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN.CADASTRO_MATRIZ.CADASTRO.NOME_FANTASIA_APELIDO]")]
        public string NomeFantasiaApelido
        {
            get
            {
                return this._NomeFantasiaApelido;
            }

            // Up to 40 characters; also written by OnLookUpedCADASTRO_MATRIZ from the chosen
            // lookup item.
            set
            {
                if (this._NomeFantasiaApelido != value)
                {
                    this.ValidateProperty("NomeFantasiaApelido", value);
                    this.RaiseDataMemberChanging("NomeFantasiaApelido");
                    this._NomeFantasiaApelido = value;
                    this.RaiseDataMemberChanged("NomeFantasiaApelido");
                }
            }
        }

        /// <summary>
        /// Obtém ou define o valor da propriedade SiglaUf.
        /// </summary>
        [DataMember(Name = "SiglaUf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(10)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "UF CSC", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#SiglaUf#false#::LookUpGeoUnidadeFederacao##false#false#GEO_UNIDADE_FEDERACAO#GEO_UNIDADE_FEDERACAO#Beltaro.MID6601.BO.MidTokenDS#IQueryable", EdmKey = "MID_TOKEN.GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN.GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        public string SiglaUf
        {
            get
            {
                return this._SiglaUf;
            }

            // Read by BeforeGetLookUpMidProdutoQuery through ToUpper, so "sp" and "SP" both widen
            // the product filter there.
            set
            {
                if (this._SiglaUf != value)
                {
                    this.ValidateProperty("SiglaUf", value);
                    this.RaiseDataMemberChanging("SiglaUf");
                    this._SiglaUf = value;
                    this.RaiseDataMemberChanged("SiglaUf");
                }
            }
        }

        /// <summary>
        /// Obtém ou define o valor da propriedade Token.
        /// </summary>
        [DataMember(Name = "Token", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "CSC", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_TOKEN.TOKEN")]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN.TOKEN]")]
        public string Token
        {
            get
            {
                return this._Token;
            }

            // Held as plain text on the entity; Auditoria passes it through MascararToken before
            // it goes into any log text.
            set
            {
                if (this._Token != value)
                {
                    this.ValidateProperty("Token", value);
                    this.RaiseDataMemberChanging("Token");
                    this._Token = value;
                    this.RaiseDataMemberChanged("Token");
                }
            }
        }

        /// <summary>
        /// Obtém ou define o valor da propriedade kpiStatusTokenKpiInfo.
        /// </summary>
        [DataMember(Name = "kpiStatusTokenKpiInfo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Status CSC", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[kpiStatusToken];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[KpiBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public string kpiStatusTokenKpiInfo
        {
            get
            {
                return this._kpiStatusTokenKpiInfo;
            }

            // Normally written by CalculatekpiStatusTokenKpiInfo; a value set directly is
            // overwritten by the next kpiStatusToken notification.
            set
            {
                if (this._kpiStatusTokenKpiInfo != value)
                {
                    this.ValidateProperty("kpiStatusTokenKpiInfo", value);
                    this.RaiseDataMemberChanging("kpiStatusTokenKpiInfo");
                    this._kpiStatusTokenKpiInfo = value;
                    this.RaiseDataMemberChanged("kpiStatusTokenKpiInfo");
                }
            }
        }

        /// <summary>
        /// Temporary client side key (EntityLocalRelation) for new instance objects. A new EntityLocalRelation indentifies a local relationship before saving it to the database
        /// </summary>
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField = false, Name = "Id. Token (Tmp)", Description = "Temporary Key", Order = 4, GroupName = "")]
        [EditableAttribute(true)]
        public Guid TemporaryIdToken
        {
            get
            {
                // The stored key is replaced by IdToken only while it is reported empty; once a
                // non-empty value is held, later changes to IdToken are no longer copied. Example:
                // a new entity gets IdToken from OnAfterAdd, and the first read here returns that
                // same Guid.
                if (this._TemporaryIdToken.IsNullOrEmpty())
                {
                    this._TemporaryIdToken = this._IdToken;
                }

                return this._TemporaryIdToken;
            }

            set
            {
                // Unlike the data properties, this setter runs no validation and raises no
                // notification; it only skips assigning an equal Guid.
                if (this._TemporaryIdToken != value)
                {
                    this._TemporaryIdToken = value;
                }
            }
        }

        #endregion

        #region Relacionamentos

        /// <summary>
        /// Backing list for the composed children; null until the first read or assignment.
        /// </summary>
        private IEnumerable<MidTokenCadastro> _MidTokenCadastroList;

        /// <summary>
        /// Lista de referências a MidTokenCadastro
        /// </summary>
        [Include()]
        [XmlAttribute]
        [XmlIgnore]
        [DataMember(Name = "MidTokenCadastroList", EmitDefaultValue = true)]
        [Composition]
        [DisplayAttribute(AutoGenerateField = false)]
        [SoapIgnore()]
        [Association("FK_MidToken_MidTokenCadastro", "IdToken", "IdToken", IsForeignKey = false)]
        public IEnumerable<MidTokenCadastro> MidTokenCadastroList
        {
            get
            {
                // The first read replaces null with an empty List that then stays, so callers such
                // as AdjustHierarchyForSaving can count or enumerate without a null check.
                if (this._MidTokenCadastroList == null)
                {
                    this._MidTokenCadastroList = new List<MidTokenCadastro> { };
                }

                return this._MidTokenCadastroList;
            }

            set
            {
                // Reference comparison: assigning the same collection instance is silent, while
                // any new instance, even with equal contents, raises MidTokenCadastroList. This
                // setter uses RaisePropertyChanged and runs no validation, unlike the scalar data
                // properties.
                if (this._MidTokenCadastroList != value)
                {
                    this._MidTokenCadastroList = value;
                    this.RaisePropertyChanged("MidTokenCadastroList");
                }
            }
        }

        #endregion

        #region Mapping

        /// <summary>
        /// Cria Mapeamento das classes
        /// </summary>
        /// <returns>Retorna Lista de Mapeamento de Metadados</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            //// Inicializa Lista de Mapeamento
            List<EdmEntityMetaData> entityMap = base.CreateMetaDataMaps();

            //// Inicializa Mapeamento do proprio objeto
            EdmEntityMetaData ctEdm = entityMap.Where(e => { return e.QualifiedEntitySetName == "MID6601.MID_TOKEN"; }).FirstOrDefault();

            //// Inicializa Mapeamento de Classe Principal caso não esteja mapeada
            if (ctEdm == null)
            {
                // Builds the entity-to-EDM map by starting from the base list, finding or creating
                // the entry whose QualifiedEntitySetName is MID6601.MID_TOKEN, and appending
                // property maps to it. A new entry, with CheckExistence off and the MID_TOKEN EDM
                // type, is created only when the base list has none.
                ctEdm = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_TOKEN),
                    QualifiedEntitySetName = "MID6601.MID_TOKEN"
                };

                // The entry is added to the returned list, so the property maps appended below
                // reach the caller through this same reference.
                entityMap.Add(ctEdm);
            }

            //// Mapeia Não Chaves da Classe Principal
            ctEdm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Token", Target = "TOKEN", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_TOKEN", RelationPropertyName = "MID_TOKEN" });

            //// Mapeia Não Chaves da Classe Principal
            ctEdm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_TOKEN", RelationPropertyName = "MID_TOKEN" });

            //// Mapeia Chaves da Classe Principal
            ctEdm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdToken", Target = "ID_TOKEN", TargetKeyName = string.Empty, IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_TOKEN", RelationPropertyName = "MID_TOKEN" });

            //// Mapeia Não Chaves da Classe Principal
            ctEdm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdTokenGov", Target = "ID_TOKEN_GOV", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_TOKEN", RelationPropertyName = "MID_TOKEN" });

            //// Mapeia Não Chaves da Classe Principal
            ctEdm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataValidade", Target = "DATA_VALIDADE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_TOKEN", RelationPropertyName = "MID_TOKEN" });

            //// Mapeia Chaves estrangeiras da Classe Principal
            ctEdm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdProduto", Target = "ID_PRODUTO", TargetKeyName = string.Empty, IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_PRODUTO", RelationPropertyName = "MID_PRODUTO" });

            //// Mapeia Chaves estrangeiras da Classe Principal
            ctEdm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdCadastro", Target = "ID_CADASTRO", TargetKeyName = string.Empty, IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_CADASTRO", RelationPropertyName = "CADASTRO_MATRIZ" });

            //// Mapeia Chaves estrangeiras da Classe Principal
            ctEdm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdUf", Target = "ID_UF", TargetKeyName = string.Empty, IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.GEO_UNIDADE_FEDERACAO", RelationPropertyName = "GEO_UNIDADE_FEDERACAO" });

            //// Mapeia Chaves estrangeiras da Classe Principal
            ctEdm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName = string.Empty, IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });
            // Nine properties are mapped: Token, Inativo, IdTokenGov and DataValidade as plain
            // columns, IdToken as key, and IdProduto, IdCadastro, IdUf and IdGpecon as foreign
            // keys whose QualifiedEntitySetName names the related set. Lookup-filled fields such
            // as CnpjCpf, the descriptions and the KPI values have no entry here.
            return entityMap;
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Obtém valor de kpiStatusToken.
        /// </summary>
        /// <returns>Retorna valor de kpiStatusToken.</returns>
        public string GetKpiForkpiStatusToken()
        {
            //// Atualiza KPI de cores
            KpiManager.UpdateKpiInfo(GetkpiStatusTokenKPI());

            //// Obtendo KpiRange para o valor da propriedade
            KpiRangeItem kpiRange = (KpiRangeItem)GetkpiStatusTokenKPI().GetRangeByValue(this.kpiStatusToken);

            // Refreshes the shared KPI definition through KpiManager, then asks it for the range
            // containing kpiStatusToken. The explicit cast throws InvalidCastException if a range
            // of another type comes back, while a null result passes the cast and takes the
            // empty-string branch.
            if (!kpiRange.IsNull())
            {
                // The matched range's Description is the text shown for the KPI.
                return kpiRange.Description;
            }
            else
            {
                // No matching range yields an empty string, never null, so kpiStatusTokenKpiInfo
                // is blank rather than null after a recompute.
                return string.Empty;
            }
        }

        /// <summary>
        /// Calcula valor de kpiStatusTokenKpiInfo.
        /// </summary>
        public void CalculatekpiStatusTokenKpiInfo()
        {
            // Routes the KPI text through the property setter, so validation and change
            // notifications for kpiStatusTokenKpiInfo fire like any other edit.
            this.kpiStatusTokenKpiInfo = this.GetKpiForkpiStatusToken();
        }
        
        #endregion  
        
        #region Eventos

        /// <summary>
        /// Executado quando o desenvolvedor de view model alterar os valores de alguma propriedade.
        /// Permite reagir a mudanças feitas pelo desenvolvedor.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // Base handling runs first, so other listeners see the original change before the
            // derived KPI text is updated.
            base.OnPropertyChanged(e);
            // Wrapping both sides in commas turns this into an exact-name test. Example:
            // "kpiStatusToken" gives ",kpiStatusToken," and matches; "kpiStatusTokenKpiInfo" gives
            // ",kpiStatusTokenKpiInfo," and does not, so writing the KPI text does not loop back
            // here; a null name gives ",," and never matches.
            if (",kpiStatusToken,".IndexOf("," + e.PropertyName + ",") >= 0)
            {
                this.CalculatekpiStatusTokenKpiInfo();
            }
        }

        /// <summary>
        /// Evento durante a submissão das mudanças das entidades em uma transacao
        /// Permite qualquer implementação necessária depois do comando do usuário.
        /// Permite acesso ao contexto e manipulação de estado das entidades.
        /// </summary>
        /// <param name="context">Contexto do DomainService</param>
        /// <param name="changeOperation">Operacao sendo executada</param>
        public void OnSavingChanges(MidTokenDSDomainService context, ChangeOperation changeOperation)
        {
            // Deletes skip the rule call; inserts and updates both run
            // MidTokenCadastroRules.fvToken with this entity and the operation during change
            // submission.
            if (changeOperation == ChangeOperation.Update || changeOperation == ChangeOperation.Insert)
            {
                // A new rules object is created for each call, so no rule state carries over from
                // one saved entity to the next.
                Beltaro.MID6601.BO.Classes.MidTokenCadastroRules MidTokenCadastroRules = new Beltaro.MID6601.BO.Classes.MidTokenCadastroRules();
                MidTokenCadastroRules.fvToken(this, changeOperation);
            }
        }

        /// <summary>
        /// Evento durante a submissão das mudanças das entidades em uma transacao
        /// Permite qualquer implementação necessária depois do comando do usuário.
        /// Permite acesso ao contexto e manipulação de estado das entidades.
        /// </summary>
        /// <param name="context">Contexto do DomainService</param>
        /// <param name="changeOperation">Operacao sendo executada</param>
        public void OnTransactingChanges(MidTokenDSDomainService context, ChangeOperation changeOperation)
        {
            // For inserts and updates, the static ETL.InsereDadosETL receives this entity and the
            // EDM context from context.GetEDM(); deletes are not passed on.
            if (changeOperation == ChangeOperation.Update || changeOperation == ChangeOperation.Insert)
            {
                Beltaro.MID6601.BO.Classes.ETL.InsereDadosETL(this, context.GetEDM());                
            }
        }

        /// <summary>
        /// Responsável por auditar alterações em cadastro de tokens.
        /// </summary>
        public static void OnTransactedContextChanges(MidTokenDSDomainService context, ChangeSetEntry[] entities)
        {
            // Static hook run after the change set's transaction; an empty array does nothing.
            // Only the first entry drives the Inativo propagation and the MidPfjRules call, while
            // Auditoria below walks every entry.
            if (entities.Count() > 0)
            {
                // Entity is the submitted state; OriginalEntity is the state before the edit and
                // is null for inserts.
                var newToken = entities[0].Entity as MidToken;
                var originalToken = entities[0].OriginalEntity as MidToken;
                // Atualizar os responsaveis pelo token (MidTokenCadastro)
                Guid idToken = newToken.IdToken;
                // The new flag is what gets copied to the child rows if a change is detected.
                bool newInativo = newToken.Inativo;
                // Starting the original flag equal to the new one means an insert, which has no
                // original entity, never counts as an Inativo change.
                bool originalInativo = newInativo;
                if (originalToken != null)
                {
                    // Only when an original exists does its flag replace the default, making a
                    // real comparison possible for updates.
                    originalInativo = originalToken.Inativo;
                }
                // Example: original Inativo false, new true: every MidTokenCadastro whose IdToken
                // matches is set to true, updated and saved. Re-saving a token with an unchanged
                // flag touches no child rows.
                if (newInativo != originalInativo)
                {
                    // ToList materializes the matching children before the loop, so the updates
                    // inside act on a fixed list.
                    List<MidTokenCadastro> responsaveis = context.GetMidTokenCadastro().Where(t => t.IdToken == idToken).ToList();
                    foreach (MidTokenCadastro responsavel in responsaveis)
                    {
                        responsavel.Inativo = newInativo;
                        // Each child is handed to the domain service update before the save call
                        // that follows it.
                        context.UpdateMidTokenCadastro(responsavel);
                        // SaveCustomChanges runs once per child, so each child's update is
                        // submitted in its own call rather than as one batch at the end.
                        context.SaveCustomChanges();
                    }
                }

                // Atualizar o CNPJ do BaseDAC através do novo Token do BaseDAC
                var midPfjRules = new Beltaro.MID6601.BO.Classes.MidPfjRules();
                // Runs for every call with a non-empty array, whether or not Inativo changed,
                // passing the first entry's IdGpecon and IdToken.
                midPfjRules.Atualiza_CNPJ_Alteracao_Token(newToken.IdGpecon, idToken);

                // Auditoria
                Auditoria(context, entities);
            }
        }

        /// <summary>
        /// Responsável por registrar alterações em cadastro de tokens.
        /// </summary>
        public static void Auditoria(MidTokenDSDomainService context, ChangeSetEntry[] entities)
        {
            // Writes one server-log record and one history record for each insert, update or
            // delete in the change set, with the user name, the token's IdTokenGov, the masked
            // token and, for updates, the property differences.
            string AuthenticationName = string.Empty;
            string StrDadosOperacao = string.Empty;
            string LogTitle = string.Empty;
            string LogDetalhe = string.Empty;
            string historicoAlteracao = string.Empty;
            // Reassigned for each entry in the loop; these locals hold the current entry's
            // submitted and original states.
            MidToken newToken = null, originalToken = null;

            // A failure to read the current user is swallowed, leaving AuthenticationName empty in
            // the log text instead of stopping the audit.
            try
            {
                AuthenticationName = UserServiceHelper.GetCurrentUserAuthenticationName();
            }
            catch (Exception)
            {
            }

            // Entries are handled one by one and both writes below happen per entry, so a change
            // set with three token entries produces three log records and three history records.
            foreach (var entitieSet in entities)
            {
                // The as-casts give null for entities of another type; OriginalEntity is null for
                // inserts.
                newToken = entitieSet.Entity as MidToken;
                originalToken = entitieSet.OriginalEntity as MidToken;
                // The operation selects the Portuguese label stored in the log, and the label also
                // decides whether differences are computed below.
                if (entitieSet.Operation == DomainOperation.Insert)
                {
                    historicoAlteracao = "Inclusão";
                }
                else
                    if (entitieSet.Operation == DomainOperation.Update)
                    {
                        historicoAlteracao = "Alteração";
                    }
                    else
                        if (entitieSet.Operation == DomainOperation.Delete)
                        {
                            historicoAlteracao = "Exclusão";
                        }

                if (!string.IsNullOrEmpty(historicoAlteracao))
                {
                    LogTitle = "Modificação em Cadastro de CSC";
                    // Example: IdTokenGov 15, token "ABCDEFGH" and an update by user "u1" give "ID
                    // CSC Sefaz: 15 - CSC: ****EFGH - Operação: Alteração - Usuário: u1".
                    LogDetalhe = "ID CSC Sefaz: " + newToken.IdTokenGov + " - CSC: " + MascararToken(newToken.Token) + " - Operação: " + historicoAlteracao + " - Usuário: " + AuthenticationName;

                    if (historicoAlteracao.Equals("Alteração"))
                    {
                        // Only updates have an original to compare, so Util.GetModificacoesObjeto
                        // receives both states here to build the text of changed values.
                        StrDadosOperacao = Beltaro.MID6601.BO.Classes.Util.GetModificacoesObjeto(newToken, originalToken);
                    }

                    // Differences, when present, are appended after a blank line under a
                    // Modificações heading.
                    if (!string.IsNullOrEmpty(StrDadosOperacao))
                    {
                        LogDetalhe = LogDetalhe + "\n\nModificações:\n" + StrDadosOperacao;
                    }

                    // A separate MidProcessoServidorLogDS domain service instance writes the log,
                    // so its save is a call of its own, apart from the token's context.
                    Beltaro.MID6601.BO.MidProcessoServidorLogDS.MidProcessoServidorLogDSDomainService midLogDS = new MID6601.BO.MidProcessoServidorLogDS.MidProcessoServidorLogDSDomainService();
                    // Each record gets a fresh Guid key and the local server time from
                    // DateTime.Now; LxTipoProcessoServidorLog is set to the fixed value 2.
                    midLogDS.InsertMidProcessoServidorLog(
                        new Beltaro.MID6601.BO.MidProcessoServidorLogDS.MidProcessoServidorLog()
                        {
                            IdProcessoServidorLog = Guid.NewGuid(),
                            DataLog = DateTime.Now,
                            Log = LogTitle,
                            LogDetalhe = LogDetalhe,
                            LxTipoProcessoServidorLog = 2
                        }
                        );
                    // The log record is saved before the history record is written, so a failure
                    // in the history step leaves the log record in place.
                    midLogDS.SaveCustomChanges();

                    Beltaro.MID6601.BO.Classes.MidLogHistoricoAlteracaoRules classHistRules = new MID6601.BO.Classes.MidLogHistoricoAlteracaoRules();
                    // The try/finally makes Dispose run even when InsertMidLogHistoricoAlteracao
                    // throws; the exception then leaves Auditoria and later entries are not
                    // logged.
                    try
                    {
                        classHistRules.InsertMidLogHistoricoAlteracao(AuthenticationName, historicoAlteracao, LogTitle, LogDetalhe);
                        // LogDetalhe is cleared once the history write succeeds; the next entry
                        // builds it again from its own values.
                        LogDetalhe = "";
                    }
                    finally
                    {
                        if (classHistRules != null)
                            ((IDisposable)classHistRules).Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Oculta o CSC para registro em log, mantendo apenas os últimos caracteres.
        /// </summary>
        private static string MascararToken(string token)
        {
            // Keeps only the last four characters visible. Examples: "ABCDEFGH" (8 characters)
            // becomes "****EFGH"; "abcd" or shorter is fully starred, so "abc" becomes "***"; null
            // and empty strings are returned unchanged.
            if (string.IsNullOrEmpty(token) || token.Length <= 4)
            {
                return string.IsNullOrEmpty(token) ? token : new string('*', token.Length);
            }

            // The star count is Length - 4, which is at least 1 on this path because lengths of 4
            // or less were handled above.
            return new string('*', token.Length - 4) + token.Substring(token.Length - 4);
        }
        
        #region Lookups

        /// <summary>
        /// Fornecer customizações para a pesquisa de lookUp.
        /// </summary>
        /// <returns>Objeto com as customizações realizadas.</returns>
        public Beltaro.Tools.EntitySearch BeforeGetLookUpCadastroMatrizQuery()
        {
            // Builds a flat sequence of Field, Operator and Value expressions, with Condition
            // entries joining clauses, that restricts the CADASTRO_MATRIZ lookup to rows flagged
            // IndicaPrincipal.
            Beltaro.Tools.EntitySearch search = new Beltaro.Tools.EntitySearch();
            // Each clause is three entries in a fixed order, field name, operator and value, so
            // added clauses must keep this triple shape.
            search.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", "IndicaPrincipal"));
            search.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", "=="));
            search.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", true));
            // The group clause is added only when IdGpecon is not reported empty by the
            // IsNullOrEmpty extension. Example: IdGpecon 15 yields IndicaPrincipal == true &&
            // IdGpeconFk == 15; otherwise only the IndicaPrincipal clause remains.
            if (!(this.IdGpecon.IsNullOrEmpty()))
            {
                // The "&&" condition joins the group clause to the IndicaPrincipal clause, so both
                // must hold.
                search.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                search.Expressions.Add(new EntitySearchExpression("Field", "IdGpeconFk"));
                search.Expressions.Add(new EntitySearchExpression("Operator", "=="));
                search.Expressions.Add(new EntitySearchExpression("Value", this.IdGpecon));
            }         

            return search;
        }

        /// <summary>
        /// Evento após o resultado da consulta lookUp.
        /// </summary>
        /// <param name="lookUpElement">Elemento buscado.</param>
        public void OnLookUpedCADASTRO_MATRIZ(object lookUpElement)
        {
            try
            {
                // Copies IdCadastroMatrizFk and NomeFantasiaApelido from the chosen
                // LookUpCadastroMatriz item. Any exception, such as a null item or one of another
                // type, is swallowed; if the second assignment fails, the first stays applied.
                this.IdCadastroMatrizFk = ((LookUpCadastroMatriz)lookUpElement).IdCadastroMatrizFk;
                this.NomeFantasiaApelido = ((LookUpCadastroMatriz)lookUpElement).NomeFantasiaApelido;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fornecer customizações para a pesquisa de lookUp.
        /// </summary>
        /// <returns>Objeto com as customizações realizadas.</returns>
        public Beltaro.Tools.EntitySearch BeforeGetLookUpMidProdutoQuery()
        {
            // Starts from a single clause IdProduto == 2, so the product lookup offers that id
            // alone unless the state check below widens it.
            Beltaro.Tools.EntitySearch search = new Beltaro.Tools.EntitySearch();
            search.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", "IdProduto"));
            search.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", "=="));
            search.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", 2));

            //// Filtra produtos Basico e Premium 
            //// Ajuste tratando ICMS-ST, para que em SP se possa comprar os tres produtos Basico/Premium/ICMS-ST
            if (!(this.SiglaUf.IsNullOrEmpty()))
            {
                // Example: SiglaUf "sp" upper-cases to "SP" and appends || IdProduto == 7, giving
                // IdProduto == 2 || IdProduto == 7; any other SiglaUf, or an empty one, keeps the
                // single clause.
                if (this.SiglaUf.ToUpper() == "SP")
                {
                    search.Expressions.Add(new EntitySearchExpression("Condition", "||"));
                    search.Expressions.Add(new EntitySearchExpression("Field", "IdProduto"));
                    search.Expressions.Add(new EntitySearchExpression("Operator", "=="));
                    search.Expressions.Add(new EntitySearchExpression("Value", 7));
                }
            }

            return search;
        }

        /// <summary>
        /// Evento após o resultado da consulta lookUp.
        /// </summary>
        /// <param name="lookUpElement">Elemento buscado.</param>
        public void OnLookUpedLookUpMidProduto(object lookUpElement)
        {
            try
            {
                // Copies the product description from the chosen LookUpMidProduto; a failed cast
                // or null item is swallowed, leaving DescrProduto unchanged and raising nothing.
                this.DescrProduto = ((LookUpMidProduto)lookUpElement).DescrProduto;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Evento após o resultado da consulta lookUp.
        /// </summary>
        /// <param name="lookUpElement">Elemento buscado.</param>
        public void OnLookUpedLookUpTbcGrupoEconomico(object lookUpElement)
        {
            try
            {
                // Same pattern for the group lookup: DescGrupoEconomico takes the chosen item's
                // text, and failures are swallowed.
                this.DescGrupoEconomico = ((LookUpTbcGrupoEconomico)lookUpElement).DescGrupoEconomico;
            }
            catch
            {
            }
        }

        #endregion

        /// <summary>
        /// Executado após a criação de nova instância.
        /// </summary>
        public void OnAfterAdd()
        {
            // Assigns a fresh key through the setter, so validation and notifications fire.
            // Children created afterwards can take this IdToken, and TemporaryIdToken picks it up
            // on its first read while still empty.
            this.IdToken = Guid.NewGuid();
        }

        /// <summary>
        /// Executado antes da remoção de uma instância..
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        
        #endregion

        #region Controle de estado

        /// <summary>
        /// Per-field visual state rules, one for each data property; their public properties are
        /// marked XmlIgnore and IgnoreDataMember, so the rules are left out of XML and
        /// data-contract serialization.
        /// </summary>
        private VisualStateRule _CnpjCpfStateRule;

        private VisualStateRule _CodigoPfjStateRule;

        private VisualStateRule _DataValidadeStateRule;

        private VisualStateRule _DescGrupoEconomicoStateRule;

        private VisualStateRule _DescrProdutoStateRule;

        private VisualStateRule _IdCadastroStateRule;

        private VisualStateRule _IdCadastroMatrizFkStateRule;

        private VisualStateRule _IdGpeconStateRule;

        private VisualStateRule _IdGpeconFkStateRule;

        private VisualStateRule _IdProdutoStateRule;

        private VisualStateRule _IdTokenStateRule;

        private VisualStateRule _IdTokenGovStateRule;

        private VisualStateRule _IdUfStateRule;

        private VisualStateRule _InativoStateRule;

        private VisualStateRule _IndicaPrincipalStateRule;

        private VisualStateRule _kpiStatusTokenStateRule;

        private VisualStateRule _NomeFantasiaApelidoStateRule;

        private VisualStateRule _SiglaUfStateRule;

        private VisualStateRule _TokenStateRule;

        private VisualStateRule _kpiStatusTokenKpiInfoStateRule;

        /// <summary>
        /// Static, so one KPI definition is shared by every MidToken; GetkpiStatusTokenKPI creates
        /// it on first use.
        /// </summary>
        private static KpiInfo _kpiStatusTokenKPI;

        /// <summary>
        /// Classe que armazena regras de visualização específicas para item do modelo de visão.
        /// Utilize o nome dos campos para definir a regra da propriedade desejada.
        /// ATENÇÃO: Não irá funcionar nas situações onde auto-relacionamento tenha sido renomeado para mais que um na associação.
        /// A renomeação pode ser feita pelo Analista ou pelo script do banco caso a tabela sendo usada seja auto-relacionada.
        /// Exemplo de regra para o campo Nome (Value1 está sendo usado para informar a cor):
        /// (( Nome != null) ? ( (Nome.Equals("Smith")) ? Value1 :  new VisualStateRule() : new VisualStateRule()
        /// </summary>
        public class MidTokenCadastroVisualStateRule : INotifyPropertyChanged
        {
            #region Interface INotifyPropertyChanged

            /// <summary>
            /// The container raises this event when one of its rule objects is replaced; its
            /// properties cover the child rows of MidTokenCadastroList, with one rule per field
            /// plus All.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                // The IsNull check skips raising when nobody has subscribed, since invoking a null
                // delegate would throw.
                if (!this.PropertyChanged.IsNull())
                {
                    this.PropertyChanged(this, e);
                }
            }

            protected void RaisePropertyChanged(string propertyName)
            {
                // Wraps the name in PropertyChangedEventArgs and routes it through the virtual
                // OnPropertyChanged, so a subclass can intercept every notification in one place.
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

            #endregion

            #region Propriedades

            private VisualStateRule _All;

            private VisualStateRule _CnpjCpf;

            private VisualStateRule _CodigoPfj;

            private VisualStateRule _IdCadastro;

            /// <summary>
            /// _IdCadastroEmissor and _Uf have no property of the same name on MidToken itself;
            /// they belong only to this container.
            /// </summary>
            private VisualStateRule _IdCadastroEmissor;

            private VisualStateRule _IdCadastroMatrizFk;

            private VisualStateRule _IdGpeconFk;

            private VisualStateRule _IdToken;

            private VisualStateRule _Inativo;

            private VisualStateRule _NomeFantasiaApelido;

            private VisualStateRule _Uf;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }

                set
                {
                    // Every setter in this container compares references and raises
                    // PropertyChanged with the property's own name only when a different rule
                    // object is assigned; assigning the same instance again is silent.
                    if (this._All != value)
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule CnpjCpf
            {
                get
                {
                    return this._CnpjCpf;
                }

                set
                {
                    if (this._CnpjCpf != value)
                    {
                        this._CnpjCpf = value;
                        this.RaisePropertyChanged("CnpjCpf");
                    }
                }
            }

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule CodigoPfj
            {
                get
                {
                    return this._CodigoPfj;
                }

                set
                {
                    if (this._CodigoPfj != value)
                    {
                        this._CodigoPfj = value;
                        this.RaisePropertyChanged("CodigoPfj");
                    }
                }
            }

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule IdCadastro
            {
                get
                {
                    return this._IdCadastro;
                }

                set
                {
                    if (this._IdCadastro != value)
                    {
                        this._IdCadastro = value;
                        this.RaisePropertyChanged("IdCadastro");
                    }
                }
            }

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule IdCadastroEmissor
            {
                get
                {
                    return this._IdCadastroEmissor;
                }

                set
                {
                    if (this._IdCadastroEmissor != value)
                    {
                        this._IdCadastroEmissor = value;
                        this.RaisePropertyChanged("IdCadastroEmissor");
                    }
                }
            }

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule IdCadastroMatrizFk
            {
                get
                {
                    return this._IdCadastroMatrizFk;
                }

                set
                {
                    if (this._IdCadastroMatrizFk != value)
                    {
                        this._IdCadastroMatrizFk = value;
                        this.RaisePropertyChanged("IdCadastroMatrizFk");
                    }
                }
            }

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule IdGpeconFk
            {
                get
                {
                    return this._IdGpeconFk;
                }

                set
                {
                    if (this._IdGpeconFk != value)
                    {
                        this._IdGpeconFk = value;
                        this.RaisePropertyChanged("IdGpeconFk");
                    }
                }
            }

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule IdToken
            {
                get
                {
                    return this._IdToken;
                }

                set
                {
                    if (this._IdToken != value)
                    {
                        this._IdToken = value;
                        this.RaisePropertyChanged("IdToken");
                    }
                }
            }

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Inativo
            {
                get
                {
                    return this._Inativo;
                }

                set
                {
                    if (this._Inativo != value)
                    {
                        this._Inativo = value;
                        this.RaisePropertyChanged("Inativo");
                    }
                }
            }

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule NomeFantasiaApelido
            {
                get
                {
                    return this._NomeFantasiaApelido;
                }

                set
                {
                    if (this._NomeFantasiaApelido != value)
                    {
                        this._NomeFantasiaApelido = value;
                        this.RaisePropertyChanged("NomeFantasiaApelido");
                    }
                }
            }

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Uf
            {
                get
                {
                    return this._Uf;
                }

                set
                {
                    if (this._Uf != value)
                    {
                        this._Uf = value;
                        this.RaisePropertyChanged("Uf");
                    }
                }
            }

            #endregion
        }

        #region BusinessControl

        /// <summary>
        /// Propriedade BusinessControl.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Always null; this entity supplies no business context control.
                return null;
            }
        }

        #endregion

        #region CnpjCpfStateRule

        /// <summary>
        /// Propriedade CnpjCpfStateRule.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CnpjCpfStateRule
        {
            get
            {
                return this._CnpjCpfStateRule;
            }

            set
            {
                // State-rule setters compare by reference and call RaisePropertyChanged with the
                // property's name; they run no validation and use none of the data-member
                // notifications.
                if (this._CnpjCpfStateRule != value)
                {
                    this._CnpjCpfStateRule = value;
                    this.RaisePropertyChanged("CnpjCpfStateRule");
                }
            }
        }

        #endregion

        #region CodigoPfjStateRule

        /// <summary>
        /// Propriedade CodigoPfjStateRule.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodigoPfjStateRule
        {
            get
            {
                return this._CodigoPfjStateRule;
            }

            set
            {
                if (this._CodigoPfjStateRule != value)
                {
                    this._CodigoPfjStateRule = value;
                    this.RaisePropertyChanged("CodigoPfjStateRule");
                }
            }
        }

        #endregion

        #region DataValidadeStateRule

        /// <summary>
        /// Propriedade DataValidadeStateRule.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataValidadeStateRule
        {
            get
            {
                return this._DataValidadeStateRule;
            }

            set
            {
                if (this._DataValidadeStateRule != value)
                {
                    this._DataValidadeStateRule = value;
                    this.RaisePropertyChanged("DataValidadeStateRule");
                }
            }
        }

        #endregion

        #region DescGrupoEconomicoStateRule

        /// <summary>
        /// Propriedade DescGrupoEconomicoStateRule.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DescGrupoEconomicoStateRule
        {
            get
            {
                return this._DescGrupoEconomicoStateRule;
            }

            set
            {
                if (this._DescGrupoEconomicoStateRule != value)
                {
                    this._DescGrupoEconomicoStateRule = value;
                    this.RaisePropertyChanged("DescGrupoEconomicoStateRule");
                }
            }
        }

        #endregion

        #region DescrProdutoStateRule

        /// <summary>
        /// Propriedade DescrProdutoStateRule.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DescrProdutoStateRule
        {
            get
            {
                return this._DescrProdutoStateRule;
            }

            set
            {
                if (this._DescrProdutoStateRule != value)
                {
                    this._DescrProdutoStateRule = value;
                    this.RaisePropertyChanged("DescrProdutoStateRule");
                }
            }
        }

        #endregion

        #region IdCadastroStateRule

        /// <summary>
        /// Propriedade IdCadastroStateRule.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdCadastroStateRule
        {
            get
            {
                return this._IdCadastroStateRule;
            }

            set
            {
                if (this._IdCadastroStateRule != value)
                {
                    this._IdCadastroStateRule = value;
                    this.RaisePropertyChanged("IdCadastroStateRule");
                }
            }
        }

        #endregion

        #region IdCadastroMatrizFkStateRule

        /// <summary>
        /// Propriedade IdCadastroMatrizFkStateRule.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdCadastroMatrizFkStateRule
        {
            get
            {
                return this._IdCadastroMatrizFkStateRule;
            }

            set
            {
                if (this._IdCadastroMatrizFkStateRule != value)
                {
                    this._IdCadastroMatrizFkStateRule = value;
                    this.RaisePropertyChanged("IdCadastroMatrizFkStateRule");
                }
            }
        }

        #endregion

        #region IdGpeconStateRule

        /// <summary>
        /// Propriedade IdGpeconStateRule.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdGpeconStateRule
        {
            get
            {
                return this._IdGpeconStateRule;
            }

            set
            {
                if (this._IdGpeconStateRule != value)
                {
                    this._IdGpeconStateRule = value;
                    this.RaisePropertyChanged("IdGpeconStateRule");
                }
            }
        }

        #endregion

        #region IdGpeconFkStateRule

        /// <summary>
        /// Propriedade IdGpeconFkStateRule.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdGpeconFkStateRule
        {
            get
            {
                return this._IdGpeconFkStateRule;
            }

            set
            {
                if (this._IdGpeconFkStateRule != value)
                {
                    this._IdGpeconFkStateRule = value;
                    this.RaisePropertyChanged("IdGpeconFkStateRule");
                }
            }
        }

        #endregion

        #region IdProdutoStateRule

        /// <summary>
        /// Propriedade IdProdutoStateRule.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdProdutoStateRule
        {
            get
            {
                return this._IdProdutoStateRule;
            }

            set
            {
                if (this._IdProdutoStateRule != value)
                {
                    this._IdProdutoStateRule = value;
                    this.RaisePropertyChanged("IdProdutoStateRule");
                }
            }
        }

        #endregion

        #region IdTokenStateRule

        /// <summary>
        /// Propriedade IdTokenStateRule.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdTokenStateRule
        {
            get
            {
                return this._IdTokenStateRule;
            }

            set
            {
                if (this._IdTokenStateRule != value)
                {
                    this._IdTokenStateRule = value;
                    this.RaisePropertyChanged("IdTokenStateRule");
                }
            }
        }

        #endregion

        #region IdTokenGovStateRule

        /// <summary>
        /// Propriedade IdTokenGovStateRule.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdTokenGovStateRule
        {
            get
            {
                return this._IdTokenGovStateRule;
            }

            set
            {
                if (this._IdTokenGovStateRule != value)
                {
                    this._IdTokenGovStateRule = value;
                    this.RaisePropertyChanged("IdTokenGovStateRule");
                }
            }
        }

        #endregion

        #region IdUfStateRule

        /// <summary>
        /// Propriedade IdUfStateRule.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdUfStateRule
        {
            get
            {
                return this._IdUfStateRule;
            }

            set
            {
                if (this._IdUfStateRule != value)
                {
                    this._IdUfStateRule = value;
                    this.RaisePropertyChanged("IdUfStateRule");
                }
            }
        }

        #endregion

        #region InativoStateRule

        /// <summary>
        /// Propriedade InativoStateRule.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule InativoStateRule
        {
            get
            {
                return this._InativoStateRule;
            }

            set
            {
                if (this._InativoStateRule != value)
                {
                    this._InativoStateRule = value;
                    this.RaisePropertyChanged("InativoStateRule");
                }
            }
        }

        #endregion

        #region IndicaPrincipalStateRule

        /// <summary>
        /// Propriedade IndicaPrincipalStateRule.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IndicaPrincipalStateRule
        {
            get
            {
                return this._IndicaPrincipalStateRule;
            }

            set
            {
                if (this._IndicaPrincipalStateRule != value)
                {
                    this._IndicaPrincipalStateRule = value;
                    this.RaisePropertyChanged("IndicaPrincipalStateRule");
                }
            }
        }

        #endregion

        #region kpiStatusTokenStateRule

        /// <summary>
        /// Propriedade kpiStatusTokenStateRule.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule kpiStatusTokenStateRule
        {
            get
            {
                return this._kpiStatusTokenStateRule;
            }

            set
            {
                if (this._kpiStatusTokenStateRule != value)
                {
                    this._kpiStatusTokenStateRule = value;
                    this.RaisePropertyChanged("kpiStatusTokenStateRule");
                }
            }
        }

        /// <summary>
        /// Lazily creates the shared KPI object of type KPIs.kpiStatusToken and returns that same
        /// instance on every later call; GetKpiForkpiStatusToken calls this twice per evaluation
        /// and gets the one object both times.
        /// </summary>
        public static KpiInfo GetkpiStatusTokenKPI()
        {
            if (_kpiStatusTokenKPI == null)
            {
                // Created only while the static field is null, so a KPI object built here lasts
                // for every later call on any MidToken.
                _kpiStatusTokenKPI = new Beltaro.MID6601.BO.KPIs.kpiStatusToken();
            }

            return _kpiStatusTokenKPI;
        }

        #endregion

        #region NomeFantasiaApelidoStateRule

        /// <summary>
        /// Propriedade NomeFantasiaApelidoStateRule.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule NomeFantasiaApelidoStateRule
        {
            get
            {
                return this._NomeFantasiaApelidoStateRule;
            }

            set
            {
                if (this._NomeFantasiaApelidoStateRule != value)
                {
                    this._NomeFantasiaApelidoStateRule = value;
                    this.RaisePropertyChanged("NomeFantasiaApelidoStateRule");
                }
            }
        }

        #endregion

        #region SiglaUfStateRule

        /// <summary>
        /// Propriedade SiglaUfStateRule.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule SiglaUfStateRule
        {
            get
            {
                return this._SiglaUfStateRule;
            }

            set
            {
                if (this._SiglaUfStateRule != value)
                {
                    this._SiglaUfStateRule = value;
                    this.RaisePropertyChanged("SiglaUfStateRule");
                }
            }
        }

        #endregion

        #region TokenStateRule

        /// <summary>
        /// Propriedade TokenStateRule.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule TokenStateRule
        {
            get
            {
                return this._TokenStateRule;
            }

            set
            {
                if (this._TokenStateRule != value)
                {
                    this._TokenStateRule = value;
                    this.RaisePropertyChanged("TokenStateRule");
                }
            }
        }

        #endregion

        #region kpiStatusTokenKpiInfoStateRule

        /// <summary>
        /// Propriedade kpiStatusTokenKpiInfoStateRule.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule kpiStatusTokenKpiInfoStateRule
        {
            get
            {
                return this._kpiStatusTokenKpiInfoStateRule;
            }

            set
            {
                if (this._kpiStatusTokenKpiInfoStateRule != value)
                {
                    this._kpiStatusTokenKpiInfoStateRule = value;
                    this.RaisePropertyChanged("kpiStatusTokenKpiInfoStateRule");
                }
            }
        }

        #endregion

        #region MidTokenCadastroListStateRule

        private MidToken.MidTokenCadastroVisualStateRule _MidTokenCadastroListStateRule;

        /// <summary>
        /// Propriedade que guarda estados visuais para a lista de MidTokenCadastroList.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public MidTokenCadastroVisualStateRule MidTokenCadastroListStateRule
        {
            get
            {
                // Created on first read and kept, and there is no setter, so the same container is
                // returned for the entity's lifetime and listeners attached to it stay attached.
                if (this._MidTokenCadastroListStateRule == null)
                {
                    this._MidTokenCadastroListStateRule = new MidTokenCadastroVisualStateRule();
                }

                return this._MidTokenCadastroListStateRule;
            }
        }

        #endregion
        
        #endregion
    }
}
