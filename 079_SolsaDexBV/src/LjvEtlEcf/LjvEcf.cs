/*
 * Defines the LjvEcf business view entity, which holds one LJV_ECF row and owns a composed list of
 * LjvEcfConfig details. Each data property setter validates the new value and raises changing and
 * changed notifications, but only when the value differs. GetFlatEntities, ResetDetails,
 * FillDetails and AdjustHierarchyForSaving all read or replace the same detail list through the
 * LjvEcfConfigList property. That getter never returns null, so an unloaded or reset list looks
 * empty to them. CreateMetaDataMaps tells the ORM layer which LJV_ECF column each data property
 * maps to.
 */
namespace SolsaDex.BV.LjvEtlEcf {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    using System.ComponentModel.Composition;
    
    /// <summary>
    /// Business View Configuration to generate Entity classes in the appropriate
    /// technology for each layer used on .NET 4.
    /// </summary>
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "SolsaDex.BV.LjvEtlEcf.LjvEcf")]
    [Serializable()]
    [DataContract(IsReference = false, Name = "LjvEcf")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjvEtlEcfDomainService:LxStatusRegistro];CompositionHierarchy[LjvEcf,LjvEcf.LjvEcfConfig];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdEcf];ReadOnly[false];Entities[LJV_ECF:IdEcf];SubQueryInfo[];EdmEntityName[LJV_ECF];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "LJV_ECF.ID_ECF", IsUpdatable = false, EdmName = "SolsaDex.BM.SolsaDex")]
    public class LjvEcf : Entity {

        
        #region Properties
                   
        
        /// <summary>
        /// Within this class, the data property backing fields are assigned only inside their
        /// setters, so every change passes through validation and notification.
        /// </summary>
        private int _CodigoLoja;
        
        private System.Guid _IdEcf;
        
        private int _IdFilialPfj;
        
        private bool _Inativo;
        
        private byte _LxStatusRegistro;
        
        private string _MfAdicional;
        
        private string _Modelo;
        
        private string _NumeroSerie;

        /// <summary>
        /// Holds a key value that may differ from _IdEcf; the TemporaryIdEcf getter falls back to
        /// _IdEcf when this field is unset.
        /// </summary>
        private System.Guid _TemporaryIdEcf;
        
        /// <summary>
        /// Backing store for the composed details; it stays null until the getter first creates an
        /// empty list or a caller assigns one.
        /// </summary>
        private IEnumerable<LjvEcfConfig> _LjvEcfConfigList;

        #endregion

        #region Functions

        /// <summary>
        /// Generate Flat list of this and Linked Details
        /// Used for saving compositions
        /// </summary>
        /// <returns></returns>
        public virtual List<object> GetFlatEntities() {
            // Starting the list with this entity puts the parent ahead of all of its details in
            // the flattened result.
            List<object> _List = new List<object> { this };
            
            // Count() enumerates the sequence, so a lazily evaluated detail list is walked here
            // and again by the loop.
            if (LjvEcfConfigList != null && LjvEcfConfigList.Count() > 0) {
                // Each detail flattens its own subtree, which gives a depth-first, parent-first
                // order; for example, a parent with configs c1 and c2, each without children,
                // yields [parent, c1, c2].
                foreach (var _Entity in LjvEcfConfigList) {
                    _List.AddRange(_Entity.GetFlatEntities());
                }
            }
            
            return _List;
        }

        /// <summary>
        /// Reset all entity details to avoid duplicate entities in a reatachment proccess.
        /// </summary>
        public virtual void ResetDetails() {
            // Details reset their own children before this list is dropped, so the whole
            // composition is detached level by level.
            if (LjvEcfConfigList != null) {
                foreach (LjvEcfConfig _Entity in LjvEcfConfigList)
                {
                    _Entity.ResetDetails();
                }
                
                // Assigning null raises PropertyChanged for a non-null list, and the next read of
                // LjvEcfConfigList returns a fresh empty list rather than null.
                LjvEcfConfigList = null;
			}
		}

        /// <summary>
        /// Forces the refresh of entities of detailing attributes.
        /// </summary>
        /// <param name="context">Context.</param>
        public virtual void FillDetails(LjvEtlEcfDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0) {
            // A null viewNames loads every detail view; otherwise the config details load only
            // when "LjvEcfConfig" is listed.
            if (viewNames == null || viewNames.Contains("LjvEcfConfig"))
            {
                // Criteria passed in by the caller are kept, and the parent-key filter below is
                // appended to them, so both restrict the detail query.
                List<EntitySearch> _EntitySearchCriteria = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

                EntitySearch _LjvEcfConfigSearch = new EntitySearch("LjvEcfConfig");
                // These three expressions form the filter IdEcf == this.IdEcf, which limits the
                // query to configs that belong to this entity.
                _LjvEcfConfigSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdEcf"));
                _LjvEcfConfigSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                _LjvEcfConfigSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdEcf));
                _EntitySearchCriteria.Add(_LjvEcfConfigSearch);

                // The domain service methods accept criteria only in serialized form, so the list
                // is turned back into a string here.
                string _NewSerializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(_EntitySearchCriteria);

                // A list that already holds details is left as is; only an empty or never loaded
                // list is fetched.
                if (LjvEcfConfigList == null || LjvEcfConfigList.Count() == 0)
                {
                    // With take = 10, GetPagedLjvEcfConfig returns the first page of 10 rows
                    // starting at 0; with take = 0 or less, every matching config is fetched. In
                    // both cases ToArray materializes the result.
                    if (take > 0)
                        LjvEcfConfigList = context.GetPagedLjvEcfConfig(_NewSerializedEntitySearch, 0, take, jEntitySearch).ToArray();
                    else
                        LjvEcfConfigList = context.GetLjvEcfConfigByEntitySearchNoAssociations(_NewSerializedEntitySearch, jEntitySearch).Select(r => r).ToArray();
                }
            }
        }

        /// <summary>
        /// Wires loose LjvEcfConfig entries in a change set to this parent so the composition saves
        /// as one hierarchy. Returns true only when it linked entries; otherwise the change set is
        /// left untouched.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet) {
            bool _EntityChangesFound = false;
            // Picks only config entries that have no parent reference, no current or original
            // associations, and the same IdEcf as this entity, so configs that are already linked
            // are skipped.
            List<ChangeSetEntry> _ChangeSetEntriesLjvEcfConfig =  changeSet.ChangeSetEntries.Where(e => e.Entity is LjvEcfConfig && ((LjvEcfConfig)e.Entity).LjvEcf == null && e.Associations == null && e.OriginalAssociations == null && ((LjvEcfConfig)e.Entity).IdEcf == IdEcf).ToList();
            
            // Linking happens only when matching configs exist and this parent's detail list is
            // empty, which avoids mixing them with details that are already loaded.
            if (_ChangeSetEntriesLjvEcfConfig.Count > 0 && LjvEcfConfigList.Count() == 0)
            {
                LjvEcfConfigList = _ChangeSetEntriesLjvEcfConfig.Select(e => ((LjvEcfConfig)(e.Entity))).ToList();

                List<int> _EntityIndexes = new List<int>();
                // Associations refer to entries by their position in ChangeSetEntries, so the
                // parent's position is what each child records.
                int _CurrentEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);

                // Example: with the parent at index 0 and matching configs at indexes 1 and 2,
                // each child gets LjvEcf = [0] and the parent gets LjvEcfConfigList = [1, 2].
                foreach (ChangeSetEntry _ChangeSetEntry in _ChangeSetEntriesLjvEcfConfig)
                {
                    _EntityIndexes.Add(changeSet.ChangeSetEntries.IndexOf(_ChangeSetEntry));
                    ((LjvEcfConfig)_ChangeSetEntry.Entity).LjvEcf = this;
                    // Each matched child's Associations is known to be null from the filter above,
                    // so a new dictionary is created rather than merged.
                    _ChangeSetEntry.Associations = new Dictionary<string, int[]>();
                    _ChangeSetEntry.Associations.Add("LjvEcf", new int[] { _CurrentEntityIndex });
                }

                _EntityChangesFound = true;

                // The parent may already carry associations for other relations, so an existing
                // dictionary is kept and added to.
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();

                // Dictionary.Add throws if the parent already has a "LjvEcfConfigList" key, so
                // this method expects that key to be absent.
                entity.Associations.Add("LjvEcfConfigList", _EntityIndexes.ToArray());
            }

            return _EntityChangesFound;
        }

        #endregion
        

        #region Data Members
        
        
	            /// <summary>
	            /// Código da loja atual ou do vendedor conectado.
	            /// <para />
	            /// Deve-se utilizar esta propriedade ao invés de IdFilialPfj para qualquer operação relacionada ao PAF-ECF (Portaria 38, 44 ou 134) pois a Receita Federal 
	            /// preza que o CNPJ nas vendas/serviços prestados seja o mesmo do PAF, e, em se tratando de verificação dos sequenciais autorizados na inicialização, o CNPJ do ECF+PAF usado
	            /// é sempre o da loja ao qual a estação está alocada, mesmo que seja utilizado pelo vendedor um number PDV.
	            /// <para />
	            /// Esta propriedade deve ser utilizada somente nas operações relacionadas ao módulo FrenteLoja.ECF, sendo utilizado IdFilialPfj no restante do sistema.
	            /// </summary>
	            [DataMember(IsRequired=true, Name="CodigoLoja", EmitDefaultValue=true), 
	            Editable(true), 
		        DisplayAttribute(Order=4, Name="Id Loja", Description="", GroupName="", AutoGenerateField=true), FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF.ID_LOJA];IsMeasure[false]"), 
		        BeltaroPublicationField(IsSuggestion=false,LookUpInfo="", EdmKey="LJV_ECF.ID_LOJA"), RoundtripOriginal, 
	            XmlAttribute]
	            public int CodigoLoja {
	                get {
	                    return _CodigoLoja;
	                }
	                set {
	                    // Assigning the current value again skips validation and both
	                    // notifications, so no spurious changes are recorded.
	                    if ((_CodigoLoja != value)) {
	                        // Validation runs before any notification or assignment, so a value it
	                        // rejects with an exception leaves both the field and any listeners
	                        // unchanged.
	                        ValidateProperty("CodigoLoja", value);

	                        RaiseDataMemberChanging("CodigoLoja");

	                        _CodigoLoja = value;

	                        RaiseDataMemberChanged("CodigoLoja");
	                    }
	                }
	            }
	            
	            /// <summary>
	            /// Identificador do ECF.
	            /// </summary>
	            [DataMember(IsRequired=true, Name="IdEcf", EmitDefaultValue=true), 
	            Editable(true), 
		        DisplayAttribute(Order=3, Name="Id Ecf", Description="", GroupName="", AutoGenerateField=false), 
		        Key, FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF.ID_ECF];IsMeasure[false]"), 
		        BeltaroPublicationField(IsSuggestion=false,LookUpInfo="", EdmKey="LJV_ECF.ID_ECF"), RoundtripOriginal, 
	            XmlAttribute]
	            public System.Guid IdEcf {
	                get {
	                    return _IdEcf;
	                }
	                set {
	                    // IdEcf is the entity key and is copied into the detail filter in
	                    // FillDetails and the change set match in AdjustHierarchyForSaving, so
	                    // changing it after details are loaded or linked breaks that match.
	                    if ((_IdEcf != value)) {
	                        ValidateProperty("IdEcf", value);

	                        RaiseDataMemberChanging("IdEcf");

	                        _IdEcf = value;

	                        RaiseDataMemberChanged("IdEcf");
	                    }
	                }
	            }
	            
	            /// <summary>
	            /// Deve-se utilizar esta propriedade nas operações relacionadas ao modulo GerencialSoftwarePdv, modulo Lx-Produtos e outras operações que não estão relacionadas 
	            /// a impressora fiscal.
	            /// </summary>
	            [DataMember(IsRequired=true, Name="IdFilialPfj", EmitDefaultValue=true), 
	            Editable(true), 
		        DisplayAttribute(Order=2, Name="Id Filial Pfj", Description="", GroupName="", AutoGenerateField=true), FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF.ID_FILIAL_PFJ];IsMeasure[false]"), 
		        BeltaroPublicationField(IsSuggestion=false,LookUpInfo="", EdmKey="LJV_ECF.ID_FILIAL_PFJ"), RoundtripOriginal, 
	            XmlAttribute]
	            public int IdFilialPfj {
	                get {
	                    return _IdFilialPfj;
	                }
	                set {
	                    if ((_IdFilialPfj != value)) {
	                        ValidateProperty("IdFilialPfj", value);

	                        RaiseDataMemberChanging("IdFilialPfj");

	                        _IdFilialPfj = value;

	                        RaiseDataMemberChanged("IdFilialPfj");
	                    }
	                }
	            }
	            
	            /// <summary>
	            /// Equipamento desativado (substituído).
	            /// </summary>
	            [DataMember(IsRequired=true, Name="Inativo", EmitDefaultValue=true), 
	            Editable(true), 
		        DisplayAttribute(Order=5, Name="Inativo", Description="", GroupName="", AutoGenerateField=true), FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF.INATIVO];IsMeasure[false]"), 
		        BeltaroPublicationField(IsSuggestion=false,LookUpInfo="", EdmKey="LJV_ECF.INATIVO"), RoundtripOriginal, 
	            XmlAttribute]
	            public bool Inativo {
	                get {
	                    return _Inativo;
	                }
	                set {
	                    if ((_Inativo != value)) {
	                        ValidateProperty("Inativo", value);

	                        RaiseDataMemberChanging("Inativo");

	                        _Inativo = value;

	                        RaiseDataMemberChanged("Inativo");
	                    }
	                }
	            }
	            
	            /// <summary>
	            /// Flags na coluna de registro referente ao estado do banco de dados local.
	            /// </summary>
	            [DataMember(IsRequired=true, Name="LxStatusRegistro", EmitDefaultValue=true), 
	            Editable(true), 
		        DisplayAttribute(Order=6, Name="Lx Status Registro", Description="", GroupName="", AutoGenerateField=true), FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF.LX_STATUS_REGISTRO];IsMeasure[false]"), 
		        BeltaroPublicationField(IsSuggestion=false,LookUpInfo="", EdmKey="LJV_ECF.LX_STATUS_REGISTRO"), RoundtripOriginal, 
	            XmlAttribute]
	            public byte LxStatusRegistro {
	                get {
	                    return _LxStatusRegistro;
	                }
	                set {
	                    if ((_LxStatusRegistro != value)) {
	                        ValidateProperty("LxStatusRegistro", value);

	                        RaiseDataMemberChanging("LxStatusRegistro");

	                        _LxStatusRegistro = value;

	                        RaiseDataMemberChanged("LxStatusRegistro");
	                    }
	                }
	            }
	            
	            /// <summary>
	            /// Complemento da Identificação
	            /// </summary>
	            [DataMember(Name="MfAdicional", EmitDefaultValue=true), 
	            Editable(true), 
		        DisplayAttribute(Order=7, Name="Mf Adicional", Description="", GroupName="", AutoGenerateField=true), FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF.MF_ADICIONAL];IsMeasure[false]"), 
		        BeltaroPublicationField(IsSuggestion=false,LookUpInfo="", EdmKey="LJV_ECF.MF_ADICIONAL"), RoundtripOriginal, 
	            BeltaroStringLength(1), 
	            XmlAttribute]
	            public string MfAdicional {
	                get {
	                    return _MfAdicional;
	                }
	                set {
	                    // String inequality compares contents, so changing between null and an
	                    // empty string counts as a change and triggers validation and
	                    // notifications.
	                    if ((_MfAdicional != value)) {
	                        ValidateProperty("MfAdicional", value);

	                        RaiseDataMemberChanging("MfAdicional");

	                        _MfAdicional = value;

	                        RaiseDataMemberChanged("MfAdicional");
	                    }
	                }
	            }
	            
	            /// <summary>
	            /// Nome do Modelo do fabricante do ECF (101 -EPSON EXTERNA FABRICACAO NACIONAL …..  112 – EDEBRAS HS-0425 etc.. Vide Anexo 16 da Portaria 91/10)
	            /// </summary>
	            [DataMember(IsRequired=true, Name="Modelo", EmitDefaultValue=true), 
	            Editable(true), 
		        DisplayAttribute(Order=8, Name="Modelo", Description="", GroupName="", AutoGenerateField=true), FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF.MODELO];IsMeasure[false]"), 
		        BeltaroPublicationField(IsSuggestion=false,LookUpInfo="", EdmKey="LJV_ECF.MODELO"), RoundtripOriginal, 
	            BeltaroStringLength(100), 
	            XmlAttribute]
	            public string Modelo {
	                get {
	                    return _Modelo;
	                }
	                set {
	                    if ((_Modelo != value)) {
	                        ValidateProperty("Modelo", value);

	                        RaiseDataMemberChanging("Modelo");

	                        _Modelo = value;

	                        RaiseDataMemberChanged("Modelo");
	                    }
	                }
	            }
	            
	            /// <summary>
	            /// Número de série do modelo ECF
	            /// </summary>
	            [DataMember(IsRequired=true, Name="NumeroSerie", EmitDefaultValue=true), 
	            Editable(true), 
		        DisplayAttribute(Order=9, Name="Numero Serie", Description="", GroupName="", AutoGenerateField=true), FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF.NUMERO_SERIE];IsMeasure[false]"), 
		        BeltaroPublicationField(IsSuggestion=false,LookUpInfo="", EdmKey="LJV_ECF.NUMERO_SERIE"), RoundtripOriginal, 
	            BeltaroStringLength(20), 
	            XmlAttribute]
	            public string NumeroSerie {
	                get {
	                    return _NumeroSerie;
	                }
	                set {
	                    if ((_NumeroSerie != value)) {
	                        ValidateProperty("NumeroSerie", value);

	                        RaiseDataMemberChanging("NumeroSerie");

	                        _NumeroSerie = value;

	                        RaiseDataMemberChanged("NumeroSerie");
	                    }
	                }
	            }            

                 #region Business View Temporary Properties
                
            
	            /// <summary>
	            /// Temporary Property
	            /// </summary>
	            [DataMember(Name="TemporaryIdEcf", EmitDefaultValue=true), 
	            Editable(true), 
		        DisplayAttribute(Order=3, Name="Id Ecf (Tmp)", AutoGenerateField=false, Description="Temporary Key", GroupName=""), 
	            XmlAttribute]
	            public System.Guid TemporaryIdEcf {
	                get {
	                    // When IsNullOrEmpty reports the field unset, the getter stores the
	                    // current _IdEcf, so the first read fixes the temporary key to the key
	                    // value at that moment.
	                    if (_TemporaryIdEcf.IsNullOrEmpty())
	                        _TemporaryIdEcf = _IdEcf;
	                    return _TemporaryIdEcf;
	                }
	                set {
	                    // Unlike the data properties, this setter neither validates nor raises
	                    // change notifications.
	                    if ((_TemporaryIdEcf != value)){
	                        _TemporaryIdEcf = value;
	                  }
	                }
	            }

                
            
	            /// <summary>
                /// Other entities
	            /// </summary>
	            [Include, 
		        Association("FK_LjvEcf_LjvEcfConfig", "IdEcf", "IdEcf", IsForeignKey=false), 
		        Display(AutoGenerateField=false), 
		        DataMember(Name="LjvEcfConfigList", EmitDefaultValue=true), 
	            XmlIgnore, 
	            XmlAttribute, 
		        Composition, 
	            SoapIgnore]
	            public IEnumerable<LjvEcfConfig> LjvEcfConfigList {
	                get {
	                    // Creating the list on first read means callers always get a list and
	                    // never null, even before FillDetails runs.
	                    if ((_LjvEcfConfigList == null))
	                        _LjvEcfConfigList = new List<LjvEcfConfig>();

	                    return _LjvEcfConfigList;
	                }
	                set {
	                    // This compares references, so assigning a different list with the same
	                    // contents still raises PropertyChanged; assigning the same instance does
	                    // not.
	                    if ((_LjvEcfConfigList != value)){
	                        _LjvEcfConfigList = value;
	                        RaisePropertyChanged("LjvEcfConfigList");
	                  }
	                }
	            }
                
                 #endregion
        #endregion
        
        #region ORM Metadata Map
        /// <summary>
        /// Create Maps used to do ObjectMapping (Source --> target) between business view entities and corresponding ORM entities
        /// </summary>
        /// <returns></returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {
            
            // The base maps are reused, so the LJV_ECF entry is extended in place if the base
            // already supplied one.
            List<EdmEntityMetaData> _MetaDataMaps = base.CreateMetaDataMaps();
            
            // Entries are matched on the qualified entity set name "SolsaDex.LJV_ECF", the same
            // name used when a missing entry is created below.
            var _MetaData = _MetaDataMaps.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_ECF").FirstOrDefault();

            if (_MetaData == null) {
                // A missing entry is created with CheckExistence = false and bound to the
                // SolsaDex.BM.LJV_ECF ORM type.
                _MetaData = new EdmEntityMetaData { CheckExistence= false,  EdmEntityType = typeof(SolsaDex.BM.LJV_ECF), QualifiedEntitySetName= "SolsaDex.LJV_ECF" };
                _MetaDataMaps.Add(_MetaData);
            }

            // Only ID_ECF is marked as a key, which matches the primary key declared in the
            // class-level publication attribute.
            _MetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ECF.ID_ECF", Source = "IdEcf", Target = "ID_ECF", TargetKeyName = "", NoUpdatable = false, IsKey=true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF", RelationPropertyName = "LJV_ECF" });
            _MetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ECF.MODELO", Source = "Modelo", Target = "MODELO", NoUpdatable = false, IsKey=false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF", RelationPropertyName = "LJV_ECF" });
            // CodigoLoja maps to the ID_LOJA column; the property name and the column name differ.
            _MetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ECF.ID_LOJA", Source = "CodigoLoja", Target = "ID_LOJA", NoUpdatable = false, IsKey=false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF", RelationPropertyName = "LJV_ECF" });
            _MetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ECF.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey=false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF", RelationPropertyName = "LJV_ECF" });
            _MetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ECF.MF_ADICIONAL", Source = "MfAdicional", Target = "MF_ADICIONAL", NoUpdatable = false, IsKey=false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF", RelationPropertyName = "LJV_ECF" });
            _MetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ECF.NUMERO_SERIE", Source = "NumeroSerie", Target = "NUMERO_SERIE", NoUpdatable = false, IsKey=false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF", RelationPropertyName = "LJV_ECF" });
            _MetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ECF.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", NoUpdatable = false, IsKey=false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF", RelationPropertyName = "LJV_ECF" });
            // TemporaryIdEcf and LjvEcfConfigList get no map, so only the eight data columns
            // listed here move between this entity and the ORM type.
            _MetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ECF.LX_STATUS_REGISTRO", Source = "LxStatusRegistro", Target = "LX_STATUS_REGISTRO", NoUpdatable = false, IsKey=false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF", RelationPropertyName = "LJV_ECF" });


            // The returned list holds the base maps plus the LJV_ECF entry carrying these property
            // maps.
            return _MetaDataMaps;
        }
        #endregion
    }
    
    
}
