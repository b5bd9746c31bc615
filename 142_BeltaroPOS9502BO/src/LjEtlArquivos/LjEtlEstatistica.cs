/*
 * Defines LjEtlEstatistica, a domain-service entity for the ETL.LJ_ETL_ESTATISTICA table that
 * holds processed and failed counts for each combination of CodigoFilial, DataEstatistica and
 * IdEtlTipo, which together form its composite key. Each persisted property setter acts only when
 * the value differs, running ValidateProperty and then the data-member changing and changed
 * notifications around the field assignment. CreateMetaDataMaps ties each property name to its
 * column so the framework can translate between this entity and the
 * SolsaDex.EDM.LJ_ETL_ESTATISTICA type. A parallel set of VisualStateRule properties carries
 * per-field display state; it is left out of XML and data-contract serialization and out of the
 * metadata map.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Transactions;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Data;
using System.Linq.Expressions;
using Beltaro.Business.Tools;
using Beltaro.POS9502.EDM;
using SolsaDex.EDM;

namespace Beltaro.POS9502.BO.LjEtlArquivos
{
    #region FP
    /// <summary>
    /// The three primary-key columns listed in BeltaroPublicationView are the same three properties
    /// marked [Key] and mapped with IsKey = true in CreateMetaDataMaps, so adding or removing a key
    /// means changing all three places. The injected client-side GetIdentity snippet replaces a
    /// null branch code with an empty string, matching the server-side getter.
    /// </summary>
    [DataContract(IsReference = false, Name = "LjEtlEstatistica")]
    [FunctionalPointAttribute("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjEtlEstatistica];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_ETL_ESTATISTICA];EdmParentEntityName[];IsIQueryable[true]")]
    [InjectClientsideCodeAttribute("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]
    [SerializableAttribute()]
    [BeltaroPublicationView(PrimaryKeys="LJ_ETL_ESTATISTICA.CODIGO_FILIAL,LJ_ETL_ESTATISTICA.DATA_ESTATISTICA,LJ_ETL_ESTATISTICA.ID_ETL_TIPO", IsUpdatable=false, EdmName="SolsaDex.EDM.ETL")]
    public class LjEtlEstatistica : Entity
    {
        #region Declare internal variables

        /// <summary>
        /// Backing fields for the six persisted properties, read and written only through the
        /// property accessors below so that validation and change notification are not bypassed.
        /// </summary>
        private string _CodigoFilial;
        private DateTime _DataEstatistica;
        private Nullable<DateTime> _DataHoraUltimoProcesso;
        private Int16 _IdEtlTipo;
        private Int32 _QtdeErro;
        private Int32 _QtdeProcessada;


        #endregion

        #region Declare Properties that hold the relative state for persisted properties

        /// <summary>
        /// Per-field visual state holders, one for each persisted property; they take no part in
        /// validation, persistence or the key.
        /// </summary>
        private VisualStateRule _CodigoFilialStateRule;
        private VisualStateRule _DataEstatisticaStateRule;
        private VisualStateRule _DataHoraUltimoProcessoStateRule;
        private VisualStateRule _IdEtlTipoStateRule;
        private VisualStateRule _QtdeErroStateRule;
        private VisualStateRule _QtdeProcessadaStateRule;

        #endregion

        #region Property definitions
        
        /// <summary>
        /// public string  CodigoFilial
        /// </summary>
        /// <value>CodigoFilial</value>
        [Key]
        [BeltaroStringLength(6)]
        [BeltaroRequired(ForceAlways=false, ErrorMessage = "RequiredMessage")] 
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CodigoFilial")]
        [FunctionalPointAttribute("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ESTATISTICA.CODIGO_FILIAL]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LJ_ETL_ESTATISTICA.CODIGO_FILIAL")]
        [Editable(true)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [Display(Name="Codigo Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName="", ResourceType=null)]
        public string CodigoFilial
        {
            get
            {  
				// The getter writes to the field as a side effect: when the helper reports the
				// value as null or empty, the field is replaced with string.Empty, so a reader
				// gets an empty string rather than null. No change notification is raised for that
				// replacement.
				if (Tools.ObjectExtension.IsNullOrEmpty((_CodigoFilial)))
				 { 
				 	_CodigoFilial = string.Empty;
				 } 
                return _CodigoFilial;
            }
            set 
            { 
                // Plain string equality, so assigning the value already held raises no validation
                // or notifications; a null held in the field compared with an incoming empty
                // string still counts as a change.
                if (_CodigoFilial != value)
                { 
                    // Validation runs on the incoming value before the changing notification and
                    // the assignment, so if it throws, the field keeps its old value and no
                    // notification is sent.
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                } 
            }
        }

        /// <summary>
        /// public DateTime  DataEstatistica
        /// </summary>
        /// <value>DataEstatistica</value>
        [Key]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DataEstatistica")]
        [FunctionalPointAttribute("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[g];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ESTATISTICA.DATA_ESTATISTICA]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LJ_ETL_ESTATISTICA.DATA_ESTATISTICA")]
        [BeltaroRequired(ForceAlways=false, ErrorMessage = "RequiredMessage")] 
        [Editable(true)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [Display(Name="Data Estatistica", Description = "", Order = 2, AutoGenerateField = true, GroupName="", ResourceType=null)]
        public DateTime DataEstatistica
        {
            get
            {  
                return _DataEstatistica;
            }
            set 
            { 
                // DateTime equality compares only ticks and ignores Kind, so assigning the same
                // instant with a different Kind is treated as no change and the stored Kind stays
                // as it was.
                if (_DataEstatistica != value)
                { 
                    ValidateProperty("DataEstatistica", value);
                    RaiseDataMemberChanging("DataEstatistica");
                    _DataEstatistica = value;
                    RaiseDataMemberChanged("DataEstatistica");
                } 
            }
        }


        /// <summary>
        /// public Nullable<DateTime>  DataHoraUltimoProcesso
        /// </summary>
        /// <value>DataHoraUltimoProcesso - Data e hora do último processamento realizado</value>
        [DataMember(EmitDefaultValue = true, Name = "DataHoraUltimoProcesso")]
        [FunctionalPointAttribute("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[g];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ESTATISTICA.DATA_HORA_ULTIMO_PROCESSO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LJ_ETL_ESTATISTICA.DATA_HORA_ULTIMO_PROCESSO")]
        [Editable(true)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [Display(Name="Data Hora Ultimo Processo", Description = "", Order = 3, AutoGenerateField = true, GroupName="", ResourceType=null)]
        public Nullable<DateTime> DataHoraUltimoProcesso
        {
            get
            {  
                return _DataHoraUltimoProcesso;
            }
            set 
            { 
                // The lifted != on Nullable<DateTime> treats null versus null as equal and null
                // versus any date as different, so clearing a set value or setting a cleared one
                // both pass through validation and notification.
                if (_DataHoraUltimoProcesso != value)
                { 
                    ValidateProperty("DataHoraUltimoProcesso", value);
                    RaiseDataMemberChanging("DataHoraUltimoProcesso");
                    _DataHoraUltimoProcesso = value;
                    RaiseDataMemberChanged("DataHoraUltimoProcesso");
                } 
            }
        }


        /// <summary>
        /// public Int16  IdEtlTipo
        /// </summary>
        /// <value>IdEtlTipo - ID da tabela ETL_IMPORTACAO_ARQUIVOS</value>
        [Key]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdEtlTipo")]
        [FunctionalPointAttribute("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ESTATISTICA.ID_ETL_TIPO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LJ_ETL_ESTATISTICA.ID_ETL_TIPO")]
        [BeltaroRequired(ForceAlways=false, ErrorMessage = "RequiredMessage")] 
        [Editable(true)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [Display(Name="Id Etl Tipo", Description = "", Order = 4, AutoGenerateField = true, GroupName="", ResourceType=null)]
        public Int16 IdEtlTipo
        {
            get
            {  
                return _IdEtlTipo;
            }
            set 
            { 
                // IdEtlTipo is part of the composite key, and OnAfterAdd assigns it through this
                // setter, so that assignment also goes through validation and the changing and
                // changed notifications.
                if (_IdEtlTipo != value)
                { 
                    ValidateProperty("IdEtlTipo", value);
                    RaiseDataMemberChanging("IdEtlTipo");
                    _IdEtlTipo = value;
                    RaiseDataMemberChanged("IdEtlTipo");
                } 
            }
        }


        /// <summary>
        /// public Int32  QtdeErro
        /// </summary>
        /// <value>QtdeErro - Quantidade de arquivos que deram erro na importação</value>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "QtdeErro")]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ESTATISTICA.QTDE_ERRO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LJ_ETL_ESTATISTICA.QTDE_ERRO")]
        [BeltaroRequired(ForceAlways=false, ErrorMessage = "RequiredMessage")] 
        [Editable(true)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [Display(Name="Qtde Erro", Description = "", Order = 5, AutoGenerateField = true, GroupName="", ResourceType=null)]
        public Int32 QtdeErro
        {
            get
            {  
                return _QtdeErro;
            }
            set 
            { 
                // Int32 counter; the setter places no range limit of its own, so a negative count
                // is stopped only if ValidateProperty rejects it.
                if (_QtdeErro != value)
                { 
                    ValidateProperty("QtdeErro", value);
                    RaiseDataMemberChanging("QtdeErro");
                    _QtdeErro = value;
                    RaiseDataMemberChanged("QtdeErro");
                } 
            }
        }


        /// <summary>
        /// public Int32  QtdeProcessada
        /// </summary>
        /// <value>QtdeProcessada - Quantidade de arquivos processados em determinado dia</value>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "QtdeProcessada")]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ESTATISTICA.QTDE_PROCESSADA]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LJ_ETL_ESTATISTICA.QTDE_PROCESSADA")]
        [BeltaroRequired(ForceAlways=false, ErrorMessage = "RequiredMessage")] 
        [Editable(true)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [Display(Name="Qtde Processada", Description = "", Order = 6, AutoGenerateField = true, GroupName="", ResourceType=null)]
        public Int32 QtdeProcessada
        {
            get
            {  
                return _QtdeProcessada;
            }
            set 
            { 
                // Same no-op-on-equal pattern as the other setters; repeated assignment of an
                // unchanged count raises nothing.
                if (_QtdeProcessada != value)
                { 
                    ValidateProperty("QtdeProcessada", value);
                    RaiseDataMemberChanging("QtdeProcessada");
                    _QtdeProcessada = value;
                    RaiseDataMemberChanged("QtdeProcessada");
                } 
            }
        }


        #endregion

        #region Create MetaData Map
 
        /// <summary>
        /// Starts from the list built by the base class and reuses an entry already registered for
        /// ETL.LJ_ETL_ESTATISTICA if one exists. Otherwise it creates one bound to
        /// SolsaDex.EDM.LJ_ETL_ESTATISTICA with CheckExistence off.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps() { 
            EdmEntityMetaData lJ_ETL_ESTATISTICAMetaDataMap;
            List<EdmEntityMetaData> metaDataMaps;
    
            metaDataMaps = base.CreateMetaDataMaps();
    
            // Lookup is by exact, case-sensitive set name; a name spelled differently in the base
            // list would lead to a second entry being created and added.
            lJ_ETL_ESTATISTICAMetaDataMap = metaDataMaps.Where(e => e.QualifiedEntitySetName=="ETL.LJ_ETL_ESTATISTICA").FirstOrDefault();
            if (null == lJ_ETL_ESTATISTICAMetaDataMap) { 
                lJ_ETL_ESTATISTICAMetaDataMap = new EdmEntityMetaData { 
                                   CheckExistence = false,
                                   EdmEntityType = typeof(SolsaDex.EDM.LJ_ETL_ESTATISTICA),
                                   QualifiedEntitySetName = "ETL.LJ_ETL_ESTATISTICA"
                }; 
                 // The new entry is added to the list before the property maps are filled in; both
                 // hold the same object, so the additions below still reach the returned list.
                 metaDataMaps.Add(lJ_ETL_ESTATISTICAMetaDataMap);
            } 
            // Property maps are appended to whatever PropertiesMap the entry already has, so any
            // entries the base class placed there remain ahead of these six. Source is the
            // property name on this class and Target the column on the EDM type.
            lJ_ETL_ESTATISTICAMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { 
                Source = "QtdeErro",
                Target = "QTDE_ERRO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ETL.LJ_ETL_ESTATISTICA",
                RelationPropertyName = "LJ_ETL_ESTATISTICA"
            });
            // Key columns carry IsKey = true and an empty TargetKeyName; the three key mappings
            // here are IdEtlTipo, CodigoFilial and DataEstatistica, matching the [Key] properties.
            lJ_ETL_ESTATISTICAMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { 
                Source = "IdEtlTipo",
                Target = "ID_ETL_TIPO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "ETL.LJ_ETL_ESTATISTICA",
                RelationPropertyName = "LJ_ETL_ESTATISTICA"
            });
            lJ_ETL_ESTATISTICAMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { 
                Source = "CodigoFilial",
                Target = "CODIGO_FILIAL",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "ETL.LJ_ETL_ESTATISTICA",
                RelationPropertyName = "LJ_ETL_ESTATISTICA"
            });
            lJ_ETL_ESTATISTICAMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { 
                Source = "QtdeProcessada",
                Target = "QTDE_PROCESSADA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ETL.LJ_ETL_ESTATISTICA",
                RelationPropertyName = "LJ_ETL_ESTATISTICA"
            });
            lJ_ETL_ESTATISTICAMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { 
                Source = "DataEstatistica",
                Target = "DATA_ESTATISTICA",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "ETL.LJ_ETL_ESTATISTICA",
                RelationPropertyName = "LJ_ETL_ESTATISTICA"
            });
            // The only nullable column in the map; the other five map to non-nullable properties.
            lJ_ETL_ESTATISTICAMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { 
                Source = "DataHoraUltimoProcesso",
                Target = "DATA_HORA_ULTIMO_PROCESSO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ETL.LJ_ETL_ESTATISTICA",
                RelationPropertyName = "LJ_ETL_ESTATISTICA"
            });
    
            // Returns the base list with the entry found or added above, now holding the six
            // property mappings.
            return metaDataMaps;
        } 

        #endregion
 
        #region Default CRUD User Logic 
 
        /// <summary>
        /// The masked value always falls in 0..32767. For example, on a little-endian machine,
        /// leading Guid bytes 0x34, 0xA2 read as 0xA234 (-24012), and masking gives 0x2234 = 8756.
        /// </summary>
        public void OnAfterAdd() {
            // Assigns a random key value taken from the first two bytes of a freshly generated
            // Guid, read as an Int16 with the sign bit masked off. Two records added this
            // way can receive the same IdEtlTipo, because only 16 bits of the Guid are used. Any
            // value set before the add is overwritten.
            IdEtlTipo = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(),0) & short.MaxValue);
        } 

        public void OnBeforeDelete() {
        }

        /// <summary>
        /// Hidden from both XML and data-contract serialization.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            // Always returns null, so callers reading it get no business context from this entity.
            get { return null; }
        }

        #endregion

        #region Defined PropertyState properties

        /// <summary>
        /// These StateRule properties use RaisePropertyChanged, not the data-member notifications,
        /// and skip ValidateProperty, so changing them does not pass through the persisted-property
        /// change path.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoFilialStateRule
        {
            get { return _CodigoFilialStateRule; } 
            // PropertyChanged is raised only when the != comparison finds a different rule;
            // assigning the current rule again is silent.
            set { if (_CodigoFilialStateRule != value)
                  {
                      _CodigoFilialStateRule = value;
                      RaisePropertyChanged("CodigoFilialStateRule");
                  } 
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataEstatisticaStateRule
        {
            get { return _DataEstatisticaStateRule; } 
            // Same guard as the other state rules; the notification name must match the property
            // name exactly for bound listeners to react.
            set { if (_DataEstatisticaStateRule != value)
                  {
                      _DataEstatisticaStateRule = value;
                      RaisePropertyChanged("DataEstatisticaStateRule");
                  } 
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataHoraUltimoProcessoStateRule
        {
            get { return _DataHoraUltimoProcessoStateRule; } 
            // Setting this to null when it already is null raises nothing; switching between null
            // and a rule raises one notification.
            set { if (_DataHoraUltimoProcessoStateRule != value)
                  {
                      _DataHoraUltimoProcessoStateRule = value;
                      RaisePropertyChanged("DataHoraUltimoProcessoStateRule");
                  } 
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdEtlTipoStateRule
        {
            get { return _IdEtlTipoStateRule; } 
            // Visual state for the generated key field; assigning a rule here has no effect on the
            // IdEtlTipo value itself.
            set { if (_IdEtlTipoStateRule != value)
                  {
                      _IdEtlTipoStateRule = value;
                      RaisePropertyChanged("IdEtlTipoStateRule");
                  } 
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule QtdeErroStateRule
        {
            get { return _QtdeErroStateRule; } 
            // Holds only the display rule for QtdeErro; the count itself is set through QtdeErro.
            set { if (_QtdeErroStateRule != value)
                  {
                      _QtdeErroStateRule = value;
                      RaisePropertyChanged("QtdeErroStateRule");
                  } 
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule QtdeProcessadaStateRule
        {
            get { return _QtdeProcessadaStateRule; } 
            // Last of the six state rules; a new persisted property would need its own backing
            // field and rule property following this same pattern.
            set { if (_QtdeProcessadaStateRule != value)
                  {
                      _QtdeProcessadaStateRule = value;
                      RaisePropertyChanged("QtdeProcessadaStateRule");
                  } 
            }
        }


        #endregion
    }

    #endregion

}
