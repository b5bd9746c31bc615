/*
 * Defines the store-parameter entity served by the ETL domain service. It is keyed by the pair
 * CodigoFilial and Parametro and owns a composed list of ParametrosLojaTerminal children that
 * carry the same two keys. Data properties validate a new value and raise changing/changed
 * notifications, while a parallel set of VisualStateRule properties holds per-field UI state.
 * FillDetails loads the children after a query, and AdjustHierarchyForSaving links unlinked
 * children to this parent inside an incoming ChangeSet. CreateMetaDataMaps maps properties onto
 * POS9502.PARAMETROS_LOJA, OnSearching narrows incremental exports to repository-listed rows, and
 * the validation and import hooks reject parameters that do not exist in PARAMETROS.
 */
namespace Beltaro.ETL9002.BO.LjEtlParametrosLojas
{
    #region "Using Declarations"


    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Data;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9502.EDM;

    #endregion


    /// <summary>
    /// The composite key declared by the two [Key] properties below matches the PrimaryKeys list of
    /// the publication view. The injected GetIdentity snippet turns null key fields into
    /// String.Empty, the same thing the CodigoFilial and Parametro getters do here. That keeps
    /// identity comparisons consistent between client and server when a key was never assigned.
    /// </summary>
    [DataContract(IsReference = false, Name = @"ParametrosLoja")]
    [Serializable()]
    [InjectClientsideCode("GetIdentity", "\r\n            if (_codigoFilial == null) _codigoFilial =  String.Empty;\r\n            if (_parametro == null) _parametro =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlParametrosLojasDomainService:LxStatusParametro];CompositionHierarchy[ParametrosLoja,ParametrosLoja.ParametrosLojaTerminal];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PARAMETROS_LOJA];EdmParentEntityName[];IsIQueryable[true]")]

    [BeltaroPublicationView(EdmName = "Beltaro.POS9502.EDM.POS9502",
     PrimaryKeys = "PARAMETROS_LOJA.CODIGO_FILIAL" + "," + 
"PARAMETROS_LOJA.PARAMETRO" ,
     IsUpdatable = false)]
    public class ParametrosLoja: Beltaro.Data.Entity
    {


            /// <summary>
            /// Backing fields for the data properties. The setters only write them after validation
            /// and change notifications, so code that assigns a field directly bypasses both.
            /// </summary>
            string _CodigoFilial;
            System.Nullable<System.DateTime> _DataParaTransferencia;
            string _Parametro;
            bool _PermiteAlterarNaLoja;
            string _ValorAtual;
            string _FiltroRep;
            string _TabelaRep;
        
            /// <summary>
            /// Lazily replaced by an empty List in the ParametrosLojaTerminalList getter. Readers
            /// never see null, but assigning null still stores null until the next read.
            /// </summary>
            IEnumerable<ParametrosLojaTerminal> _ParametrosLojaTerminalList;
    #region "Visual State Implementation"

    /// <summary>
    /// Per-field UI state rules. They are excluded from data-contract and XML serialization, so
    /// they never travel with the entity.
    /// </summary>
    VisualStateRule _CodigoFilialStateRule;
    VisualStateRule _DataParaTransferenciaStateRule;
    VisualStateRule _ParametroStateRule;
    VisualStateRule _PermiteAlterarNaLojaStateRule;
    VisualStateRule _ValorAtualStateRule;
    VisualStateRule _FiltroRepStateRule;
    VisualStateRule _TabelaRepStateRule;


    /// <summary>
    /// Created on first read by ParametrosLojaTerminalListStateRule. It has no setter, so callers
    /// change its individual members rather than replacing it.
    /// </summary>
    ParametrosLojaTerminalVisualStateRule _ParametrosLojaTerminalListStateRule;
    


    [IgnoreDataMember, XmlIgnore]
    public VisualStateRule CodigoFilialStateRule
    {
        get
        {
            return _CodigoFilialStateRule;
        }
        set
        {
            // Compares by reference through the != operator, so assigning the same rule instance
            // again raises no PropertyChanged.
            if (_CodigoFilialStateRule != value)
            {
                _CodigoFilialStateRule = value;
                RaisePropertyChanged("CodigoFilialStateRule");
            }
        }
    }

    [IgnoreDataMember, XmlIgnore]
    public VisualStateRule DataParaTransferenciaStateRule
    {
        get
        {
            return _DataParaTransferenciaStateRule;
        }
        set
        {
            if (_DataParaTransferenciaStateRule != value)
            {
                _DataParaTransferenciaStateRule = value;
                RaisePropertyChanged("DataParaTransferenciaStateRule");
            }
        }
    }

    [IgnoreDataMember, XmlIgnore]
    public VisualStateRule ParametroStateRule
    {
        get
        {
            return _ParametroStateRule;
        }
        set
        {
            if (_ParametroStateRule != value)
            {
                _ParametroStateRule = value;
                RaisePropertyChanged("ParametroStateRule");
            }
        }
    }

    [IgnoreDataMember, XmlIgnore]
    public VisualStateRule PermiteAlterarNaLojaStateRule
    {
        get
        {
            return _PermiteAlterarNaLojaStateRule;
        }
        set
        {
            if (_PermiteAlterarNaLojaStateRule != value)
            {
                _PermiteAlterarNaLojaStateRule = value;
                RaisePropertyChanged("PermiteAlterarNaLojaStateRule");
            }
        }
    }

    [IgnoreDataMember, XmlIgnore]
    public VisualStateRule ValorAtualStateRule
    {
        get
        {
            return _ValorAtualStateRule;
        }
        set
        {
            if (_ValorAtualStateRule != value)
            {
                _ValorAtualStateRule = value;
                RaisePropertyChanged("ValorAtualStateRule");
            }
        }
    }

    [IgnoreDataMember, XmlIgnore]
    public VisualStateRule FiltroRepStateRule
    {
        get
        {
            return _FiltroRepStateRule;
        }
        set
        {
            if (_FiltroRepStateRule != value)
            {
                _FiltroRepStateRule = value;
                RaisePropertyChanged("FiltroRepStateRule");
            }
        }
    }

    [IgnoreDataMember, XmlIgnore]
    public VisualStateRule TabelaRepStateRule
    {
        get
        {
            return _TabelaRepStateRule;
        }
        set
        {
            if (_TabelaRepStateRule != value)
            {
                _TabelaRepStateRule = value;
                RaisePropertyChanged("TabelaRepStateRule");
            }
        }
    }


    [IgnoreDataMember, XmlIgnore]
    public ParametrosLojaTerminalVisualStateRule ParametrosLojaTerminalListStateRule
    {
        get 
        {
            // Lazy creation means every read returns the same instance for the life of this
            // entity, so bindings to its members stay valid.
            if (_ParametrosLojaTerminalListStateRule == null)
                _ParametrosLojaTerminalListStateRule = new ParametrosLojaTerminalVisualStateRule();
            return _ParametrosLojaTerminalListStateRule; 
        }
    }

    
    #endregion
    
    #region "FillDetails Implementation"


        /// <summary>
        /// Asks the service for terminal rows matching the optional serialized search and keeps
        /// only those whose CodigoFilial and Parametro equal this entity's keys. ToArray
        /// materializes the result, so the list is a fixed snapshot and later changes to the source
        /// are not seen. Because the key getters turn null into String.Empty, a parent with unset
        /// keys matches only children whose keys are also empty.
        /// </summary>
        public virtual void FillDetails(Beltaro.ETL9002.BO.LjEtlParametrosLojas.LjEtlParametrosLojasDomainService context, string serializedEntitySearch = null)
        {
            this.ParametrosLojaTerminalList = context.GetParametrosLojaTerminalByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.CodigoFilial == this.CodigoFilial && r.Parametro == this.Parametro).ToArray();
        }
    #endregion

    #region "AdjustHierarchyForSaving Implementation"


    /// <summary>
    /// Runs while a ChangeSet is being saved. It finds ParametrosLojaTerminal entries that have no
    /// parent reference, carry no association maps at all and share this parent's key pair. It
    /// adopts them only when this parent has no children yet. Each child then points back to this
    /// parent by its index in ChangeSetEntries, and the parent lists the children's indexes. It
    /// returns true only when that rewiring happened; otherwise nothing is touched and false comes
    /// back.
    /// </summary>
    public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
    {
        bool hierarchyChanged = false;
        // Requiring both Associations and OriginalAssociations to be null limits adoption to
        // children sent without any link information. Children that already reference a parent by
        // index are left as they are.
        var compositionObjects = changeSet.ChangeSetEntries.Where(
                                            e => e.Entity is ParametrosLojaTerminal
                                            && ((ParametrosLojaTerminal)e.Entity).ParametrosLoja == null 
                                            && e.Associations == null && e.OriginalAssociations == null
                                            && ((ParametrosLojaTerminal)e.Entity).CodigoFilial == this.CodigoFilial && ((ParametrosLojaTerminal)e.Entity).Parametro == this.Parametro).ToList();           
        if (compositionObjects.Count > 0)
        {
            // If the parent already holds children, for example after FillDetails or a client that
            // sent them attached, the unlinked entries are not merged in and the method returns
            // false.
            if (this.ParametrosLojaTerminalList.Count() == 0)
            {
                this.ParametrosLojaTerminalList = compositionObjects.Select(e => ((ParametrosLojaTerminal)e.Entity)).ToList();
                List<int> listParametrosLojaTerminal = new List<int>();
                // Association maps store positions in ChangeSetEntries rather than references. For
                // example, with the parent at index 0 and two matching children at indexes 2 and
                // 3, each child gets {"ParametrosLoja": [0]} and the parent gets
                // {"ParametrosLojaTerminalList": [2, 3]}.
                int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry compositionEntity in  compositionObjects)
                {
                    listParametrosLojaTerminal.Add(changeSet.ChangeSetEntries.IndexOf(compositionEntity));
                    ((ParametrosLojaTerminal)compositionEntity.Entity).ParametrosLoja = this;
                    // Each child receives a fresh dictionary. The filter above guarantees its
                    // Associations was null, so nothing existing is overwritten.
                    compositionEntity.Associations = new Dictionary<string, int[]>();
                    compositionEntity.Associations.Add(@"ParametrosLoja", new int[] { entityIndex });
                }

                hierarchyChanged = true;
                // If the parent is new and we know the compositionList var is filled we should
                // considere it in the right associations array it will be in the server enviroment than
                if (entity.Associations == null)
                {
                    // A new parent may arrive without any association map, so one is created
                    // before adding the child index list.
                    entity.Associations = new Dictionary<string, int[]>();
                }
                // Dictionary.Add throws if the parent's map already contains the
                // ParametrosLojaTerminalList key, so this step relies on the parent not already
                // listing its children.
                entity.Associations.Add(@"ParametrosLojaTerminalList", listParametrosLojaTerminal.ToArray());
                
            }
        }

        return hierarchyChanged;
    }
    #endregion
    #region "Entity Members Implementation"

    #region Union Types

    #endregion

    #region Concrete Types

    /// <summary>
    /// The first half of the composite key, at most 6 characters and required. It is also a column
    /// of the foreign-key pair used by the ParametrosLojaTerminalList association.
    /// </summary>
    [BeltaroStringLength(6)]
    [RoundtripOriginal]
    [Editable(true)]
    [Display(Name = @"Codigo Filial", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [Key]
    [DataMember(EmitDefaultValue = true, IsRequired=true, Name=@"CodigoFilial")]
    [XmlAttribute]
    [BeltaroRequired(ErrorMessage = "RequiredMessage")]
    [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA.CODIGO_FILIAL]")]
    [BeltaroPublicationField(EdmKey = "PARAMETROS_LOJA.CODIGO_FILIAL", LookUpInfo = "")]
    public string CodigoFilial
    {
        get
        {
            // Normalizes an unset or empty key to String.Empty on read, so key comparisons in
            // FillDetails, AdjustHierarchyForSaving and OnSearching joins never compare against
            // null.
            if (_CodigoFilial.IsNullOrEmpty())
            {
                _CodigoFilial = String.Empty;
            }
            return _CodigoFilial;
        }
        set
        {
            if (_CodigoFilial != value)
            {
                // ValidateProperty runs before the changing notification and the assignment, so
                // the field is written only after the check returns, and listeners see Changing
                // before the old value is replaced.
                ValidateProperty("CodigoFilial", value);
                RaiseDataMemberChanging("CodigoFilial");
                _CodigoFilial = value;
                RaiseDataMemberChanged("CodigoFilial");
            }
        }
    }

    [Editable(true)]
    [Display(Name = @"Data Para Transferencia", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [DataMember(EmitDefaultValue = true, Name=@"DataParaTransferencia")]
    [XmlAttribute]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA.DATA_PARA_TRANSFERENCIA]")]
    [BeltaroPublicationField(EdmKey = "PARAMETROS_LOJA.DATA_PARA_TRANSFERENCIA", LookUpInfo = "")]
    public System.Nullable<System.DateTime> DataParaTransferencia
    {
        get
        {
            return _DataParaTransferencia;
        }
        set
        {
            // Nullable.Compare treats two nulls as equal and a null against any date as different.
            // Assigning null over null, or the same date again, therefore skips validation and
            // notifications.
            if (Nullable.Compare(_DataParaTransferencia, value) != 0)
            {
                ValidateProperty("DataParaTransferencia", value);
                RaiseDataMemberChanging("DataParaTransferencia");
                _DataParaTransferencia = value;
                RaiseDataMemberChanged("DataParaTransferencia");
            }
        }
    }

    /// <summary>
    /// The second half of the composite key, at most 25 characters and required.
    /// OnValidatingChanges and OnReplicationImporting look this value up in PARAMETROS.
    /// </summary>
    [BeltaroStringLength(25)]
    [RoundtripOriginal]
    [Editable(true)]
    [Display(Name = @"Parametro", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [Key]
    [DataMember(EmitDefaultValue = true, IsRequired=true, Name=@"Parametro")]
    [XmlAttribute]
    [BeltaroRequired(ErrorMessage = "RequiredMessage")]
    [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA.PARAMETRO]")]
    [BeltaroPublicationField(EdmKey = "PARAMETROS_LOJA.PARAMETRO", LookUpInfo = "")]
    public string Parametro
    {
        get
        {
            // Same normalization as CodigoFilial: a null or empty value reads back as
            // String.Empty. This also lets the TrimEnd calls in the validation hooks run on an
            // unset value.
            if (_Parametro.IsNullOrEmpty())
            {
                _Parametro = String.Empty;
            }
            return _Parametro;
        }
        set
        {
            if (_Parametro != value)
            {
                ValidateProperty("Parametro", value);
                RaiseDataMemberChanging("Parametro");
                _Parametro = value;
                RaiseDataMemberChanged("Parametro");
            }
        }
    }

    [Editable(true)]
    [Display(Name = @"Permite Alterar Na Loja", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [DataMember(EmitDefaultValue = true, IsRequired=true, Name=@"PermiteAlterarNaLoja")]
    [XmlAttribute]
    [RoundtripOriginal]
    [BeltaroRequired(ErrorMessage = "RequiredMessage")]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA.PERMITE_ALTERAR_NA_LOJA]")]
    [BeltaroPublicationField(EdmKey = "PARAMETROS_LOJA.PERMITE_ALTERAR_NA_LOJA", LookUpInfo = "")]
    public bool PermiteAlterarNaLoja
    {
        get
        {
            return _PermiteAlterarNaLoja;
        }
        set
        {
            if (_PermiteAlterarNaLoja != value)
            {
                ValidateProperty("PermiteAlterarNaLoja", value);
                RaiseDataMemberChanging("PermiteAlterarNaLoja");
                _PermiteAlterarNaLoja = value;
                RaiseDataMemberChanged("PermiteAlterarNaLoja");
            }
        }
    }

    /// <summary>
    /// Up to 100 characters and marked required. Unlike the key properties, its getter returns the
    /// backing field as is, so an unset value reads as null.
    /// </summary>
    [BeltaroStringLength(100)]
    [RoundtripOriginal]
    [Editable(true)]
    [Display(Name = @"Valor Atual", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [DataMember(EmitDefaultValue = true, IsRequired=true, Name=@"ValorAtual")]
    [XmlAttribute]
    [BeltaroRequired(ErrorMessage = "RequiredMessage")]
    [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA.VALOR_ATUAL]")]
    [BeltaroPublicationField(EdmKey = "PARAMETROS_LOJA.VALOR_ATUAL", LookUpInfo = "")]
    public string ValorAtual
    {
        get
        {
            // No null-to-empty normalization here, so consumers must handle null.
            return _ValorAtual;
        }
        set
        {
            if (_ValorAtual != value)
            {
                ValidateProperty("ValorAtual", value);
                RaiseDataMemberChanging("ValorAtual");
                _ValorAtual = value;
                RaiseDataMemberChanged("ValorAtual");
            }
        }
    }
    [RoundtripOriginal]
    [Editable(true)]
    [Display(Name = @"", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [DataMember(EmitDefaultValue = true, IsRequired=true, Name=@"FiltroRep")]
    [XmlAttribute]
    [BeltaroRequired(ErrorMessage = "RequiredMessage")]
    [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_FILIAL=' + PARAMETROS_LOJA.CODIGO_FILIAL + '{#}PARAMETRO=' + PARAMETROS_LOJA.PARAMETRO]")]
    [BeltaroPublicationField(LookUpInfo = "", EdmKey = @"""CODIGO_FILIAL="" + PARAMETROS_LOJA.CODIGO_FILIAL + ""{#}PARAMETRO="" + PARAMETROS_LOJA.PARAMETRO")]
    public string FiltroRep
    {
        get
        {
            return _FiltroRep;
        }
        set
        {
            if (_FiltroRep != value)
            {
                ValidateProperty("FiltroRep", value);
                RaiseDataMemberChanging("FiltroRep");
                _FiltroRep = value;
                RaiseDataMemberChanged("FiltroRep");
            }
        }
    }

    /// <summary>
    /// Replication table name. Its publication expression is the constant PARAMETROS_LOJA, which is
    /// also the TABELA value OnSearching filters the repository on, so the two must stay equal for
    /// rows to match.
    /// </summary>
    [RoundtripOriginal]
    [Editable(true)]
    [Display(Name = @"", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [DataMember(EmitDefaultValue = true, IsRequired=true, Name=@"TabelaRep")]
    [XmlAttribute]
    [BeltaroRequired(ErrorMessage = "RequiredMessage")]
    [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PARAMETROS_LOJA']")]
    [BeltaroPublicationField(LookUpInfo = "", EdmKey = @"""PARAMETROS_LOJA""")]
    public string TabelaRep
    {
        get
        {
            return _TabelaRep;
        }
        set
        {
            if (_TabelaRep != value)
            {
                ValidateProperty("TabelaRep", value);
                RaiseDataMemberChanging("TabelaRep");
                _TabelaRep = value;
                RaiseDataMemberChanged("TabelaRep");
            }
        }
    }


    /// <summary>
    /// Composition plus Include means the children are serialized with the parent and saved through
    /// it. The association pairs CodigoFilial and Parametro on both sides, the same pair
    /// FillDetails and AdjustHierarchyForSaving filter on.
    /// </summary>
    [Display(AutoGenerateField = false)]
    [DataMember(EmitDefaultValue = true, Name = @"ParametrosLojaTerminalList")]
    [Composition]
    [Include]
    [SoapIgnore]
    [XmlIgnore]
    [XmlAttribute]
    [Association("FK_ParametrosLoja_ParametrosLojaTerminal", "CodigoFilial,Parametro", "CodigoFilial,Parametro", IsForeignKey = false)]
    public IEnumerable<ParametrosLojaTerminal> ParametrosLojaTerminalList
    {
        get
        {
            if (this._ParametrosLojaTerminalList == null)
            {
                this._ParametrosLojaTerminalList = new List<ParametrosLojaTerminal>();
            }
            return this._ParametrosLojaTerminalList;
        }
        set
        {
            // Reference comparison: assigning the same collection instance raises nothing, while
            // any new instance, even one with equal content, raises PropertyChanged.
            if (this._ParametrosLojaTerminalList != value)
            {
                this._ParametrosLojaTerminalList = value;
                this.RaisePropertyChanged("ParametrosLojaTerminalList");
            }
        }
    }

#endregion
        #endregion
    #region "CreateMetaDataMaps Implementation"


    /// <summary>
    /// Extends the base metadata with the column map for POS9502.PARAMETROS_LOJA. It reuses an
    /// existing entry for that entity set if the base returned one and otherwise creates it. Five
    /// properties are mapped by name to their columns, with Parametro and CodigoFilial flagged as
    /// keys to match the entity's composite key.
    /// </summary>
    public override List<EdmEntityMetaData> CreateMetaDataMaps()
    {
        List<EdmEntityMetaData> ret = base.CreateMetaDataMaps();
        //************************************************************
        EdmEntityMetaData POS9502_PARAMETROS = ret.Where(e => e.QualifiedEntitySetName == "POS9502.PARAMETROS_LOJA").FirstOrDefault();    
        
        if(POS9502_PARAMETROS == null)
        {
            // A newly created entry is marked CheckExistence = true and typed to the EDM
            // PARAMETROS_LOJA class.
            POS9502_PARAMETROS = new EdmEntityMetaData() { CheckExistence = true, EdmEntityType = typeof(Beltaro.POS9502.EDM.PARAMETROS_LOJA), QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA" };
            ret.Add(POS9502_PARAMETROS);
        }                

        // Each map pairs a property name on this entity (Source) with an EDM column (Target). A
        // misspelled Source or Target breaks the mapping for that column only.
        POS9502_PARAMETROS.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Parametro", Target = "PARAMETRO", IsKey = true, IsFK = false, TargetKeyName = "", QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA", RelationPropertyName = "PARAMETROS_LOJA" });
        POS9502_PARAMETROS.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorAtual", Target = "VALOR_ATUAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA", RelationPropertyName = "PARAMETROS_LOJA" });
        POS9502_PARAMETROS.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", IsKey = true, IsFK = false, TargetKeyName = "", QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA", RelationPropertyName = "PARAMETROS_LOJA" });
        POS9502_PARAMETROS.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA", RelationPropertyName = "PARAMETROS_LOJA" });
        POS9502_PARAMETROS.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PermiteAlterarNaLoja", Target = "PERMITE_ALTERAR_NA_LOJA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA", RelationPropertyName = "PARAMETROS_LOJA" });

        //************************************************************
        return ret;
    }


    #endregion


    #region "OnPropertyChanged Implementation"
    /// <summary>
    /// Forwards to the base handler without extra work; any property-specific reaction would go
    /// after the base call.
    /// </summary>
    protected override void OnPropertyChanged(PropertyChangedEventArgs e)
    {
        base.OnPropertyChanged(e);
    }
    #endregion

    #region "Business Logic"
    #region "Method Interceptors"

            /// <summary>
            /// Search interceptor. The query is passed by ref so the narrowed query replaces the
            /// caller's. The optional "Exporting" search entry drives it: with no such entry, or
            /// with CARGA true, the query is left unchanged. Otherwise it becomes an incremental
            /// export limited to entities listed in the ETL repository.
            /// </summary>
            public static void OnSearching(ref IQueryable<ParametrosLoja> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
            {
                // The EDM context is read by reflection from the query's Context property. It is
                // needed only to reach LJ_ETL_REPOSITORIO in the incremental branch.
                var edm = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9502;

                #region "CARGA ETL"

                var exportingSearch = searchList.FirstOrDefault(e => e.EntityName == "Exporting");

                bool carga = false;
                int pageSize = 0;
                if (!exportingSearch.IsNullOrEmpty())
                {
                    // Casts unbox the expression values directly, so CARGA must come back as a
                    // bool and PAGINACAO_TAKE as an int, or the cast throws.
                    carga = (bool)exportingSearch.GetExpressionValue("CARGA", 1);
                    pageSize = (int)exportingSearch.GetExpressionValue("PAGINACAO_TAKE", 1);
                }
                if (!exportingSearch.IsNullOrEmpty() && !carga)
                {

                    // The timestamp and version bound which repository entries count. Only entries
                    // created at or before DATA_HORA_CRIACAO with exactly this VERSAO are
                    // considered.
                    var dtHrLeituraRepositorio = (DateTime)exportingSearch.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                    var versao = (string)exportingSearch.GetExpressionValue("VERSAO", 1);

                    // Repository entries for table PARAMETROS_LOJA are ordered by ID, then grouped
                    // into distinct (FILTRO, TABELA) pairs, and Take keeps at most pageSize pairs.
                    // The entity query is then inner-joined on (FiltroRep, TabelaRep). For
                    // example, with PAGINACAO_TAKE 500, at most 500 distinct filters are taken,
                    // and only parameters whose FiltroRep equals one of them survive; a pageSize
                    // of 0 yields no rows. The final Where and Select keep the TABELA match and
                    // project back to the entity type.
                    searchDefinition =
                        searchDefinition.Join(
                            edm.LJ_ETL_REPOSITORIO
                            .Where(
                            x =>
                                x.TABELA == "PARAMETROS_LOJA"
                                && x.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
                                && x.VERSAO == versao)
                            .OrderBy(x => x.ID)
                            .GroupBy(x =>
                                new
                                {
                                    FiltroRep = x.FILTRO,
                                    TabelaRep = x.TABELA
                                }
                                 , (i, rg) =>
                                    new
                                    {
                                        FILTRO = i.FiltroRep, //1ª propriedade do filtro de Join
                                        TABELA = i.TabelaRep //2ª propriedade do filtro de Join
                                    }).Take(pageSize),
                            x => new { x.FiltroRep, x.TabelaRep },
                            x => new { FiltroRep = x.FILTRO, TabelaRep = x.TABELA },
                            (entity0, entity1) =>
                                new
                                {
                                    entity0,
                                    entity1
                                })
                            .Where(joined => (joined.entity1.TABELA == joined.entity0.TabelaRep)).Select(joined => joined.entity0);
                


                }
                #endregion
            }
    #endregion

    #region "FilterValidation Implementations"

    #endregion

    /// <summary>
    /// Accepts a change only if a PARAMETROS row exists whose PARAMETRO matches this entity's
    /// Parametro. Trailing spaces are ignored and the comparison is case-insensitive under the
    /// current culture, so "abc  " matches "ABC". The check uses its own new ExtendedPOS9502
    /// context rather than one from the domain service.
    /// </summary>
    public bool OnValidatingChanges(LjEtlParametrosLojasDomainService context, ChangeOperation changeOperation)
    {
        bool valid = true;

        var edm = new Beltaro.POS9502.EDM.ExtendedPOS9502();
        var conta = edm.PARAMETROS.Where(it => it.PARAMETRO.TrimEnd().Equals(this.Parametro.TrimEnd(),
            StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();

        if (conta.IsNullOrEmpty())
        {
            valid = false;
        }

        return valid;
    }

    /// <summary>
    /// Import hook for replication. It applies the same existence check as OnValidatingChanges, but
    /// against the supplied context. A parameter not found in PARAMETROS makes it return null,
    /// which excludes the entity. Otherwise the same entity is returned unmodified. valResult is
    /// always set to true and review to an empty string, so rejection is signalled only by the null
    /// return.
    /// </summary>
    public Entity OnReplicationImporting(Beltaro.POS9502.EDM.ExtendedPOS9502 context, Beltaro.Data.Entity entity, out bool valResult,out string review)
    {
        review = string.Empty;
        valResult = true;
        var parametrosLoja = entity as ParametrosLoja;
        var parametro = context.PARAMETROS.Where(it => it.PARAMETRO.TrimEnd().Equals(parametrosLoja.Parametro.TrimEnd(),
            StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();

        if (parametro.IsNullOrEmpty())
        {
            return null;
        }
        return entity;
    }

    /// <summary>
    /// Empty hook body: adding this entity runs no extra logic.
    /// </summary>
    public void OnAfterAdd()
    {
        
    }

    /// <summary>
    /// Empty hook body: deleting this entity runs no extra logic.
    /// </summary>
    public void OnBeforeDelete()
    {
        
    }

    [IgnoreDataMember]
    [XmlIgnore]
    public IBusinessContextControl BusinessControl
    {
        // Always null, so no business-context control is supplied for this entity. Callers reading
        // it must allow for null.
        get
        {
            return null;
        }
    }
    #endregion



        /// <summary>
        /// UI state holder for the child terminal grid. It has one VisualStateRule per
        /// ParametrosLojaTerminal column plus All, and raises PropertyChanged whenever a different
        /// rule instance is assigned. The parent exposes one lazily created instance through
        /// ParametrosLojaTerminalListStateRule.
        /// </summary>
        public class ParametrosLojaTerminalVisualStateRule: INotifyPropertyChanged
        {

            VisualStateRule _All;
            VisualStateRule _CodigoFilial;
            VisualStateRule _DataParaTransferencia;
            VisualStateRule _Parametro;
            VisualStateRule _PermiteAlterarNoTerminal;
            VisualStateRule _Terminal;
            VisualStateRule _ValorAtual;

            public event PropertyChangedEventHandler PropertyChanged;
            /// <summary>
            /// Raises the event only when at least one handler is attached, so firing with no
            /// subscribers is a no-op.
            /// </summary>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                if (!PropertyChanged.IsNull())
                {
                    PropertyChanged(this, e);
                }
            }

            protected void RaisePropertyChanged(string propertyName)
            {
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }


            /// <summary>
            /// A rule covering the grid as a whole, alongside the per-column rules below.
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public VisualStateRule All
            {
                get
                {
                    return _All;
                }
                set
                {
                    // Reference comparison, as in the parent's state-rule setters: reassigning the
                    // same instance raises nothing.
                    if (_All != value)
                    {
                        _All = value;
                        RaisePropertyChanged("All");
                    }
                }
            }

            [IgnoreDataMember, XmlIgnore]
            public VisualStateRule CodigoFilial
            {
                get
                {
                    return _CodigoFilial;
                }
                set
                {
                    if (_CodigoFilial != value)
                    {
                        _CodigoFilial = value;
                        RaisePropertyChanged("CodigoFilial");
                    }
                }
            }

            [IgnoreDataMember, XmlIgnore]
            public VisualStateRule DataParaTransferencia
            {
                get
                {
                    return _DataParaTransferencia;
                }
                set
                {
                    if (_DataParaTransferencia != value)
                    {
                        _DataParaTransferencia = value;
                        RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }

            [IgnoreDataMember, XmlIgnore]
            public VisualStateRule Parametro
            {
                get
                {
                    return _Parametro;
                }
                set
                {
                    if (_Parametro != value)
                    {
                        _Parametro = value;
                        RaisePropertyChanged("Parametro");
                    }
                }
            }

            /// <summary>
            /// Named for the terminal-level edit flag, which differs from the parent's
            /// PermiteAlterarNaLoja; the name must match the child column it governs.
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public VisualStateRule PermiteAlterarNoTerminal
            {
                get
                {
                    return _PermiteAlterarNoTerminal;
                }
                set
                {
                    if (_PermiteAlterarNoTerminal != value)
                    {
                        _PermiteAlterarNoTerminal = value;
                        RaisePropertyChanged("PermiteAlterarNoTerminal");
                    }
                }
            }

            /// <summary>
            /// Rule for the Terminal column, which exists only on the child rows and has no
            /// counterpart on this parent.
            /// </summary>
            [IgnoreDataMember, XmlIgnore]
            public VisualStateRule Terminal
            {
                get
                {
                    return _Terminal;
                }
                set
                {
                    if (_Terminal != value)
                    {
                        _Terminal = value;
                        RaisePropertyChanged("Terminal");
                    }
                }
            }

            [IgnoreDataMember, XmlIgnore]
            public VisualStateRule ValorAtual
            {
                get
                {
                    return _ValorAtual;
                }
                set
                {
                    if (_ValorAtual != value)
                    {
                        _ValorAtual = value;
                        RaisePropertyChanged("ValorAtual");
                    }
                }
            }
        }
    }
}
