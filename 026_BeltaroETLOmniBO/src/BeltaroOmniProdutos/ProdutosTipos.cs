/*
 * Maps rows of the PRODUTOS_TIPOS entity set in the Omni_Stage_ERP model to a read-only entity
 * with seven serializable data properties. Each data setter returns early on an unchanged value;
 * otherwise it validates, then raises changing and changed notifications around the write.
 * OnSearchingReplacement builds the base query and computes FiltroRep and TabelaRep for each row.
 * OnSearching then narrows that query when the search list holds an "Exporting" entry, joining it
 * against the LJ_ETL_REPOSITORIO log. CreateMetaDataMaps tells the base class which columns five
 * of the properties come from, and the trailing StateRule properties hold per-field display rules.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Omni.Stage.ERP.EDM;
using Beltaro.Tools;


namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
    /// <summary>
    /// Read-only publication view over PRODUTOS_TIPOS. Its key is ID_BELTARO plus TIPO_PRODUTO. The
    /// injected client code gives TipoProduto the same empty-string default as the server getter.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "ProdutosTipos")]
    [BeltaroPublicationView(PrimaryKeys = "PRODUTOS_TIPOS.ID_BELTARO,PRODUTOS_TIPOS.TIPO_PRODUTO", IsUpdatable = false, EdmName = "Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP")]
    [InjectClientsideCode("GetIdentity", @"
            if (_tipoProduto == null) _tipoProduto =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[BeltaroOmniProdutosDomainService:LxStatusOmni];CompositionHierarchy[ProdutosTipos];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PRODUTOS_TIPOS];EdmParentEntityName[];IsIQueryable[true]")]
    public class ProdutosTipos : Beltaro.Data.Entity
    {
        #region Primitive Properties

        /// <summary>
        /// Backing field for COD_TIPO_PRODUTO; the attributes require a value and cap its length at
        /// 2 characters.
        /// </summary>
        private string _CodTipoProduto;
        [Display(Name = @"Cod Tipo Produto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [Editable(true)]        
        [DataMember(IsRequired = true, Name = "CodTipoProduto", EmitDefaultValue = true)]

        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(2)]
        [RoundtripOriginal()]        
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TIPOS.COD_TIPO_PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_TIPOS.COD_TIPO_PRODUTO")]
        public string CodTipoProduto
        {
            get { return _CodTipoProduto; }
            set
            {
                // An assignment equal to the current value returns here, so it neither validates
                // nor raises any notification.
                if (_CodTipoProduto != value)
                {
                    // Validation gets the incoming value before anything changes; the changing
                    // event is raised while the field still holds the old value, and the changed
                    // event after the write, so listeners of each see the matching state.
                    ValidateProperty("CodTipoProduto",value);                                                            
                    RaiseDataMemberChanging("CodTipoProduto");
                    _CodTipoProduto = value;
                    RaiseDataMemberChanged("CodTipoProduto");
                }
            }
        }

        /// <summary>
        /// Nullable date; its attributes allow null and give the short date format "d" for display.
        /// </summary>
        private System.Nullable<System.DateTime> _Dataparatransferencia;
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TIPOS.Data_para_transferencia]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_TIPOS.Data_para_transferencia")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Data para transferencia", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(Name = "Dataparatransferencia", EmitDefaultValue = true)]
        public System.Nullable<System.DateTime> Dataparatransferencia
        {
            get { return _Dataparatransferencia; }
            set
            {
                // Lifted comparison on Nullable: assigning null to a field already null is a
                // no-op, while null to any date, or any date to null, counts as a change.
                if (_Dataparatransferencia != value)
                {
                    ValidateProperty("Dataparatransferencia",value);                                                            
                    RaiseDataMemberChanging("Dataparatransferencia");
                    _Dataparatransferencia = value;
                    RaiseDataMemberChanged("Dataparatransferencia");
                }
            }
        }

        /// <summary>
        /// Nullable integer mapped to ID_ATRIBUTO; it is not part of the key.
        /// </summary>
        private System.Nullable<int> _IdAtributo;
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_TIPOS.ID_ATRIBUTO")]
        [DataMember(Name = "IdAtributo", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = @"Id Atributo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]        
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TIPOS.ID_ATRIBUTO]")]
        public System.Nullable<int> IdAtributo
        {
            get { return _IdAtributo; }
            set
            {
                if (_IdAtributo != value)
                {
                    ValidateProperty("IdAtributo",value);                                                            
                    RaiseDataMemberChanging("IdAtributo");
                    _IdAtributo = value;
                    RaiseDataMemberChanged("IdAtributo");
                }
            }
        }

        /// <summary>
        /// First key half, mapped to ID_BELTARO; as a plain int it reads 0 until OnAfterAdd or the
        /// query projection sets it.
        /// </summary>
        private int _PrefixoErpOrigem;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_TIPOS.ID_BELTARO")]
        [Display(Name = @"Id Beltaro", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [DataMember(IsRequired = true, Name = "PrefixoErpOrigem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]        
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TIPOS.ID_BELTARO]")]
        public int PrefixoErpOrigem
        {
            get { return _PrefixoErpOrigem; }
            set
            {
                // Same early-return rule; setting 0 on a fresh instance is therefore a no-op,
                // since the field already starts at 0.
                if (_PrefixoErpOrigem != value)
                {
                    ValidateProperty("PrefixoErpOrigem",value);                                                            
                    RaiseDataMemberChanging("PrefixoErpOrigem");
                    _PrefixoErpOrigem = value;
                    RaiseDataMemberChanged("PrefixoErpOrigem");
                }
            }
        }

        /// <summary>
        /// Second key half, mapped to TIPO_PRODUTO and capped at 25 characters; it also feeds the
        /// FiltroRep value built by OnSearchingReplacement.
        /// </summary>
        private string _TipoProduto;
        [BeltaroStringLength(25)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [RoundtripOriginal()]        
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TIPOS.TIPO_PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_TIPOS.TIPO_PRODUTO")]
        [Key()]
        [DataMember(IsRequired = true, Name = "TipoProduto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Tipo Produto", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string TipoProduto
        {
            get 
            {
                // When this check passes, the getter overwrites the field directly, bypassing the
                // setter, so the normalisation runs no validation and raises no change
                // notification.
                if ((_TipoProduto.IsNullOrEmpty()))
                {
                    _TipoProduto = string.Empty;
                }
                return _TipoProduto; 
            }
            set
            {
                // The comparison uses the raw field: on a fresh instance with a null field,
                // assigning "" counts as a change, but once the getter has stored "", assigning ""
                // is a no-op.
                if (_TipoProduto != value)
                {
                    ValidateProperty("TipoProduto",value);                                                            
                    RaiseDataMemberChanging("TipoProduto");
                    _TipoProduto = value;
                    RaiseDataMemberChanged("TipoProduto");
                }
            }
        }

        /// <summary>
        /// Replication filter text; per its EdmKey it is "TIPO_PRODUTO=" followed by the type, e.g.
        /// type "ACABADO" gives "TIPO_PRODUTO=ACABADO", which is the form OnSearching matches
        /// against the log's FILTRO column.
        /// </summary>
        private string _FiltroRep;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"TIPO_PRODUTO=\" + PRODUTOS_TIPOS.TIPO_PRODUTO")]
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['TIPO_PRODUTO=' + PRODUTOS_TIPOS.TIPO_PRODUTO]")]
        public string FiltroRep
        {
            get { return _FiltroRep; }
            set
            {
                if (_FiltroRep != value)
                {
                    ValidateProperty("FiltroRep",value);                                                            
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        /// <summary>
        /// Replication table name; OnSearchingReplacement assigns "OMNI_PRODUTOS_TIPOS" to every
        /// row, and that assigned value is what OnSearching compares with the log's TABELA column.
        /// </summary>
        private string _TabelaRep;
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PRODUTOS_TIPOS']")]
        [RoundtripOriginal()]
        [Display(Name = @"", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]        
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"PRODUTOS_TIPOS\"")]
        public string TabelaRep
        {
            get { return _TabelaRep; }
            set
            {
                if (_TabelaRep != value)
                {
                    ValidateProperty("TabelaRep",value);                                                            
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }         

        #endregion


        #region Metadata Maps
        /// <summary>
        /// Extends the base list of entity metadata with the PRODUTOS_TIPOS set and appends one
        /// column map per persisted property.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
           
            List<EdmEntityMetaData> result = base.CreateMetaDataMaps();
            // Reuses an entry for this set if the base already supplied one, so the set appears
            // once; the property maps below are appended to whatever that entry already holds.
            EdmEntityMetaData entity = result.Where(e => e.QualifiedEntitySetName == "Omni_Stage_ERP.PRODUTOS_TIPOS").FirstOrDefault();
            if (entity == null)
            {
                entity = new EdmEntityMetaData();
                // A newly created entry is bound to the PRODUTOS_TIPOS entity type and has its
                // existence check switched on.
                entity.CheckExistence = true;
                entity.EdmEntityType = typeof(PRODUTOS_TIPOS);
                entity.QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TIPOS";
                result.Add(entity);
            }
            
            // ID_BELTARO and TIPO_PRODUTO are both flagged as keys, matching the two primary keys
            // declared on the class.
            entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrefixoErpOrigem", Target = "ID_BELTARO",  TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TIPOS", RelationPropertyName = "PRODUTOS_TIPOS" });
            // Non-key columns carry no TargetKeyName, unlike the two key maps.
            entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdAtributo", Target = "ID_ATRIBUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TIPOS", RelationPropertyName = "PRODUTOS_TIPOS" });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoProduto", Target = "TIPO_PRODUTO",  TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TIPOS", RelationPropertyName = "PRODUTOS_TIPOS" });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodTipoProduto", Target = "COD_TIPO_PRODUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TIPOS", RelationPropertyName = "PRODUTOS_TIPOS" });
            // Only five properties get a column map; FiltroRep and TabelaRep are computed in the
            // query projection and have no column of their own here.
            entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Dataparatransferencia", Target = "Data_para_transferencia", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TIPOS", RelationPropertyName = "PRODUTOS_TIPOS" });

            // Returns the base list itself, now holding this entity's entry and maps.
            return result;
        }
        #endregion

        #region Extensibility Method

        /// <summary>
        /// Called when property changed.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {

            // Adds no logic of its own; notifications go straight to the base handler.
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Receives the query by reference and may replace it; with no "Exporting" entry in the
        /// search list the query is returned untouched.
        /// </summary>
        public static void OnSearching(ref IQueryable<ProdutosTipos> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // The data context is read reflectively from the query's "Context" property; the
            // export join below needs it for access to LJ_ETL_REPOSITORIO.
            ExtendedOmni_Stage_ERP context = searchDefinition.GetPropertyValue("Context") as ExtendedOmni_Stage_ERP;            
            // Only the first entry named "Exporting" is used; any later ones are ignored.
            EntitySearch entityExports = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            int take = 0;
            if (!entityExports.IsNullOrEmpty())
            {                
                // Page size of the export; the direct cast requires the stored value to be a boxed
                // int, otherwise the cast throws.
                take = (int)entityExports.GetExpressionValue("PAGINACAO_TAKE", 1);
            }
           
            // Same condition as the block above, so take is always set from PAGINACAO_TAKE
            // whenever the join below uses it.
            if (!entityExports.IsNullOrEmpty())
            {
                // Cut-off timestamp and version come from the same entry, and the direct casts
                // require them to be a DateTime and a string.
                var dtHrLeituraRepositorio = (DateTime)entityExports.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                var versao = (string)entityExports.GetExpressionValue("VERSAO", 1);
                // Export filter. It keeps only the rows whose FiltroRep and TabelaRep match an
                // entry in the LJ_ETL_REPOSITORIO log. That entry must be for table
                // OMNI_PRODUTOS_TIPOS, created at or before the cut-off, and for the requested
                // version. The log rows are grouped by filter and table. Repeated log
                // entries for the same key therefore yield one match, whatever their ID_ETL_TIPO.
                searchDefinition = from entity0 in searchDefinition
                                   join entity1 in (from entityA0 in context.LJ_ETL_REPOSITORIO
                                                    where entityA0.TABELA == "OMNI_PRODUTOS_TIPOS"
                                                          && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio 
                                                          && entityA0.VERSAO == versao
                                                    orderby entityA0.ID
                                                    group entityA0 by new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA } into rg0
                                                    select new
                                                    {
                                                        // Take(take) limits distinct filter/table pairs, not
                                                        // entity rows: with take 500 at most 500 pairs join,
                                                        // and one pair can match several rows that share a
                                                        // TipoProduto but differ in PrefixoErpOrigem.
                                                        FILTRO = rg0.Key.FiltroRep,
                                                        TABELA = rg0.Key.TabelaRep
                                                    })
                                    .Take(take)
                                    on new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep } equals new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }
                                   where entity1.TABELA == entity0.TabelaRep                                   
                                   select entity0;
            }
        }
        /// <summary>
        /// Builds the base search query: the dynamic filter string and its parameters are applied
        /// to PRODUTOS_TIPOS, results are ordered by TIPO_PRODUTO, and each row is projected into a
        /// new entity; the query is only composed here, not run.
        /// </summary>
        public static IQueryable<ProdutosTipos> OnSearchingReplacement(Omni_Stage_ERP context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            IQueryable<ProdutosTipos> result = from entity0 in context.PRODUTOS_TIPOS.Where(dynQuery, parameters.ToArray())
                                               orderby entity0.TIPO_PRODUTO
                                               select new ProdutosTipos()
                                               {
                                                   // Persisted columns are copied one to one, while
                                                   // FiltroRep and TabelaRep are derived per row so the
                                                   // export join in OnSearching has matching keys.
                                                   CodTipoProduto = entity0.COD_TIPO_PRODUTO,
                                                   Dataparatransferencia = entity0.Data_para_transferencia,
                                                   IdAtributo = entity0.ID_ATRIBUTO,
                                                   PrefixoErpOrigem = entity0.ID_BELTARO,
                                                   TipoProduto = entity0.TIPO_PRODUTO,
                                                   FiltroRep = "TIPO_PRODUTO=" + entity0.TIPO_PRODUTO,
                                                   TabelaRep = "OMNI_PRODUTOS_TIPOS",
                                               };
            // The caller receives a still-composable IQueryable, which OnSearching can go on to
            // narrow.
            return result;
        }

        /// <summary>
        /// The value goes through the public setter, so validation and change notifications fire.
        /// Worked case: if the first four bytes read as -5 (0xFFFFFFFB), the mask gives 0x7FFFFFFB
        /// = 2147483643; the result always lies in 0..int.MaxValue, 0 included, and no check
        /// against existing keys happens here.
        /// </summary>
        public void OnAfterAdd()
        {
            // Gives a new row a random identifier taken from the first four bytes of a new GUID.
            // The sign bit of that number is masked off.
            PrefixoErpOrigem = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Always returns null, and it is excluded from both XML and data-contract serialization.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get { return null; }
        }

        /// <summary>
        /// Per-field display rule; unlike the data properties, these setters skip validation and
        /// raise only a plain property-changed notification after the write.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CodTipoProdutoStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CodTipoProdutoStateRule
        {
            // Stays null until set; the attributes keep it out of serialization, so it never
            // leaves this instance.
            get { return _CodTipoProdutoStateRule; }
            set
            {
                if (_CodTipoProdutoStateRule != value)
                {
                    _CodTipoProdutoStateRule = value;
                    RaisePropertyChanged("CodTipoProdutoStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the transfer date field; same early-return-on-equal setter as the other
        /// rules.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DataparatransferenciaStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataparatransferenciaStateRule
        {
            get { return _DataparatransferenciaStateRule; }
            set
            {
                if (_DataparatransferenciaStateRule != value)
                {
                    _DataparatransferenciaStateRule = value;
                    RaisePropertyChanged("DataparatransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for IdAtributo; a change raises PropertyChanged under the rule's own name,
        /// not under the data property's name.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IdAtributoStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IdAtributoStateRule
        {
            get { return _IdAtributoStateRule; }
            set
            {
                if (_IdAtributoStateRule != value)
                {
                    _IdAtributoStateRule = value;
                    RaisePropertyChanged("IdAtributoStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the key field PrefixoErpOrigem, which is also the value OnAfterAdd
        /// fills.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _PrefixoErpOrigemStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule PrefixoErpOrigemStateRule
        {
            get { return _PrefixoErpOrigemStateRule; }
            set
            {
                if (_PrefixoErpOrigemStateRule != value)
                {
                    _PrefixoErpOrigemStateRule = value;
                    RaisePropertyChanged("PrefixoErpOrigemStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for TipoProduto, the second key field.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _TipoProdutoStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule TipoProdutoStateRule
        {
            get { return _TipoProdutoStateRule; }
            set
            {
                if (_TipoProdutoStateRule != value)
                {
                    _TipoProdutoStateRule = value;
                    RaisePropertyChanged("TipoProdutoStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the computed FiltroRep field.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule FiltroRepStateRule
        {
            get { return _FiltroRepStateRule; }
            set
            {
                if (_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the computed TabelaRep field; like every rule here it is ignored by XML
        /// and data-contract serialization.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule TabelaRepStateRule
        {
            get { return _TabelaRepStateRule; }
            set
            {
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        #endregion

    }
}
