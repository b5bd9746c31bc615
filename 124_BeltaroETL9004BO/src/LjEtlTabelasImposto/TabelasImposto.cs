/*
 * Defines a tax table entity over the TABELAS_IMPOSTO store table, keyed by a short code string,
 * for a domain service to publish and to narrow down during export queries. Each data property
 * setter runs the same sequence: compare, validate, raise changing, assign, raise changed.
 * CreateMetaDataMaps links five of the properties to store columns. FiltroRep and TabelaRep are
 * not in that map; their publication attributes derive them from expressions instead, and
 * OnSearching joins on that pair against repository rows when an Exporting search entry asks for
 * it. The VisualStateRule properties hold per-field UI state and stay out of serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
namespace Beltaro.ETL9004.BO.LjEtlTabelasImposto
{
    
    /// <summary>
    /// The publication view marks the entity as not updatable, with COD_TAB_IMPOSTO as its only
    /// primary key. The injected client-side GetIdentity snippet turns a null code into an empty
    /// string before the identity is used, just as the CodTabImposto getter does on the server
    /// side.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name="TabelasImposto")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlTabelasImpostoDomainService:LxStatusRegistro];CompositionHierarchy[TabelasImposto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[TABELAS_IMPOSTO];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "TABELAS_IMPOSTO.COD_TAB_IMPOSTO", IsUpdatable = false, EdmName="Beltaro.POS9531.EDM.POS9531")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codTabImposto == null) _codTabImposto =  String.Empty;")]
    public class TabelasImposto : Entity
    {
        #region Fields
        /// <summary>
        /// The code column is two characters (BeltaroStringLength(2)) and required. The setter's
        /// validation enforces these limits.
        /// </summary>
        private string _CodTabImposto;
        /// <summary>
        /// Every column-backed field except the code is nullable. A null here means the store
        /// column had no value, and each getter returns that null unchanged.
        /// </summary>
        private System.DateTime? _DataParaTransferencia;
        private string _DescTabImposto;
        private System.Int32? _Empresa;
        private System.Boolean? _Inativo;
        /// <summary>
        /// These two fields hold values built by the publication attributes, not read from a mapped
        /// column. For code "01", FiltroRep comes out as "COD_TAB_IMPOSTO=01" and TabelaRep as the
        /// constant "TABELAS_IMPOSTO".
        /// </summary>
        private string _FiltroRep;
        private string _TabelaRep;
        #endregion

        #region Properties 
        /// <summary>
        /// This is the only [Key] property and the only column mapped with IsKey true in
        /// CreateMetaDataMaps. Required and length-2 validation come from the Beltaro attributes.
        /// RoundtripOriginal sends the original value back with updates.
        /// </summary>
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_IMPOSTO.COD_TAB_IMPOSTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TABELAS_IMPOSTO.COD_TAB_IMPOSTO")]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name="CodTabImposto")]
		[XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Cod Tab Imposto", Order=1, Description = @"", GroupName = "", AutoGenerateField = true)]
        [Key()]
        [RoundtripOriginal()]   
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(2)]
        public string CodTabImposto 
        {
            get 
            { 
                // A null or empty field is read back as string.Empty, so callers never see null.
                // The getter writes the field directly, without ValidateProperty or change events,
                // so a read does not count as an edit.
                if ((this._CodTabImposto.IsNullOrEmpty()))
                {
                    this._CodTabImposto = string.Empty;
                }
                return _CodTabImposto; 
            }
            set 
            {
                // The setter compares against the raw field, not the normalized getter value. If
                // the field is still null and "" is assigned, "" != null is true, so validation
                // and both change events still run. ValidateProperty runs on the incoming value
                // before RaiseDataMemberChanging, so the field is assigned only once validation
                // has returned.
                if(_CodTabImposto != value)
                {
                    ValidateProperty("CodTabImposto", value);
                    RaiseDataMemberChanging("CodTabImposto");
                    _CodTabImposto = value; 
                    RaiseDataMemberChanged("CodTabImposto");

                }
            }
        }
        
        /// <summary>
        /// Holds a nullable date shown with the short "d" format in a date text box. Nothing in
        /// this class sets it; its value comes from the store mapping or from callers.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_IMPOSTO.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TABELAS_IMPOSTO.DATA_PARA_TRANSFERENCIA")]
        [DataMember(EmitDefaultValue = true, Name="DataParaTransferencia")]
		[XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Data Para Transferencia", Order=2, Description = @"", GroupName = "", AutoGenerateField = true)]
        [RoundtripOriginal()]   
        public System.DateTime? DataParaTransferencia 
        {
            get { return _DataParaTransferencia; }
            set 
            {
                // The lifted nullable comparison treats null == null as equal. Assigning null over
                // null, or the same instant again, raises no events.
                if(_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value; 
                    RaiseDataMemberChanged("DataParaTransferencia");

                }
            }
        }
        
        /// <summary>
        /// Optional description limited to 25 characters by BeltaroStringLength(25). Unlike the
        /// code, a null value is returned as null.
        /// </summary>
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_IMPOSTO.DESC_TAB_IMPOSTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TABELAS_IMPOSTO.DESC_TAB_IMPOSTO")]
        [DataMember(EmitDefaultValue = true, Name="DescTabImposto")]
		[XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Desc Tab Imposto", Order=3, Description = @"", GroupName = "", AutoGenerateField = true)]
        [RoundtripOriginal()]   
        [BeltaroStringLength(25)]
        public string DescTabImposto 
        {
            get { return _DescTabImposto; }
            set 
            {
                if(_DescTabImposto != value)
                {
                    ValidateProperty("DescTabImposto", value);
                    RaiseDataMemberChanging("DescTabImposto");
                    _DescTabImposto = value; 
                    RaiseDataMemberChanged("DescTabImposto");

                }
            }
        }
        
        /// <summary>
        /// A nullable int edited in a numeric text box, mapped to the EMPRESA column.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_IMPOSTO.EMPRESA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TABELAS_IMPOSTO.EMPRESA")]
        [DataMember(EmitDefaultValue = true, Name="Empresa")]
		[XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Empresa", Order=4, Description = @"", GroupName = "", AutoGenerateField = true)]
        [RoundtripOriginal()]   
        public System.Int32? Empresa 
        {
            get { return _Empresa; }
            set 
            {
                if(_Empresa != value)
                {
                    ValidateProperty("Empresa", value);
                    RaiseDataMemberChanging("Empresa");
                    _Empresa = value; 
                    RaiseDataMemberChanged("Empresa");

                }
            }
        }
        
        /// <summary>
        /// Bound to a checkbox but nullable, so it has three states: null, true and false. The
        /// setter treats a change between null and false as a real change.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_IMPOSTO.INATIVO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TABELAS_IMPOSTO.INATIVO")]
        [DataMember(EmitDefaultValue = true, Name="Inativo")]
		[XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Inativo", Order=5, Description = @"", GroupName = "", AutoGenerateField = true)]
        [RoundtripOriginal()]   
        public System.Boolean? Inativo 
        {
            get { return _Inativo; }
            set 
            {
                if(_Inativo != value)
                {
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value; 
                    RaiseDataMemberChanged("Inativo");

                }
            }
        }
        
        /// <summary>
        /// FunctionalPoint marks this field as not editable and excluded as a filter, yet it is
        /// also BeltaroRequired. Its value comes from the publication expression, and OnSearching
        /// uses it as half of the join key.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['COD_TAB_IMPOSTO=' + TABELAS_IMPOSTO.COD_TAB_IMPOSTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="\"COD_TAB_IMPOSTO=\" + TABELAS_IMPOSTO.COD_TAB_IMPOSTO")]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name="FiltroRep")]
		[XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"", Order=0, Description = @"", GroupName = "", AutoGenerateField = true)]
        [RoundtripOriginal()]   
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string FiltroRep 
        {
            get { return _FiltroRep; }
            set 
            {
                if(_FiltroRep != value)
                {
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value; 
                    RaiseDataMemberChanged("FiltroRep");

                }
            }
        }
        
        /// <summary>
        /// A constant publication expression always yields "TABELAS_IMPOSTO" here. OnSearching
        /// pairs it with FiltroRep to match repository rows whose TABELA column holds the same
        /// text.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['TABELAS_IMPOSTO']")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="\"TABELAS_IMPOSTO\"")]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name="TabelaRep")]
		[XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"", Order=0, Description = @"", GroupName = "", AutoGenerateField = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]   
        public string TabelaRep 
        {
            get { return _TabelaRep; }
            set 
            {
                if(_TabelaRep != value)
                {
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value; 
                    RaiseDataMemberChanged("TabelaRep");

                }
            }
        }
        #endregion
        /// <summary>
        /// Gets the base list of metadata maps and finds or creates the entry for
        /// "POS9531.TABELAS_IMPOSTO". It then appends one property map for each mapped column.
        /// FiltroRep and TabelaRep get no map because they have no column of their own.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            
           var mapList = base.CreateMetaDataMaps();
           
                // The lookup matches on the qualified entity set name. A base list that already
                // holds this entity is extended in place rather than given a second entry.
                var entityMap = mapList.Where(e => e.QualifiedEntitySetName == "POS9531.TABELAS_IMPOSTO").FirstOrDefault();
                if(entityMap == null)
                {
                    // A new map uses the generated TABELAS_IMPOSTO store type with CheckExistence
                    // set to false. It is added to the list before its properties are filled in,
                    // and the list keeps the reference, so later additions still show up.
                    entityMap = new EdmEntityMetaData{
                                  CheckExistence = false,
                                  EdmEntityType = typeof(TABELAS_IMPOSTO),
                                  QualifiedEntitySetName = "POS9531.TABELAS_IMPOSTO"
                    };
                    
                    mapList.Add(entityMap); 
                }
        
        
                    
                    // The property maps are appended without checking whether the entry already
                    // holds a map for the same Source.
                    entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{
                                                       Source = "Empresa",
                                                       Target = "EMPRESA",
                                                       IsKey = false,
                                                       IsFK = false,
                                                       QualifiedEntitySetName = "POS9531.TABELAS_IMPOSTO",
                                                       RelationPropertyName = "TABELAS_IMPOSTO"
                    });
                    
                    entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{
                                                       Source = "Inativo",
                                                       Target = "INATIVO",
                                                       IsKey = false,
                                                       IsFK = false,
                                                       QualifiedEntitySetName = "POS9531.TABELAS_IMPOSTO",
                                                       RelationPropertyName = "TABELAS_IMPOSTO"
                    });
                    
                    // Only this map sets IsKey to true, matching the single [Key] attribute and
                    // the view's PrimaryKeys.
                    entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{
                                                       Source = "CodTabImposto",
                                                       Target = "COD_TAB_IMPOSTO",
                                                       TargetKeyName = @"",
                                                       IsKey = true,
                                                       IsFK = false,
                                                       QualifiedEntitySetName = "POS9531.TABELAS_IMPOSTO",
                                                       RelationPropertyName = "TABELAS_IMPOSTO"
                    });
                    
                    entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{
                                                       Source = "DescTabImposto",
                                                       Target = "DESC_TAB_IMPOSTO",
                                                       IsKey = false,
                                                       IsFK = false,
                                                       QualifiedEntitySetName = "POS9531.TABELAS_IMPOSTO",
                                                       RelationPropertyName = "TABELAS_IMPOSTO"
                    });
                    
                    entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{
                                                       Source = "DataParaTransferencia",
                                                       Target = "DATA_PARA_TRANSFERENCIA",
                                                       IsKey = false,
                                                       IsFK = false,
                                                       QualifiedEntitySetName = "POS9531.TABELAS_IMPOSTO",
                                                       RelationPropertyName = "TABELAS_IMPOSTO"
                    });
            


            // Returns the same list object received from the base call, now with the extra entries
            // added.
            return mapList;
        }

        #region Methods

        /// <summary>
        /// Adds no behavior of its own. Every property change notification, including those from
        /// the rule properties, goes straight to the base Entity handling.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }
        
        /// <summary>
        /// OnAfterAdd and OnBeforeDelete are hooks with empty bodies, so adding or deleting an
        /// entity runs no extra logic here.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        public void OnBeforeDelete()
        {
        }        
        /// <summary>
        /// Always null. The ignore attributes keep it out of both DataContract and XML
        /// serialization.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl { get { return null; } }
        #endregion

        #region Rules
        
        /// <summary>
        /// One visual state rule per data property. These fields are never serialized, and nothing
        /// in this class assigns them, so they start out null.
        /// </summary>
        private VisualStateRule _CodTabImpostoStateRule;
        
        private VisualStateRule _DataParaTransferenciaStateRule;
        
        private VisualStateRule _DescTabImpostoStateRule;
        
        private VisualStateRule _EmpresaStateRule;
        
        private VisualStateRule _InativoStateRule;
        
        private VisualStateRule _FiltroRepStateRule;
        
        private VisualStateRule _TabelaRepStateRule;

        /// <summary>
        /// Each rule setter raises only RaisePropertyChanged and skips ValidateProperty and the
        /// RaiseDataMember pair. Changing a rule therefore goes through no validation and is not
        /// announced as a data member change.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]        
        public VisualStateRule CodTabImpostoStateRule
        {
            get { return _CodTabImpostoStateRule; }
            set
            {
                if (_CodTabImpostoStateRule != value)
                {
                    _CodTabImpostoStateRule = value;
                    RaisePropertyChanged("CodTabImpostoStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore()]        
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get { return _DataParaTransferenciaStateRule; }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore()]        
        public VisualStateRule DescTabImpostoStateRule
        {
            get { return _DescTabImpostoStateRule; }
            set
            {
                if (_DescTabImpostoStateRule != value)
                {
                    _DescTabImpostoStateRule = value;
                    RaisePropertyChanged("DescTabImpostoStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore()]        
        public VisualStateRule EmpresaStateRule
        {
            get { return _EmpresaStateRule; }
            set
            {
                if (_EmpresaStateRule != value)
                {
                    _EmpresaStateRule = value;
                    RaisePropertyChanged("EmpresaStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore()]        
        public VisualStateRule InativoStateRule
        {
            get { return _InativoStateRule; }
            set
            {
                if (_InativoStateRule != value)
                {
                    _InativoStateRule = value;
                    RaisePropertyChanged("InativoStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore()]        
        public VisualStateRule FiltroRepStateRule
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

        [IgnoreDataMember]
        [XmlIgnore()]        
        public VisualStateRule TabelaRepStateRule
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
        
        /// <summary>
        /// Narrows the query passed in by reference and returns nothing. Without an Exporting
        /// search entry, or with its CARGA value true, searchDefinition is left exactly as
        /// received.
        /// </summary>
        public static void OnSearching(ref IQueryable<TabelasImposto> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {

            // The store context is read from the query's Context property and cast with "as", so
            // it is null if the context is some other type. Only the export join branch below uses
            // it.
            var pos = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
            // A null searchList is treated as an empty list, so expEntity is then null and no
            // filter is applied. When several Exporting entries exist, only the first one is used.
            var expEntity = (searchList ?? new List<EntitySearch>()).Where(e => e.EntityName == "Exporting").FirstOrDefault();
            bool isCarga = false;
            int take = 0;
            if(!expEntity.IsNullOrEmpty()) 
            { 
                // These are unboxing casts, so the stored values must be exactly a bool and an
                // int. take stays 0 unless an Exporting entry supplies PAGINACAO_TAKE.
                isCarga = (bool)expEntity.GetExpressionValue("CARGA");
                take = (int)expEntity.GetExpressionValue("PAGINACAO_TAKE");
            }
            // The incremental path applies when an Exporting entry exists and CARGA is false.
            // DATA_HORA_CRIACAO and VERSAO are read only in this branch and must unbox to DateTime
            // and string.
            if(!expEntity.IsNullOrEmpty() && !isCarga)
            {
                var dtHrLeituraRepositorio = (DateTime)expEntity.GetExpressionValue("DATA_HORA_CRIACAO");
                var versao = (string)expEntity.GetExpressionValue("VERSAO");
                // Repository rows are kept when TABELA is "TABELAS_IMPOSTO", creation time is at
                // or before the read timestamp, and VERSAO matches. They are ordered by ID,
                // grouped into distinct (FILTRO, TABELA) pairs, and then only take pairs are kept.
                // An inner join on FiltroRep and TabelaRep keeps just the entities whose pair
                // survived. For example, rows with FILTRO "COD_TAB_IMPOSTO=01" twice and
                // "COD_TAB_IMPOSTO=02" once form two pairs. With take 2, entities 01 and 02
                // remain; with take 0, no pairs survive and the query returns nothing.
                searchDefinition = searchDefinition.Join(
                        pos.LJ_ETL_REPOSITORIO
                        .Where(entityA0 => ((entityA0.TABELA == "TABELAS_IMPOSTO") && (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio)) && (entityA0.VERSAO == versao))
                        .OrderBy(entityA0 => entityA0.ID)
                        .GroupBy(entityA0 => new { 
                                         FiltroRep = entityA0.FILTRO, 
                                         TabelaRep = entityA0.TABELA}).Select(rg0 => new
                                         {
                                             FILTRO = rg0.Key.FiltroRep, 
                                             TABELA = rg0.Key.TabelaRep})
                        .Take(take), 
                        entity0 => new { 
                                         FiltroRep = entity0.FiltroRep, 
                                         TabelaRep = entity0.TabelaRep}, 
                        entity1 => new { 
                                         FiltroRep = entity1.FILTRO, 
                                         TabelaRep = entity1.TABELA}, 
                        (entity0, entity1) => entity0);
            }
        }
        #endregion
        
    }
}
