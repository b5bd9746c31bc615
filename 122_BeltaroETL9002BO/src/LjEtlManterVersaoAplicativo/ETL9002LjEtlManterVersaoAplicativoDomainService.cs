/*
 * Defines the ParametrosLoja entity, identified by its two key properties CodigoFilial and
 * Parametro, and a small provider that hands out one domain service object. Each data property
 * setter acts only when the new value differs from the stored one: it validates the value, raises
 * a changing event, stores the value, then raises a changed event. The parent Parametros link and
 * the five visual state rule properties raise only a property-changed notification.
 * CreateMetaDataMaps extends the base metadata list with an entry for the POS9502.PARAMETROS_LOJA
 * entity set and maps each data property to its column, marking the two key columns. The provider
 * returns the instance given to its constructor for every request.
 */
namespace Beltaro.ETL9002.BO.LjEtlManterVersaoAplicativo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.Xml.Serialization;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.POS9502.EDM;
    using Beltaro.Tools;

    // Entities

    #region ParametrosLoja
    
    /// <summary>
    /// FunctionalPoint[ ]
    /// ClassDescription[ ]
    /// DisplayName[]
    /// SizeGridConfigurations[]
    /// ReplicationKey[]
    /// CompositionHierarchy[]
    /// IsOlap[false]
    /// IsAggregationView[false]
    /// ForceAggregationPaging[false]
    /// HasLocalResultEntityAdapters[false]
    /// LoadDetailsOnDemand[true]
    /// TemporaryKeyName[]
    /// ReadOnly[false]
    /// SubQueryInfo[Select 1 From PARAMETROS_LOJA as #Alias#  where #Alias#.PARAMETRO == #ParentAlias#.PARAMETRO]
    /// EdmEntityName[PARAMETROS_LOJA]
    /// EdmParentEntityName[PARAMETROS]
    /// IsIQueryable[true]
    /// </summary>
    [Serializable()]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From PARAMETROS_LOJA as #Alias#  where #Alias#.PARAMETRO == #ParentAlias#.PARAMETRO];EdmEntityName[PARAMETROS_LOJA];EdmParentEntityName[PARAMETROS];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name="ParametrosLoja")]
    [BeltaroPublicationView(PrimaryKeys="PARAMETROS_LOJA.CODIGO_FILIAL,PARAMETROS_LOJA.PARAMETRO", IsUpdatable=false, EdmName="Beltaro.POS9502.EDM.POS9502")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_parametro == null) _parametro =  String.Empty;")]
    public class ParametrosLoja : Entity
    {
        /// <summary>
        /// Backing store for the first key; the getter may overwrite it with String.Empty, so
        /// reading the property can change this field.
        /// </summary>
        private string _CodigoFilial;
        private DateTime? _DataParaTransferencia;
        private string _Parametro;
        /// <summary>
        /// A plain bool with no nullable form, so a new entity starts with false here until the
        /// setter assigns a value.
        /// </summary>
        private Boolean _PermiteAlterarNaLoja;
        /// <summary>
        /// Unlike the two key fields, this one is never normalised by its getter and can be
        /// returned as null.
        /// </summary>
        private string _ValorAtual;
        /// <summary>
        /// Set only through the Parametros property; the Association attribute ties it to this
        /// entity through the shared Parametro value.
        /// </summary>
        private Parametros _Parametros; // Parent <EntityRef> 
        /// <summary>
        /// The five rule fields hold visual state for single properties and are never serialised,
        /// because their properties carry IgnoreDataMember and XmlIgnore.
        /// </summary>
        private VisualStateRule _CodigoFilialStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _ParametroStateRule;
        private VisualStateRule _PermiteAlterarNaLojaStateRule;
        private VisualStateRule _ValorAtualStateRule;

        #region Primitive Properties

        /// <summary>
        /// Precision[6:0]
        /// IsEditable[true]
        /// CustomMediaTable[]
        /// IsAutomaticSequency[true]
        /// IsNull[false]
        /// DomainName[]
        /// KpiName[]
        /// KpiRelatedAttribute[]
        /// DefaultValue[]
        /// DataFormatString[]
        /// OrderByOrientation[Ascending]
        /// OrderBySequence[-1]
        /// AggregationFunction[None]
        /// ObjectClass[TextBox]
        /// ConnectedField[]
        /// Mask[]
        /// MaskType[]
        /// ExcludedAsFilter[false]
        /// FilterDataKey[PARAMETROS_LOJA.CODIGO_FILIAL]
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS_LOJA.CODIGO_FILIAL")]
        [DataMember(IsRequired = true, Name="CodigoFilial", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroStringLength(6)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Key()]
        [RoundtripOriginal()]
        [Editable(true)]
        [Display(Name="Codigo Filial", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA.CODIGO_FILIAL]")]
        public string CodigoFilial
        {
            get
            {
                // Normalises null as well as empty to String.Empty on read, so callers and key
                // comparisons never see null for the branch code; for example, a fresh entity
                // returns "" and its field is then "".
                if (_CodigoFilial.IsNullOrEmpty())
                {
                    _CodigoFilial = String.Empty;
                }
                return _CodigoFilial;
            }
            set
            {
                // String != compares contents, so assigning an equal string raises no events and
                // skips validation; assigning null over a never-read null field also does nothing.
                if (this._CodigoFilial != value)
                {
                    // Validation runs before any event and before the write, so the field is
                    // written only after ValidateProperty returns.
                    ValidateProperty("CodigoFilial", value);
                    // The changing event is raised while the field still holds the old value, and
                    // the changed event after the write, so listeners see the old value before and
                    // the new value after.
                    RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// Precision[10:0]
        /// IsEditable[true]
        /// CustomMediaTable[]
        /// IsAutomaticSequency[false]
        /// IsNull[true]
        /// DomainName[]
        /// KpiName[]
        /// KpiRelatedAttribute[]
        /// DefaultValue[]
        /// DataFormatString[d]
        /// OrderByOrientation[Ascending]
        /// OrderBySequence[-1]
        /// AggregationFunction[None]
        /// ObjectClass[DateTimeTextBox]
        /// ConnectedField[]
        /// Mask[]
        /// MaskType[]
        /// ExcludedAsFilter[false]
        /// FilterDataKey[PARAMETROS_LOJA.DATA_PARA_TRANSFERENCIA]
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS_LOJA.DATA_PARA_TRANSFERENCIA")]
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        [Display(Name="Data Para Transferencia", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA.DATA_PARA_TRANSFERENCIA]")]
        public DateTime? DataParaTransferencia
        {
            get
            {
                // Returns the stored nullable date as is; null stays null.
                return _DataParaTransferencia;
            }
            set
            {
                // Lifted != on DateTime?: two nulls count as equal and cause no events, while null
                // against a date, or two different dates, are unequal and run the full
                // validate-notify-store sequence.
                if (this._DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// Precision[25:0]
        /// IsEditable[true]
        /// CustomMediaTable[]
        /// IsAutomaticSequency[false]
        /// IsNull[false]
        /// DomainName[]
        /// KpiName[]
        /// KpiRelatedAttribute[]
        /// DefaultValue[]
        /// DataFormatString[]
        /// OrderByOrientation[Ascending]
        /// OrderBySequence[-1]
        /// AggregationFunction[None]
        /// ObjectClass[TextBox]
        /// ConnectedField[]
        /// Mask[]
        /// MaskType[]
        /// ExcludedAsFilter[false]
        /// FilterDataKey[PARAMETROS_LOJA.PARAMETRO]
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS_LOJA.PARAMETRO")]
        [DataMember(IsRequired = true, Name="Parametro", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroStringLength(25)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Key()]
        [RoundtripOriginal()]
        [Editable(true)]
        [Display(Name="Parametro", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA.PARAMETRO]")]
        public string Parametro
        {
            get
            {
                // Same read-time normalisation as CodigoFilial: a null or empty parameter name is
                // stored back as String.Empty before it is returned.
                if (_Parametro.IsNullOrEmpty())
                {
                    _Parametro = String.Empty;
                }
                return _Parametro;
            }
            set
            {
                // Parametro is the second key and also the value the Association uses to match the
                // parent Parametros, so changing it goes through the same validated path as every
                // other data property.
                if (this._Parametro != value)
                {
                    ValidateProperty("Parametro", value);
                    RaiseDataMemberChanging("Parametro");
                    this._Parametro = value;
                    RaiseDataMemberChanged("Parametro");
                }
            }
        }

        /// <summary>
        /// Precision[0:0]
        /// IsEditable[true]
        /// CustomMediaTable[]
        /// IsAutomaticSequency[false]
        /// IsNull[false]
        /// DomainName[]
        /// KpiName[]
        /// KpiRelatedAttribute[]
        /// DefaultValue[]
        /// DataFormatString[]
        /// OrderByOrientation[Ascending]
        /// OrderBySequence[-1]
        /// AggregationFunction[None]
        /// ObjectClass[CheckBox]
        /// ConnectedField[]
        /// Mask[]
        /// MaskType[]
        /// ExcludedAsFilter[false]
        /// FilterDataKey[PARAMETROS_LOJA.PERMITE_ALTERAR_NA_LOJA]
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS_LOJA.PERMITE_ALTERAR_NA_LOJA")]
        [DataMember(IsRequired = true, Name="PermiteAlterarNaLoja", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [RoundtripOriginal()]
        [Editable(true)]
        [Display(Name="Permite Alterar Na Loja", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA.PERMITE_ALTERAR_NA_LOJA]")]
        public Boolean PermiteAlterarNaLoja
        {
            get
            {
                // Returns the stored flag; false both when it was set false and when it was never
                // set.
                return _PermiteAlterarNaLoja;
            }
            set
            {
                // A bool comparison, so only a real flip from true to false or back raises the
                // events.
                if (this._PermiteAlterarNaLoja != value)
                {
                    ValidateProperty("PermiteAlterarNaLoja", value);
                    RaiseDataMemberChanging("PermiteAlterarNaLoja");
                    this._PermiteAlterarNaLoja = value;
                    RaiseDataMemberChanged("PermiteAlterarNaLoja");
                }
            }
        }

        /// <summary>
        /// Precision[100:0]
        /// IsEditable[true]
        /// CustomMediaTable[]
        /// IsAutomaticSequency[false]
        /// IsNull[false]
        /// DomainName[]
        /// KpiName[]
        /// KpiRelatedAttribute[]
        /// DefaultValue[]
        /// DataFormatString[]
        /// OrderByOrientation[Ascending]
        /// OrderBySequence[-1]
        /// AggregationFunction[None]
        /// ObjectClass[TextBox]
        /// ConnectedField[]
        /// Mask[]
        /// MaskType[]
        /// ExcludedAsFilter[false]
        /// FilterDataKey[PARAMETROS_LOJA.VALOR_ATUAL]
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS_LOJA.VALOR_ATUAL")]
        [DataMember(IsRequired = true, Name="ValorAtual", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroStringLength(100)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [RoundtripOriginal()]
        [Editable(true)]
        [Display(Name="Valor Atual", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA.VALOR_ATUAL]")]
        public string ValorAtual
        {
            get
            {
                // Returns the raw field, so a value never assigned comes back as null even though
                // the property is marked required.
                return _ValorAtual;
            }
            set
            {
                // Same sequence as the other data setters, so writing the current text again
                // raises nothing.
                if (this._ValorAtual != value)
                {
                    ValidateProperty("ValorAtual", value);
                    RaiseDataMemberChanging("ValorAtual");
                    this._ValorAtual = value;
                    RaiseDataMemberChanged("ValorAtual");
                }
            }
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// OrderSequence[Parametros._orderSequence]
        /// DisplayOrder[-1 + Ascending]
        /// AllowMultipleSelection[true]
        /// AllowColumnNavigation[true]
        /// AssociatedContainerName[]
        /// LookUpDataKeyConfiguration[Parametro]
        /// LookUpContextFieldMappingConfiguration[]
        /// </summary>
        [DataMember(Name="Parametros", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Include()]
        [XmlIgnore()]
        [SoapIgnore()]
        [Display(AutoGenerateField=false)]
        [Association("FK_Parametros_ParametrosLoja", "Parametro", "Parametro", IsForeignKey = true)]
        public Parametros Parametros
        {
            get
            {
                // Returns whatever parent object was last assigned; nothing here loads it, so it
                // stays null until a setter call supplies it.
                return _Parametros;
            }
            set
            {
                // This association setter skips validation and the data-member events. Replacing
                // the parent is therefore not recorded as a data change; only a property-changed
                // notification goes out. The notification uses the property name "Parametros".
                if (this._Parametros != value)
                {
                    // Only the reference changes; the Parametro key on this entity is left as it
                    // is, so the two can disagree until Parametro is set as well.
                    _Parametros = value;
                    RaisePropertyChanged("Parametros");
                }
            }
        }

        #endregion

        #region Map Data (Client Generated Code)
        /// <summary>
        /// Cria o meta dados para mapear as propriedades da entidade para o EDM.
        /// </summary>
        /// <returns>Lista de entidades para serem utilizadas nas regras de persistencia.</returns>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class list, so entries the base already builds are kept and
            // this method only adds to them.
            var metaDataMaps = base.CreateMetaDataMaps();
            // Looks up an existing entry for this entity set by its qualified name; if several
            // match, FirstOrDefault takes the first.
            var entityMap = metaDataMaps.Where(e => e.QualifiedEntitySetName == "POS9502.PARAMETROS_LOJA").FirstOrDefault();
            // Only when no entry exists is a new one created, so an entry supplied by the base
            // class is reused rather than duplicated.
            if (entityMap == null)
            {
                // The new entry points at the PARAMETROS_LOJA EDM type and sets CheckExistence to
                // true; an entry reused from the base list keeps its own settings.
                entityMap = new Beltaro.Data.EdmEntityMetaData 
                { 
                    EdmEntityType = typeof(Beltaro.POS9502.EDM.PARAMETROS_LOJA),
                    QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA",
                    CheckExistence = true,
                };
                // The entry is added to the list before its property maps are filled, so the maps
                // added below land on the object that is already in the list.
                metaDataMaps.Add(entityMap);
            }

            // Each map links one entity property (Source) to one column (Target) of the same
            // entity set; this one and the CodigoFilial map are the only ones with IsKey true,
            // matching the two Key attributes and the PrimaryKeys of the publication view.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                Source = "Parametro",
                Target = "PARAMETRO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA",
                RelationPropertyName = "PARAMETROS_LOJA",
            });
            // A non-key column, so it carries no TargetKeyName; IsFK is false on every map here,
            // and the Parametros link itself gets no map of its own.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                Source = "ValorAtual",
                Target = "VALOR_ATUAL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA",
                RelationPropertyName = "PARAMETROS_LOJA",
            });
            // Second key column; with Parametro it forms the composite key CODIGO_FILIAL plus
            // PARAMETRO.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                Source = "CodigoFilial",
                Target = "CODIGO_FILIAL",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA",
                RelationPropertyName = "PARAMETROS_LOJA",
            });
            // The nullable date maps to a column in the same way; nothing here converts or formats
            // the value.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                Source = "DataParaTransferencia",
                Target = "DATA_PARA_TRANSFERENCIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA",
                RelationPropertyName = "PARAMETROS_LOJA",
            });
            // The fifth and last property map, which completes one map for each data property in
            // the class.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
            {
                Source = "PermiteAlterarNaLoja",
                Target = "PERMITE_ALTERAR_NA_LOJA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA",
                RelationPropertyName = "PARAMETROS_LOJA",
            });
            // The returned list holds every base entry plus the PARAMETROS_LOJA entry, which
            // carries these five maps added after whatever maps it already held.
            return metaDataMaps;

        }    
        #endregion

        #region Extensibility Method Definitions

        /// <summary>
        /// Empty hook; calling it has no effect.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>This method is invoked from dataservice OnDelete</summary>
        public void OnBeforeDelete()
        {
        }

        #endregion

        
        #region IBusinessLogic Members

        /// <summary>
        /// Not serialised, and its getter always returns null, so this entity exposes no business
        /// context object.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
                
        /// <summary>
        /// Like the other four rule properties, it raises only PropertyChanged and no data-member
        /// events, so swapping a rule is not treated as a data change and does not travel with the
        /// entity.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return _CodigoFilialStateRule;
            }
            set
            {
                // Compared with != on the VisualStateRule type; when the same rule is assigned
                // again, no notification is sent.
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    // The notification uses the property name, not the field name, so bindings on
                    // CodigoFilialStateRule are refreshed.
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
        /// <summary>
        /// Follows the same pattern for the date property's visual rule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// <summary>
        /// Follows the same pattern for the Parametro key's visual rule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        /// <summary>
        /// Follows the same pattern for the flag's visual rule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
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
        /// <summary>
        /// Follows the same pattern for the ValorAtual rule; it is the last of the five.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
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
        #endregion
    }
    #endregion

}

namespace Beltaro.ETL9002.BO.LjEtlManterVersaoAplicativo
{
    /// <summary>
    /// Provides access to the ETL9002LjEtlManterVersaoAplicativoDomainService instance. This type supports the
    /// Beltaro infrastructure and is not intended to be used directly from your code. 
    /// </summary>
    public class LjEtlManterVersaoAplicativoServiceProvider : IServiceProvider
    {
        /// <summary>
        /// The single service object this provider hands out; it is set once by the constructor and
        /// never replaced.
        /// </summary>
        private LjEtlManterVersaoAplicativoDomainService instance;
        
        /// <summary>
        /// Initializes a new instance of the LjEtlManterVersaoAplicativoServiceProvider class.
        /// </summary>
        public LjEtlManterVersaoAplicativoServiceProvider(LjEtlManterVersaoAplicativoDomainService serviceInstance) {
            // Stores the argument as given, so a provider built with null returns null from every
            // GetService call.
            this.instance = serviceInstance;
        }

        /// <summary>
        /// Returns the ETL9002LjEtlManterVersaoAplicativoDomainService instance.
        /// </summary>
        /// <param name="serviceType">The type of service to return.</param>
        /// <returns>The requested service instance.</returns>
        public object GetService(Type serviceType)
        {
            // serviceType is ignored: every request, for any type, gets the same stored instance,
            // so callers get this domain service whatever type they ask for.
            return this.instance;
        }
    }   
}
