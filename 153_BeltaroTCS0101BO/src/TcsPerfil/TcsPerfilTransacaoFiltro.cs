/*
 * Defines a data entity that links a profile (IdPerfil) to a filter (IdFiltro). It carries the
 * filter's descriptive columns and owns a child list of TcsFiltroExpressaoView rows. Scalar
 * setters validate and raise data-member notifications. CreateMetaDataMaps tells the data layer
 * how each property maps onto the TCS_PERFIL_TRANSACAO_FILTRO and TCS_FILTRO tables. FillDetails
 * loads the children on demand, and AdjustHierarchyForSaving rebuilds parent–child links inside a
 * submitted ChangeSet when children arrive unattached. DescObjeto is derived from UidObjeto
 * through a lookup and cached in its field, and per-property visual state rules expose UI state
 * that is never serialized.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.Xml;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.TCS0101.EDM;

namespace Beltaro.TCS0101.BO.TcsPerfil
{
    /// <summary>
    /// Entidade de Negocio
    /// </summary>
    /// <ClassDescription>[ ]</ClassDescription>
    /// <DisplayName>Filtro</DisplayName>
    /// <SizeGridConfigurations>[]</SizeGridConfigurations>
    /// <ReplicationKey></ReplicationKey>
    /// <IsIQueryable>true</IsIQueryable>
    /// <HasLocalResultEntityAdapters>false</HasLocalResultEntityAdapters>
    /// <LoadDetailsOnDemand>true</LoadDetailsOnDemand>
    /// <TemporaryKeyName></TemporaryKeyName>
    /// <Entities>TCS_FILTRO:IdFiltro</Entities>
    /// <SubQueryInfo>Select 1 From TCS_PERFIL_TRANSACAO_FILTRO as #Alias#  where #Alias#.TCS_PERFIL.ID_PERFIL == #ParentAlias#.ID_PERFIL</SubQueryInfo>
    /// <EdmEntityName>TCS_PERFIL_TRANSACAO_FILTRO</EdmEntityName>
    /// <EdmParentEntityName>TCS_PERFIL</EdmParentEntityName>
    /// <ReadOnly>false</ReadOnly>
    /// <CompositionHierarchy></CompositionHierarchy>
    /// <IsAggregationView>false</IsAggregationView>
    
    [BeltaroPublicationView(PrimaryKeys = "TCS_PERFIL_TRANSACAO_FILTRO.TCS_FILTRO.ID_FILTRO,TCS_PERFIL_TRANSACAO_FILTRO.TCS_PERFIL.ID_PERFIL", IsUpdatable=false, EdmName = "Beltaro.TCS0101.EDM.TCS0101")]
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Filtro];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];Entities[TCS_FILTRO:IdFiltro];SubQueryInfo[Select 1 From TCS_PERFIL_TRANSACAO_FILTRO as #Alias#  where #Alias#.TCS_PERFIL.ID_PERFIL == #ParentAlias#.ID_PERFIL];EdmEntityName[TCS_PERFIL_TRANSACAO_FILTRO];EdmParentEntityName[TCS_PERFIL];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name="TcsPerfilTransacaoFiltro")]
    public class TcsPerfilTransacaoFiltro : Beltaro.Data.Entity
    {
        #region Factory Method

        /// <summary>
        /// Método para criar uma instacia da classe TcsPerfilTransacaoFiltro
        /// </summary>
        public TcsPerfilTransacaoFiltro() : this(true)
        {
        }

        /// <summary>
        /// Cria uma nova instância da classe TcsPerfilTransacaoFiltro inicializando com valores default
        /// </summary>
        /// <param name="setDefaults">Parametro que define se deve ser inicializar com valoes default</param>
		public TcsPerfilTransacaoFiltro(bool setDefaults)
        {
            // Skipping defaults leaves every field at its CLR zero value (0, null, false,
            // Guid.Empty). The parameterless constructor always passes true.
            if (setDefaults)
            {
                // These assignments go through the public setters. Each new value differs from the
                // zero default (2 vs 0, empty string vs null, true vs false), so ValidateProperty
                // and the changing/changed notifications run for all three. OnAfterAdd applies the
                // same three values again.
                this.LxTipoFiltro = ((byte)(2));
                // An empty string rather than null, so a new entity reads ParametroFiltro as empty
                // text until something assigns it.
                this.ParametroFiltro = string.Empty;
                this.Publico = true;
            }
        }

        #endregion

        #region Private fields

        private string _DescFiltro;
        private int _IdFiltro;
        private int _IdPerfil;
        private bool _Inativo;
        private bool _IndicaUsoBeltaro;
        private byte _LxTipoFiltro;
        private string _ParametroFiltro;
        private bool _Publico;
        private System.Guid _UidObjeto;
        /// <summary>
        /// Acts as a cache for the derived description: once it holds non-empty text, GetDescObjeto
        /// returns it without a lookup.
        /// </summary>
        private string _DescObjeto;
        /// <summary>
        /// Navigation reference to the parent profile; it is kept apart from _IdPerfil and neither
        /// setter updates the other.
        /// </summary>
        private TcsPerfil _TcsPerfil;
        /// <summary>
        /// Stays null until the property is first read or assigned; the getter swaps null for an
        /// empty List.
        /// </summary>
        private System.Collections.Generic.IEnumerable<TcsFiltroExpressaoView> _TcsFiltroExpressaoViewList;
        /// <summary>
        /// Visual state holders are UI-only; none of them appears in CreateMetaDataMaps or in
        /// serialization.
        /// </summary>
        private VisualStateRule _DescFiltroStateRule;
        private VisualStateRule _IdFiltroStateRule;
        private VisualStateRule _IdPerfilStateRule;
        private VisualStateRule _InativoStateRule;
        private VisualStateRule _IndicaUsoBeltaroStateRule;
        private VisualStateRule _LxTipoFiltroStateRule;
        private VisualStateRule _ParametroFiltroStateRule;
        private VisualStateRule _PublicoStateRule;
        private VisualStateRule _UidObjetoStateRule;
        private VisualStateRule _DescObjetoStateRule;
        /// <summary>
        /// Created lazily by its getter and never replaced, since the matching property has no
        /// setter.
        /// </summary>
        private TcsFiltroExpressaoViewVisualStateRule _TcsFiltroExpressaoViewListStateRule;

        #endregion

        #region FillDetails

        /// <summary>
        /// Carregar os detalhes
        /// </summary>
        /// <param name="context">Contexto de dados</param>
        /// <param name="serializedEntitySearch">Parametro de pesquisa em serial</param>
        public virtual void FillDetails(TcsPerfilDomainService context, string serializedEntitySearch = null)
        {
            // Runs the domain service search with the serialized criteria, which is null when
            // omitted. It keeps only expression rows whose IdFilter equals this IdFiltro and
            // materializes them with ToArray. The list is therefore a snapshot: later changes to
            // IdFiltro or to the source do not re-filter it. Because a new array is always a
            // different reference, the assignment always raises TcsFiltroExpressaoViewList change
            // notification.
            this.TcsFiltroExpressaoViewList = context.GetTcsFiltroExpressaoViewByEntitySearchNoAssociations(serializedEntitySearch)
                .Where(r => r.IdFilter == IdFiltro).ToArray();
        }
        #endregion

        #region BeforeSave

        /// <summary>
        /// Ajusta a hierarquia para a inserção no banco.
        /// </summary>
        /// <param name="entity">Entidade sendo alterada</param>
        /// <param name="changeSet">Mudanças realizadas</param>
        /// <returns>Indica se a hierarquia foi ajustada</returns>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Called for this entity's own change-set entry. It returns true only when it wired
            // children to this entity; false means neither the entries nor this list were touched.
            bool result = false;
            // A child qualifies only if it is a TcsFiltroExpressaoView with no parent reference,
            // no current or original associations, and an IdFilter equal to this IdFiltro.
            // Children the client already linked are left alone.
            var TcsFiltroExpressaoViewList = changeSet.ChangeSetEntries.Where(e => e.Entity is TcsFiltroExpressaoView && ((TcsFiltroExpressaoView)e.Entity).TcsPerfilTransacaoFiltro == null && e.Associations == null && e.OriginalAssociations == null && ((TcsFiltroExpressaoView)e.Entity).IdFilter == this.IdFiltro).ToList();
            // Wiring happens only when at least one orphan matched and this entity's own list is
            // empty. The getter substitutes an empty list for null, so Count() sees zero rather
            // than a null. If the entity already holds children, the orphans are ignored and false
            // is returned.
            if (TcsFiltroExpressaoViewList.Count > 0 && ((IEnumerable<TcsFiltroExpressaoView>)this.TcsFiltroExpressaoViewList).Count() == 0)
            {
                // The child list becomes the orphan entities in the order they appear in
                // ChangeSetEntries.
                this.TcsFiltroExpressaoViewList = TcsFiltroExpressaoViewList.Select(e => (TcsFiltroExpressaoView)e.Entity).ToList();
            
                // Associations refer to change-set entries by position, not by reference, so each
                // child's index is collected here.
                List<int> TcsFiltroExpressaoViewListchangeSetEntriesIndex = new List<int>();
                // Position of this entity's own entry; every child's back association points at
                // this single index.
                int indexOfTcsPerfilTransacaoFiltro = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var item in TcsFiltroExpressaoViewList)
                {
                    // Example: entries [this parent at 0, child A at 2, child B at 5] give child
                    // indexes [2, 5]. Each child gets {"TcsPerfilTransacaoFiltro": [0]}, and the
                    // parent gets {"TcsFiltroExpressaoViewList": [2, 5]}.
                    TcsFiltroExpressaoViewListchangeSetEntriesIndex.Add(changeSet.ChangeSetEntries.IndexOf(item));
                    ((TcsFiltroExpressaoView)item.Entity).TcsPerfilTransacaoFiltro = this;
                    // Creating a fresh dictionary discards nothing, because the filter above
                    // required the child's Associations to be null.
                    item.Associations = new Dictionary<string, int[]>();
                    item.Associations.Add("TcsPerfilTransacaoFiltro", new int[] { indexOfTcsPerfilTransacaoFiltro });
                }
            
                result = true;
                // The parent entry may already carry other associations, so its dictionary is
                // reused and only created when absent.
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
            
                // Dictionary.Add throws if the key exists, so the parent entry must not already
                // hold a TcsFiltroExpressaoViewList association when this runs.
                entity.Associations.Add("TcsFiltroExpressaoViewList", TcsFiltroExpressaoViewListchangeSetEntriesIndex.ToArray());
            }
            // False when no orphan matched or when the list was already populated.
            return result;
        }
        #endregion


        /// <summary>
        /// Campo Id Filtro
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_TRANSACAO_FILTRO.TCS_FILTRO.ID_FILTRO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]		[XmlAttribute()]
		[DataMember(IsRequired=true, Name="IdFiltro", EmitDefaultValue=true)]
		[Editable(true)]
        [Key]
        [RoundtripOriginal]
		[Display(Description="", Name="Id Filtro", ResourceType=null, AutoGenerateField=false, GroupName="", Order = 3)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "TCS_PERFIL_TRANSACAO_FILTRO.TCS_FILTRO.ID_FILTRO", IsSuggestion = false, LookUpInfo = "")]
        public int IdFiltro
        {
            // Half of the two-column key with IdPerfil, matching the PrimaryKeys of the
            // publication attribute. OnAfterAdd assigns it a non-negative value, and FillDetails
            // and AdjustHierarchyForSaving match children against it.
            get
            {
                return this._IdFiltro;
            }
            set
            {
                // Assigning the current value is a no-op with no validation and no notifications.
                // Otherwise validation sees the incoming value before the changing notification,
                // and the changed notification fires only after the field holds it.
                if ((this._IdFiltro != value))
                {
					this.ValidateProperty("IdFiltro", value);
                    this.RaiseDataMemberChanging("IdFiltro");
                    this._IdFiltro = value;
                    this.RaiseDataMemberChanged("IdFiltro");
                }
            }
        }
    
        /// <summary>
        /// Campo Id Perfil
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_TRANSACAO_FILTRO.TCS_PERFIL.ID_PERFIL]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]		[XmlAttribute()]
		[DataMember(IsRequired=true, Name="IdPerfil", EmitDefaultValue=true)]
		[Editable(true)]
        [Key]
        [RoundtripOriginal]
		[Display(Description="", Name="Id Perfil", ResourceType=null, AutoGenerateField=false, GroupName="", Order = 2)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "TCS_PERFIL_TRANSACAO_FILTRO.TCS_PERFIL.ID_PERFIL", IsSuggestion = false, LookUpInfo = "")]
        public int IdPerfil
        {
            // Second key column and also the foreign key that the TcsPerfil association matches
            // against the parent's IdPerfil. Setting it does not update the TcsPerfil reference,
            // and setting TcsPerfil does not update it.
            get
            {
                return this._IdPerfil;
            }
            set
            {
                // Same guarded sequence as IdFiltro: compare, validate, notify changing, assign,
                // notify changed.
                if ((this._IdPerfil != value))
                {
					this.ValidateProperty("IdPerfil", value);
                    this.RaiseDataMemberChanging("IdPerfil");
                    this._IdPerfil = value;
                    this.RaiseDataMemberChanged("IdPerfil");
                }
            }
        }
    
        /// <summary>
        /// Campo Inativo
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_TRANSACAO_FILTRO.TCS_FILTRO.INATIVO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]		[XmlAttribute()]
		[DataMember(IsRequired=true, Name="Inativo", EmitDefaultValue=true)]
		[Editable(true)]
        [RoundtripOriginal]
		[Display(Description="", Name="Inativo", ResourceType=null, AutoGenerateField=true, GroupName="", Order = 4)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "TCS_PERFIL_TRANSACAO_FILTRO.TCS_FILTRO.INATIVO", IsSuggestion = false, LookUpInfo = "")]
        public bool Inativo
        {
            // Mapped to INATIVO in TCS_FILTRO rather than in the link table, per
            // CreateMetaDataMaps; no default is set, so new entities start with false.
            get
            {
                return this._Inativo;
            }
            set
            {
                // A bool comparison, so only a real flip between true and false reaches validation
                // and notification.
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
        /// Campo Desc Filter
        /// </summary>
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_TRANSACAO_FILTRO.TCS_FILTRO.DESC_FILTRO]")]
		[Editable(true)]		[XmlAttribute()]
		[DataMember(IsRequired=true, Name="DescFiltro", EmitDefaultValue=true)]
        [RoundtripOriginal]
		[Display(Description="", Name="Descrição", ResourceType=null, AutoGenerateField=true, GroupName="", Order = 2)]
		[BeltaroStringLength(60)]		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]		
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "TCS_PERFIL_TRANSACAO_FILTRO.TCS_FILTRO.DESC_FILTRO", IsSuggestion = false, LookUpInfo = "")]
        public string DescFiltro
        {
            // Limited to 60 characters and required through its attributes; the display name shown
            // for it is "Descrição".
            get
            {
                return this._DescFiltro;
            }
            set
            {
                // String != compares by value, so assigning equal text held in a different string
                // instance raises nothing.
                if ((this._DescFiltro != value))
                {
					this.ValidateProperty("DescFiltro", value);
                    this.RaiseDataMemberChanging("DescFiltro");
                    this._DescFiltro = value;
                    this.RaiseDataMemberChanged("DescFiltro");
                }
            }
        }
    
        /// <summary>
        /// Campo Tipo
        /// </summary>
        [FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[TipoFiltro];KpiName[];KpiRelatedAttribute[];DefaultValue[2];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_TRANSACAO_FILTRO.TCS_FILTRO.LX_TIPO_FILTRO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = true)]		[XmlAttribute()]
		[DataMember(IsRequired=true, Name="LxTipoFiltro", EmitDefaultValue=true)]
		[Editable(true)]
        [RoundtripOriginal]
		[Display(Description="", Name="Tipo", ResourceType=null, AutoGenerateField=true, GroupName="", Order = 6)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "TCS_PERFIL_TRANSACAO_FILTRO.TCS_FILTRO.LX_TIPO_FILTRO", IsSuggestion = false, LookUpInfo = "")]
        public byte LxTipoFiltro
        {
            // Defaults to 2 in both the constructor and OnAfterAdd; the values offered for it come
            // from GetLxTipoFiltroValues. Its required attribute is the only one in this entity
            // with ForceAlways set to true.
            get
            {
                return this._LxTipoFiltro;
            }
            set
            {
                // Byte comparison; any value from 0 to 255 fits the field, and the domain
                // dictionary, not this setter, restricts what the UI offers.
                if ((this._LxTipoFiltro != value))
                {
					this.ValidateProperty("LxTipoFiltro", value);
                    this.RaiseDataMemberChanging("LxTipoFiltro");
                    this._LxTipoFiltro = value;
                    this.RaiseDataMemberChanged("LxTipoFiltro");
                }
            }
        }
    
        /// <summary>
        /// Campo Indica Uso Beltaro
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_TRANSACAO_FILTRO.TCS_FILTRO.INDICA_USO_BELTARO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]		[XmlAttribute()]
		[DataMember(IsRequired=true, Name="IndicaUsoBeltaro", EmitDefaultValue=true)]
		[Editable(true)]
        [RoundtripOriginal]
		[Display(Description="", Name="Indica Uso Beltaro", ResourceType=null, AutoGenerateField=false, GroupName="", Order = 5)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "TCS_PERFIL_TRANSACAO_FILTRO.TCS_FILTRO.INDICA_USO_BELTARO", IsSuggestion = false, LookUpInfo = "")]
        public bool IndicaUsoBeltaro
        {
            // Mapped to INDICA_USO_BELTARO in TCS_FILTRO; no default is set, so new entities start
            // with false.
            get
            {
                return this._IndicaUsoBeltaro;
            }
            set
            {
                if ((this._IndicaUsoBeltaro != value))
                {
					this.ValidateProperty("IndicaUsoBeltaro", value);
                    this.RaiseDataMemberChanging("IndicaUsoBeltaro");
                    this._IndicaUsoBeltaro = value;
                    this.RaiseDataMemberChanged("IndicaUsoBeltaro");
                }
            }
        }
    
        /// <summary>
        /// Campo Parametro Filtro
        /// </summary>
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[String.Empty];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_TRANSACAO_FILTRO.PARAMETRO_FILTRO]")]
		[Editable(true)]		[XmlAttribute()]
		[DataMember(Name="ParametroFiltro", EmitDefaultValue=true)]
        [RoundtripOriginal]
		[Display(Description="", Name="Parametro Filtro", ResourceType=null, AutoGenerateField=false, GroupName="", Order = 3)]
		[BeltaroStringLength(250)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "TCS_PERFIL_TRANSACAO_FILTRO.PARAMETRO_FILTRO", IsSuggestion = false, LookUpInfo = "")]
        public string ParametroFiltro
        {
            // The only non-key property mapped to a column of TCS_PERFIL_TRANSACAO_FILTRO itself
            // rather than TCS_FILTRO. It is the only scalar whose DataMember omits IsRequired, and
            // it is limited to 250 characters.
            get
            {
                return this._ParametroFiltro;
            }
            set
            {
                // Null and empty string count as different here, so replacing the empty default
                // with null still raises notifications.
                if ((this._ParametroFiltro != value))
                {
					this.ValidateProperty("ParametroFiltro", value);
                    this.RaiseDataMemberChanging("ParametroFiltro");
                    this._ParametroFiltro = value;
                    this.RaiseDataMemberChanged("ParametroFiltro");
                }
            }
        }
    
        /// <summary>
        /// Campo Publico
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_TRANSACAO_FILTRO.TCS_FILTRO.PUBLICO]")]
		[Editable(true)]		[XmlAttribute()]
		[DataMember(IsRequired=true, Name="Publico", EmitDefaultValue=true)]
        [RoundtripOriginal]
		[Display(Description="", Name="Publico", ResourceType=null, AutoGenerateField=false, GroupName="", Order = 8)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]		
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "TCS_PERFIL_TRANSACAO_FILTRO.TCS_FILTRO.PUBLICO", IsSuggestion = false, LookUpInfo = "")]
        public bool Publico
        {
            // Defaults to true in both the constructor and OnAfterAdd; mapped to PUBLICO in
            // TCS_FILTRO.
            get
            {
                return this._Publico;
            }
            set
            {
                if ((this._Publico != value))
                {
					this.ValidateProperty("Publico", value);
                    this.RaiseDataMemberChanging("Publico");
                    this._Publico = value;
                    this.RaiseDataMemberChanged("Publico");
                }
            }
        }
    
        /// <summary>
        /// Campo Uid Objeto
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_TRANSACAO_FILTRO.TCS_FILTRO.UID_OBJETO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]		[XmlAttribute()]
		[DataMember(IsRequired=true, Name="UidObjeto", EmitDefaultValue=true)]
        [RoundtripOriginal]
		[Display(Description="", Name="Uid Objeto", ResourceType=null, AutoGenerateField=false, GroupName="", Order = 9)]
		[Editable(true)]		
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "TCS_PERFIL_TRANSACAO_FILTRO.TCS_FILTRO.UID_OBJETO", IsSuggestion = false, LookUpInfo = "System.Guid#UidObjeto#true#::LookUpTcsObjeto##false#false#TCS_OBJETO#TCS_OBJETO#Beltaro.TCS0101.BO.TcsPerfil#IQueryable")]
        public System.Guid UidObjeto
        {
            // Identifier from which DescObjeto is derived; its lookup attribute binds it to the
            // LookUpTcsObjeto query built by OnLookUpingLookUpTcsObjeto.
            get
            {
                return this._UidObjeto;
            }
            set
            {
                // Changing the identifier does not clear _DescObjeto, so a description already
                // cached for an earlier identifier stays in place.
                if ((this._UidObjeto != value))
                {
					this.ValidateProperty("UidObjeto", value);
                    this.RaiseDataMemberChanging("UidObjeto");
                    this._UidObjeto = value;
                    this.RaiseDataMemberChanged("UidObjeto");
                }
            }
        }
    
        /// <summary>
        /// Campo Objeto
        /// </summary>
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['']")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]		[XmlAttribute()]
		[DataMember(IsRequired=true, Name="DescObjeto", EmitDefaultValue=true)]	[Editable(true)] 
		[Display(Description="", Name="Objeto", ResourceType=null, AutoGenerateField=true, GroupName="", Order = 0)]		[RoundtripOriginal]
		[BeltaroStringLength(60)]		
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "\"\"", IsSuggestion = false, LookUpInfo = "System.String#DescObjeto#false#::LookUpTcsObjeto##false#false#TCS_OBJETO#TCS_OBJETO#Beltaro.TCS0101.BO.TcsPerfil#IQueryable")]
        public string DescObjeto
        {
            // Has no mapping in CreateMetaDataMaps; its value is computed. The getter evaluates
            // GetDescObjeto once for the comparison and again for the assignment. It stores the
            // result directly, without validation or change notifications.
            get 
            {
                // Example: with _DescObjeto null and a non-empty UidObjeto, the first read
                // performs the lookup and caches its text. Every later read returns that text,
                // because GetDescObjeto short-circuits on a non-empty field.
                if (this._DescObjeto != GetDescObjeto())
                    this._DescObjeto = GetDescObjeto();
                return this._DescObjeto; 
            }
            set
            {
                // Unlike the getter, the setter validates and notifies. A non-empty value set here
                // takes precedence over the lookup on every later read.
                if (this._DescObjeto != value)
                {
                    this.ValidateProperty("DescObjeto", value);
                    this.RaiseDataMemberChanging("DescObjeto");
                    this._DescObjeto = value;
                    this.RaiseDataMemberChanged("DescObjeto");
                }
            }
        }
    
        /// <summary>
        /// Campo Tcs Perfil
        /// </summary>
        [Association("FK_TcsPerfil_TcsPerfilTransacaoFiltro", "IdPerfil", "IdPerfil", IsForeignKey=true)]
		[XmlIgnore()]
		[DataMember(Name="TcsPerfil", EmitDefaultValue=true)]	[XmlAttribute()]		[SoapIgnore()]
		[Include()]
		[Display(AutoGenerateField=false)]
        public TcsPerfil TcsPerfil
        {
            get
            {
                return this._TcsPerfil;
            }
            set
            {
                // Reference comparison followed by plain property-changed notification; it skips
                // ValidateProperty and the changing/changed pair used by the scalar columns.
                if ((this._TcsPerfil != value))
                {
                    this._TcsPerfil = value;
                    this.RaisePropertyChanged("TcsPerfil");
                }
            }
        }
    
        /// <summary>
        /// Campo Tcs Filtro Expressão View List
        /// </summary>
        [Association("FK_TcsPerfilTransacaoFiltro_TcsFiltroExpressaoView", "IdFiltro", "IdFilter")]
		[XmlIgnore()]
		[DataMember(Name="TcsFiltroExpressaoViewList", EmitDefaultValue=true)]	[XmlAttribute()]		[SoapIgnore()]
		[Composition()]
		[Include()]
		[Display(AutoGenerateField=false)]
        public System.Collections.Generic.IEnumerable<TcsFiltroExpressaoView> TcsFiltroExpressaoViewList
        {
            get
            {
                // Lazy creation guarantees readers such as AdjustHierarchyForSaving never see
                // null, even before FillDetails runs.
                if ((this._TcsFiltroExpressaoViewList == null))
                {
                    this._TcsFiltroExpressaoViewList = new System.Collections.Generic.List<TcsFiltroExpressaoView>();
                }
                return this._TcsFiltroExpressaoViewList;
            }
            set
            {
                // Reference comparison only: a new collection holding the same items still counts
                // as a change and raises notification.
                if ((this._TcsFiltroExpressaoViewList != value))
                {
                    this._TcsFiltroExpressaoViewList = value;
                    this.RaisePropertyChanged("TcsFiltroExpressaoViewList");
                }
            }
        }
    
        /// <summary>
        /// Faz inclusão dos entity meta map para serem usados para executar as querys no Sql
        /// </summary>
        /// <returns>Retorna Lista De Entity Meta Map</returns>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData entityMap;

            // Starts from the base list and appends to it. If the base already holds a map for
            // either entity set, properties are added to that existing map rather than to a new
            // one.
            var createMetaDataMaps = base.CreateMetaDataMaps();

            #region TCS_PERFIL_TRANSACAO_FILTRO
            // FirstOrDefault yields null when no map for the link table exists yet, which leads to
            // creating and registering one.
            entityMap = createMetaDataMaps.Where(e => e.QualifiedEntitySetName == "TCS0101.TCS_PERFIL_TRANSACAO_FILTRO").FirstOrDefault();

            if (entityMap == null)
            {
                entityMap = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(EDM.TCS_PERFIL_TRANSACAO_FILTRO),
                    QualifiedEntitySetName = "TCS0101.TCS_PERFIL_TRANSACAO_FILTRO"
                };
                createMetaDataMaps.Add(entityMap);
            }

            // ParametroFiltro is the one non-key column written to the link table.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "ParametroFiltro",
                Target = "PARAMETRO_FILTRO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "TCS0101.TCS_PERFIL_TRANSACAO_FILTRO",
                RelationPropertyName = "TCS_PERFIL_TRANSACAO_FILTRO"
            });

            // In the link table IdFiltro is both key and foreign key, pointing at ID_FILTRO of
            // TCS_FILTRO.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "IdFiltro",
                Target = "ID_FILTRO",
                TargetKeyName = "ID_FILTRO",
                IsKey = true,
                IsFK = true,
                QualifiedEntitySetName = "TCS0101.TCS_FILTRO",
                RelationPropertyName = "TCS_FILTRO"
            });

            // IdPerfil is likewise both key and foreign key, pointing at ID_PERFIL of TCS_PERFIL;
            // together with IdFiltro it forms the link table's composite key.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "IdPerfil",
                Target = "ID_PERFIL",
                TargetKeyName = "ID_PERFIL",
                IsKey = true,
                IsFK = true,
                QualifiedEntitySetName = "TCS0101.TCS_PERFIL",
                RelationPropertyName = "TCS_PERFIL"
            });

            #endregion

            #region TCS_FILTRO
            // The remaining columns live in TCS_FILTRO, keyed by the same IdFiltro, so this block
            // finds or creates a second map.
            entityMap = createMetaDataMaps.Where(e => e.QualifiedEntitySetName == "TCS0101.TCS_FILTRO").FirstOrDefault();

            if (entityMap == null)
            {
                entityMap = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(EDM.TCS_FILTRO),
                    QualifiedEntitySetName = "TCS0101.TCS_FILTRO"
                };
                createMetaDataMaps.Add(entityMap);
            }

            // Inativo, Publico, UidObjeto, DescFiltro, LxTipoFiltro and IndicaUsoBeltaro are all
            // written to TCS_FILTRO, not to the link table.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Inativo",
                Target = "INATIVO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "TCS0101.TCS_FILTRO",
                RelationPropertyName = "TCS_FILTRO"
            });

            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Publico",
                Target = "PUBLICO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "TCS0101.TCS_FILTRO",
                RelationPropertyName = "TCS_FILTRO"
            });

            // Here IdFiltro is TCS_FILTRO's own key, so it is flagged as key but not as foreign
            // key.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "IdFiltro",
                Target = "ID_FILTRO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "TCS0101.TCS_FILTRO",
                RelationPropertyName = "TCS_FILTRO"
            });

            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "UidObjeto",
                Target = "UID_OBJETO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "TCS0101.TCS_FILTRO",
                RelationPropertyName = "TCS_FILTRO"
            });

            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "DescFiltro",
                Target = "DESC_FILTRO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "TCS0101.TCS_FILTRO",
                RelationPropertyName = "TCS_FILTRO"
            });

            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "LxTipoFiltro",
                Target = "LX_TIPO_FILTRO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "TCS0101.TCS_FILTRO",
                RelationPropertyName = "TCS_FILTRO"
            });

            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "IndicaUsoBeltaro",
                Target = "INDICA_USO_BELTARO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "TCS0101.TCS_FILTRO",
                RelationPropertyName = "TCS_FILTRO"
            });

            #endregion

           // DescObjeto and the two navigation properties have no entry, so these maps never read
           // or write them from either table.
           return createMetaDataMaps;
        }


        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Forwards to the base implementation unchanged; per-property reactions would go here.
            base.OnPropertyChanged(e);
        }


        #region IBeltaroControl_Interface

        /// <summary>
        /// Evenmto após add
        /// </summary>
        public void OnAfterAdd()
        {
            // The id is drawn from the first four bytes of a new Guid, so it is random rather than
            // sequential; masking off the sign bit keeps it non-negative.
            IdFiltro = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue; 
            // Resets the same defaults the constructor sets, through the setters, so each value
            // that differs from the current one raises notifications.
            LxTipoFiltro = 2;
            ParametroFiltro = string.Empty;
            Publico = true;
              
        }

        /// <summary>
        /// Evento antes de deletar
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        #endregion

        #region BC Regras unicas da Entidade

        /// <summary>
        /// Propriedade recupera os controles de negócio
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl { get { return null; } }

        #region Visual State Rules

		/// <summary>
		/// Estado da propriedade
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DescFiltroStateRule
		{
		    get { return this._DescFiltroStateRule; }
		    set
		    {
		        // State rules stay out of serialization through IgnoreDataMember and XmlIgnore.
		        // Static object.Equals tolerates null on either side and otherwise defers to
		        // VisualStateRule's own equality.
		        if (!Equals(this._DescFiltroStateRule, value))
		        {
		            this._DescFiltroStateRule = value;
		            this.RaisePropertyChanged("DescFiltroStateRule");
		        }
		    }
		}
		/// <summary>
		/// Estado da propriedade
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule IdFiltroStateRule
		{
		    get { return this._IdFiltroStateRule; }
		    set
		    {
		        // Notifies under the name IdFiltroStateRule; bindings rely on the string matching
		        // the property name exactly.
		        if (!Equals(this._IdFiltroStateRule, value))
		        {
		            this._IdFiltroStateRule = value;
		            this.RaisePropertyChanged("IdFiltroStateRule");
		        }
		    }
		}
		/// <summary>
		/// Estado da propriedade
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule IdPerfilStateRule
		{
		    get { return this._IdPerfilStateRule; }
		    set
		    {
		        // Same equality guard, so assigning an equal rule object raises nothing.
		        if (!Equals(this._IdPerfilStateRule, value))
		        {
		            this._IdPerfilStateRule = value;
		            this.RaisePropertyChanged("IdPerfilStateRule");
		        }
		    }
		}
		/// <summary>
		/// Estado da propriedade
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule InativoStateRule
		{
		    get { return this._InativoStateRule; }
		    set
		    {
		        // Same pattern; the rule only affects presentation and has no bearing on what
		        // CreateMetaDataMaps persists.
		        if (!Equals(this._InativoStateRule, value))
		        {
		            this._InativoStateRule = value;
		            this.RaisePropertyChanged("InativoStateRule");
		        }
		    }
		}
		/// <summary>
		/// Estado da propriedade
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule IndicaUsoBeltaroStateRule
		{
		    get { return this._IndicaUsoBeltaroStateRule; }
		    set
		    {
		        // Same guarded assignment and notification as the other state rules.
		        if (!Equals(this._IndicaUsoBeltaroStateRule, value))
		        {
		            this._IndicaUsoBeltaroStateRule = value;
		            this.RaisePropertyChanged("IndicaUsoBeltaroStateRule");
		        }
		    }
		}
		/// <summary>
		/// Estado da propriedade
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule LxTipoFiltroStateRule
		{
		    get { return this._LxTipoFiltroStateRule; }
		    set
		    {
		        // Same pattern as the other state rules; the values the combo offers come from
		        // GetLxTipoFiltroValues below.
		        if (!Equals(this._LxTipoFiltroStateRule, value))
		        {
		            this._LxTipoFiltroStateRule = value;
		            this.RaisePropertyChanged("LxTipoFiltroStateRule");
		        }
		    }
		}
		/// <summary>
		/// Pega os valores liberados para uso da enum
		/// </summary>
		/// <returns>Lista de valores que pode ser usado</returns>
        public Dictionary<String, String> GetLxTipoFiltroValues()
        {
			// Returns whatever dictionary TipoFiltro.GetValues supplies; each call delegates anew
			// and nothing is cached here.
			return Beltaro.TCS0101.BO.Domains.TipoFiltro.GetValues();
        }
		/// <summary>
		/// Estado da propriedade
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ParametroFiltroStateRule
		{
		    get { return this._ParametroFiltroStateRule; }
		    set
		    {
		        // Same guarded assignment; only a rule that is not Equals to the current one
		        // triggers notification.
		        if (!Equals(this._ParametroFiltroStateRule, value))
		        {
		            this._ParametroFiltroStateRule = value;
		            this.RaisePropertyChanged("ParametroFiltroStateRule");
		        }
		    }
		}
		/// <summary>
		/// Estado da propriedade
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule PublicoStateRule
		{
		    get { return this._PublicoStateRule; }
		    set
		    {
		        // Same pattern as the other state rules.
		        if (!Equals(this._PublicoStateRule, value))
		        {
		            this._PublicoStateRule = value;
		            this.RaisePropertyChanged("PublicoStateRule");
		        }
		    }
		}
		/// <summary>
		/// Estado da propriedade
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule UidObjetoStateRule
		{
		    get { return this._UidObjetoStateRule; }
		    set
		    {
		        // Same pattern; the rule for the identifier is independent of the one for
		        // DescObjeto below.
		        if (!Equals(this._UidObjetoStateRule, value))
		        {
		            this._UidObjetoStateRule = value;
		            this.RaisePropertyChanged("UidObjetoStateRule");
		        }
		    }
		}

		/// <summary>
		/// Estado da propriedade
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DescObjetoStateRule
		{
		    get { return this._DescObjetoStateRule; }
		    set
		    {
		        // Same pattern, notifying under DescObjetoStateRule.
		        if (!Equals(this._DescObjetoStateRule, value))
		        {
		            this._DescObjetoStateRule = value;
		            this.RaisePropertyChanged("DescObjetoStateRule");
		        }
		    }
		}

		/// <summary>
		/// Estado da propriedade
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public TcsFiltroExpressaoViewVisualStateRule TcsFiltroExpressaoViewListStateRule
		{
		    get 
            {
                // Getter-only and lazily created, so one holder lives for the entity's lifetime.
                // Consumers change its members rather than replacing it.
                if (this._TcsFiltroExpressaoViewListStateRule == null)
                    this._TcsFiltroExpressaoViewListStateRule = new TcsFiltroExpressaoViewVisualStateRule();
                
                return this._TcsFiltroExpressaoViewListStateRule;
            }
        }
		#endregion

		#region LookUp
        /// <summary>
        /// Consulta padrão do LookUp
        /// </summary>
        /// <param name="searchDefinition">Consulta padrão</param>
        /// <param name="entitySearch">Pesquisa da Entidade</param>
        /// <param name="propertyName">Nome da propriedade</param>
        public static void OnLookUpingLookUpTcsObjeto(ref IQueryable<LookUpTcsObjeto> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // Replaces the caller's query through the ref parameter, discarding whatever it held.
            // The base query from Utils.GetLookUpObjeto is projected to three fields, then
            // restricted to LxTipoObjeto equal to 10. Both steps compose on IQueryable, so nothing
            // runs until the caller enumerates the result.
            searchDefinition = Utils.GetLookUpObjeto(entitySearch)
            .Select(result => new LookUpTcsObjeto
            {
                UidObjeto = result.UidObjeto,
                DescObjeto = result.DescObjeto,
                LxTipoObjeto = result.LxTipoObjeto
            })
            .Where(e => e.LxTipoObjeto == 10);
        }
		#endregion

		#endregion

		#region Métodos de calculo de propriedades

		/// <summary>
		/// Método que retorna a propriedade DescObjeto
		/// </summary>
        public string GetDescObjeto()
        {
            // Returns the cached field when it is non-empty. It also returns the field, possibly
            // null or empty, when UidObjeto counts as empty by the IsNullOrEmpty extension.
            // Otherwise it asks Utils.GetDescObjeto for the id and passes the text through Extract
            // with bracket delimiters. It never writes the field itself; the DescObjeto getter
            // does.
            if (!_DescObjeto.IsNullOrEmpty() || this.UidObjeto.IsNullOrEmpty())
                return this._DescObjeto;
            else
                return Utils.GetDescObjeto(this.UidObjeto).Extract("[", "]");
        }
		
		#endregion

        #region Type to Serialize
        /// <summary>
        /// Controlador da regra de estado da TcsFiltroExpressaoView para o cliente
        /// </summary>
        public class TcsFiltroExpressaoViewVisualStateRule: System.ComponentModel.INotifyPropertyChanged
        {
            #region Property changed events

            /// <summary>
            /// Single backing delegate for PropertyChanged; subscribers are combined into it by the
            /// accessors below.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;

            /// <summary>
            /// Evento que ocorre quando há mudanças em alguma das propriedades desta classe
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                add
                {
                    // Lock-free subscription: read the current delegate, build the combined one,
                    // and swap it in only if no other thread changed the field meanwhile.
                    // Otherwise loop and retry with the fresh value.
                    System.ComponentModel.PropertyChangedEventHandler original, comparand;
                    do
                    {
                        original = this._PropertyChanged;
                        var newvalue = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(original, value);
                        comparand = System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, newvalue, original);
                    }
                    while (comparand != original);
                }
                remove
                {
                    // Same retry loop for unsubscription; Delegate.Remove returns the source
                    // delegate unchanged when the handler was never subscribed.
                    System.ComponentModel.PropertyChangedEventHandler original, comparand;
                    do
                    {
                        original = this._PropertyChanged;
                        var newvalue = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(original, value);
                        comparand = System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, newvalue, original);
                    }
                    while (comparand != original);
                }
            }

            /// <summary>
            /// Método que será invocado para que ocorre os avisos de mudanças de propriedades desta classe
            /// </summary>
            /// <param name="e">Argumentos do evento</param>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                // Invokes subscribers only when the delegate is non-null, as judged by the IsNull
                // extension.
                if (!_PropertyChanged.IsNull())
                    _PropertyChanged(this, e);
            }

            /// <summary>
            /// Método que será invocado para que ocorre os avisos de mudanças de propriedades desta classe
            /// </summary>
            /// <param name="propertyName">Nome da propriedade que esta sendo disparada para aviso</param>
            protected void RaisePropertyChanged(string propertyName)
            {
                // Wraps the name in event arguments and routes through the virtual
                // OnPropertyChanged, so subclasses can intercept every notification.
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            #endregion

            #region Private fields

            /// <summary>
            /// One rule per name. IdFilter shares its name with the TcsFiltroExpressaoView property
            /// that links a child to IdFiltro.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _All;
            private Beltaro.Tools.VisualStateRule _Condition;
            private Beltaro.Tools.VisualStateRule _Field;
            private Beltaro.Tools.VisualStateRule _Id;
            private Beltaro.Tools.VisualStateRule _IdFilter;
            private Beltaro.Tools.VisualStateRule _Operator;
            private Beltaro.Tools.VisualStateRule _ParentId;
            private Beltaro.Tools.VisualStateRule _Value;

            #endregion

            #region Public properties

            /// <summary>
            /// Estado da propriedade
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule All
            {
                get { return this._All; }
                set
                {
                    // Same pattern as the entity's state rules: static Equals guard, then
                    // notification under the exact property name.
                    if (!Equals(this._All, value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }

            /// <summary>
            /// Estado da propriedade
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Condition
            {
                get { return this._Condition; }
                set
                {
                    // Guarded the same way; an equal rule object raises nothing.
                    if (!Equals(this._Condition, value))
                    {
                        this._Condition = value;
                        this.RaisePropertyChanged("Condition");
                    }
                }
            }

            /// <summary>
            /// Estado da propriedade
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Field
            {
                get { return this._Field; }
                set
                {
                    // Same guarded assignment and notification.
                    if (!Equals(this._Field, value))
                    {
                        this._Field = value;
                        this.RaisePropertyChanged("Field");
                    }
                }
            }

            /// <summary>
            /// Estado da propriedade
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Id
            {
                get { return this._Id; }
                set
                {
                    // Same guarded assignment; the event name matches the property name Id.
                    if (!Equals(this._Id, value))
                    {
                        this._Id = value;
                        this.RaisePropertyChanged("Id");
                    }
                }
            }

            /// <summary>
            /// Estado da propriedade
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule IdFilter
            {
                get { return this._IdFilter; }
                set
                {
                    // Same guarded assignment and notification under IdFilter.
                    if (!Equals(this._IdFilter, value))
                    {
                        this._IdFilter = value;
                        this.RaisePropertyChanged("IdFilter");
                    }
                }
            }

            /// <summary>
            /// Estado da propriedade
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Operator
            {
                get { return this._Operator; }
                set
                {
                    // Same guarded assignment and notification.
                    if (!Equals(this._Operator, value))
                    {
                        this._Operator = value;
                        this.RaisePropertyChanged("Operator");
                    }
                }
            }

            /// <summary>
            /// Estado da propriedade
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule ParentId
            {
                get { return this._ParentId; }
                set
                {
                    // Same guarded assignment and notification under ParentId.
                    if (!Equals(this._ParentId, value))
                    {
                        this._ParentId = value;
                        this.RaisePropertyChanged("ParentId");
                    }
                }
            }

            /// <summary>
            /// Estado da propriedade
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Value
            {
                get { return this._Value; }
                set
                {
                    // Same guarded assignment; here the setter's implicit value parameter is
                    // compared against the backing field of the property named Value.
                    if (!Equals(this._Value, value))
                    {
                        this._Value = value;
                        this.RaisePropertyChanged("Value");
                    }
                }
            }
            #endregion

        }
        #endregion
    }
}
