/*
 * Defines a serializable, data-contract entity for one row of the LJ_ETL_ESTATISTICA table,
 * identified by a composite key of branch code, statistics date and ETL type id, with processed
 * and error counts and an optional last-processing timestamp. Each data property setter validates
 * the new value and wraps the store in changing and changed notifications from the base entity.
 * CreateMetaDataMaps adds the property-to-column map to the metadata list the base class builds.
 * OnAfterAdd gives a new row a random non-negative type id. A matching VisualStateRule property
 * per field carries per-field UI state outside serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Tools;
using System.Transactions;
using System.Data.Entity;
using Beltaro.Business.Tools;

namespace Beltaro.POS9502.BO.LjEtlApi
{
    /// <summary>
    /// The three primary key columns declared here are the same three properties marked with Key
    /// below and flagged IsKey in CreateMetaDataMaps, so a change to the key must be made in all
    /// three places.
    /// </summary>
    [Serializable()]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjEtlEstatistica];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_ETL_ESTATISTICA];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "LJ_ETL_ESTATISTICA.CODIGO_FILIAL,LJ_ETL_ESTATISTICA.DATA_ESTATISTICA,LJ_ETL_ESTATISTICA.ID_ETL_TIPO", EdmName = "SolsaDex.EDM.ETL", IsUpdatable=false)]
    [DataContractAttribute(IsReference = false, Name = "LjEtlEstatistica")]

    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]
    public class LjEtlEstatistica : Beltaro.Data.Entity
    {
        #region Construtor

        /// <summary>
        /// Fields keep their type defaults after construction: the branch code field is null (the
        /// getter turns it into an empty string), the statistics date is DateTime.MinValue, the
        /// type id and both counts are 0, and the last-processing timestamp is null.
        /// </summary>
        public LjEtlEstatistica()
        {
        }
        #endregion

        #region DataMembers

        /// <summary>
        /// First of the three key parts, limited to 6 characters and required; RoundtripOriginal
        /// keeps the original value alongside the edited one.
        /// </summary>
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Codigo Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ESTATISTICA.CODIGO_FILIAL]")]
        [BeltaroStringLength(6)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ESTATISTICA.CODIGO_FILIAL")]
        [System.ComponentModel.DataAnnotations.Key()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
        public string CodigoFilial
        {
          get
          {
              // Null and empty are both normalized to string.Empty, so callers of the getter never
              // see null.
              if (_CodigoFilial.IsNullOrEmpty())
              {
                  // The getter writes the field directly, without validation or change
                  // notifications, so reading the property can change the stored field from null
                  // to an empty string.
                  _CodigoFilial = string.Empty;
              }
              return _CodigoFilial;
          }
          set
          {
              // The comparison uses the raw field, not the getter, so while the field is still
              // null, assigning an empty string counts as a change and runs validation and both
              // notifications.
              if (_CodigoFilial != value)
              {
                  // Order matters: the value is validated first, then the changing notification is
                  // raised, then the field is stored, then the changed notification is raised; an
                  // equal value skips all four steps.
                  this.ValidateProperty("CodigoFilial", value);
                  RaiseDataMemberChanging("CodigoFilial");
                  _CodigoFilial = value;
                  RaiseDataMemberChanged("CodigoFilial");
              }
          }
        }
        private string _CodigoFilial;


        /// <summary>
        /// Second key part. It is a non-nullable DateTime, so a row whose date was never set
        /// carries DateTime.MinValue rather than null.
        /// </summary>
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Data Estatistica", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ESTATISTICA.DATA_ESTATISTICA]")]
        [System.ComponentModel.DataAnnotations.Key()]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ESTATISTICA.DATA_ESTATISTICA")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [DataMember(IsRequired = true, Name = "DataEstatistica", EmitDefaultValue = true)]
        public System.DateTime DataEstatistica
        {
          get
          {
              return _DataEstatistica;
          }
          set
          {
              // Same guard-validate-notify-store-notify sequence as the branch code setter;
              // assigning the current date raises nothing.
              if (_DataEstatistica != value)
              {
                  this.ValidateProperty("DataEstatistica", value);
                  RaiseDataMemberChanging("DataEstatistica");
                  _DataEstatistica = value;
                  RaiseDataMemberChanged("DataEstatistica");
              }
          }
        }
        private System.DateTime _DataEstatistica;


        /// <summary>
        /// The only optional mapped field: it has no required attribute, is not a key, and is shown
        /// last in display order (6), even though it is declared third.
        /// </summary>
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Data Hora Ultimo Processo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ESTATISTICA.DATA_HORA_ULTIMO_PROCESSO]")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [DataMember(Name = "DataHoraUltimoProcesso", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ESTATISTICA.DATA_HORA_ULTIMO_PROCESSO")]
        public System.DateTime? DataHoraUltimoProcesso
        {
          get
          {
              return _DataHoraUltimoProcesso;
          }
          set
          {
              // The lifted nullable comparison treats null to null as unchanged, and null to a
              // value or a value to null as a change.
              if (_DataHoraUltimoProcesso != value)
              {
                  this.ValidateProperty("DataHoraUltimoProcesso", value);
                  RaiseDataMemberChanging("DataHoraUltimoProcesso");
                  _DataHoraUltimoProcesso = value;
                  RaiseDataMemberChanged("DataHoraUltimoProcesso");
              }
          }
        }
        private System.DateTime? _DataHoraUltimoProcesso;


        /// <summary>
        /// Third key part, a 16-bit value; when OnAfterAdd fills it, it falls in the range 0 to
        /// 32767.
        /// </summary>
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Id Etl Tipo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ESTATISTICA.ID_ETL_TIPO]")]
        [System.ComponentModel.DataAnnotations.Key()]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ESTATISTICA.ID_ETL_TIPO")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [DataMember(IsRequired = true, Name = "IdEtlTipo", EmitDefaultValue = true)]
        public short IdEtlTipo
        {
          get
          {
              return _IdEtlTipo;
          }
          set
          {
              // Equal values are ignored, so OnAfterAdd producing the id the row already holds
              // raises no notifications.
              if (_IdEtlTipo != value)
              {
                  this.ValidateProperty("IdEtlTipo", value);
                  RaiseDataMemberChanging("IdEtlTipo");
                  _IdEtlTipo = value;
                  RaiseDataMemberChanged("IdEtlTipo");
              }
          }
        }
        private short _IdEtlTipo;


        /// <summary>
        /// Required error count, shown fifth in display order, after the processed count even
        /// though it is declared before it.
        /// </summary>
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Qtde Erro", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ESTATISTICA.QTDE_ERRO]")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [DataMember(IsRequired = true, Name = "QtdeErro", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ESTATISTICA.QTDE_ERRO")]
        public int QtdeErro
        {
          get
          {
              return _QtdeErro;
          }
          set
          {
              // Same guarded validate-and-notify sequence; setting 0 on a new row does nothing,
              // because 0 is already the default.
              if (_QtdeErro != value)
              {
                  this.ValidateProperty("QtdeErro", value);
                  RaiseDataMemberChanging("QtdeErro");
                  _QtdeErro = value;
                  RaiseDataMemberChanged("QtdeErro");
              }
          }
        }
        private int _QtdeErro;


        /// <summary>
        /// Required processed count, shown fourth in display order.
        /// </summary>
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Qtde Processada", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ESTATISTICA.QTDE_PROCESSADA]")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [DataMember(IsRequired = true, Name = "QtdeProcessada", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ESTATISTICA.QTDE_PROCESSADA")]
        public int QtdeProcessada
        {
          get
          {
              return _QtdeProcessada;
          }
          set
          {
              // Same guarded validate-and-notify sequence as the other data members.
              if (_QtdeProcessada != value)
              {
                  this.ValidateProperty("QtdeProcessada", value);
                  RaiseDataMemberChanging("QtdeProcessada");
                  _QtdeProcessada = value;
                  RaiseDataMemberChanged("QtdeProcessada");
              }
          }
        }
        private int _QtdeProcessada;
        #endregion

        /// <summary>
        /// Builds on the base class list. It finds or creates the metadata entry for this entity
        /// set, then registers one map per data property, linking the property name (Source) to its
        /// column (Target) and flagging the three key columns.
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
          var listOfData = base.CreateMetaDataMaps();
          // The entity set name used for the lookup must match the QualifiedEntitySetName given to
          // each property map below; otherwise the maps would go to an entry that is not found on
          // the next call.
          var currentMetadata = listOfData.Where(e => e.QualifiedEntitySetName == "ETL.LJ_ETL_ESTATISTICA").FirstOrDefault();
          if (currentMetadata == null)
          {
              // Created only when the base list has no entry for this set; CheckExistence is set
              // to false and the entry is bound to the generated LJ_ETL_ESTATISTICA type.
              currentMetadata = new Beltaro.Data.EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(SolsaDex.EDM.LJ_ETL_ESTATISTICA), QualifiedEntitySetName = "ETL.LJ_ETL_ESTATISTICA" };
              listOfData.Add(currentMetadata);
          }
              // Non-key maps leave TargetKeyName unset; the three key maps (IdEtlTipo,
              // CodigoFilial, DataEstatistica) set it to an empty string and IsKey to true. No
              // column here is a foreign key.
              currentMetadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "QtdeErro", Target = "QTDE_ERRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ESTATISTICA", RelationPropertyName = "LJ_ETL_ESTATISTICA" });
              currentMetadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IdEtlTipo", Target = "ID_ETL_TIPO", TargetKeyName= "", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ESTATISTICA", RelationPropertyName = "LJ_ETL_ESTATISTICA" });
              currentMetadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName= "", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ESTATISTICA", RelationPropertyName = "LJ_ETL_ESTATISTICA" });
              currentMetadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "QtdeProcessada", Target = "QTDE_PROCESSADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ESTATISTICA", RelationPropertyName = "LJ_ETL_ESTATISTICA" });
              currentMetadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DataEstatistica", Target = "DATA_ESTATISTICA", TargetKeyName= "", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ESTATISTICA", RelationPropertyName = "LJ_ETL_ESTATISTICA" });
              currentMetadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DataHoraUltimoProcesso", Target = "DATA_HORA_ULTIMO_PROCESSO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ESTATISTICA", RelationPropertyName = "LJ_ETL_ESTATISTICA" });
            // Returns the same list the base produced, now holding this entity's entry with its
            // property maps appended.
            return listOfData;
        }

        #region ..: Extensibility Method Definitions :..

        /// <summary>
        /// Runs after an add and overwrites IdEtlTipo with a value derived from a fresh GUID. The
        /// first two bytes of the GUID are read as an Int16, and the sign bit is masked off so the
        /// result is not negative. For example, bytes 0x34 0x12 give 0x1234 = 4660, and bytes 0xCC
        /// 0xFF give -52 (0xFFCC), which becomes 32716 (0x7FCC).
        /// </summary>
        public void OnAfterAdd()
        {
            // The value is assigned through the IdEtlTipo property, not its field, so validation
            // and the changing and changed notifications run as for any other edit.
            IdEtlTipo = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
        }

        public void OnBeforeDelete()
        {

        }
        #endregion

        #region Properties

        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Each StateRule property is excluded from both data-contract and XML serialization, and
        /// raises only a plain property-change notification: no validation and no changing and
        /// changed data-member pair.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return _CodigoFilialStateRule;
            }
            set
            {
                // Only a value that compares unequal to the current rule is stored and announced;
                // assigning the same rule again is a no-op.
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
        private VisualStateRule _CodigoFilialStateRule;


        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataEstatisticaStateRule
        {
            get
            {
                return _DataEstatisticaStateRule;
            }
            set
            {
                // Same pattern as the branch code rule: an unequal value is stored, then announced
                // under the rule property's own name.
                if (_DataEstatisticaStateRule != value)
                {
                    _DataEstatisticaStateRule = value;
                    RaisePropertyChanged("DataEstatisticaStateRule");
                }
            }
        }
        private VisualStateRule _DataEstatisticaStateRule;


        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataHoraUltimoProcessoStateRule
        {
            get
            {
                return _DataHoraUltimoProcessoStateRule;
            }
            set
            {
                // Holds UI state for the optional timestamp field; it follows the same
                // store-then-notify pattern.
                if (_DataHoraUltimoProcessoStateRule != value)
                {
                    _DataHoraUltimoProcessoStateRule = value;
                    RaisePropertyChanged("DataHoraUltimoProcessoStateRule");
                }
            }
        }
        private VisualStateRule _DataHoraUltimoProcessoStateRule;


        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdEtlTipoStateRule
        {
            get
            {
                return _IdEtlTipoStateRule;
            }
            set
            {
                // UI state for the type id field, kept separate from the id value, which changes
                // through its own setter and OnAfterAdd.
                if (_IdEtlTipoStateRule != value)
                {
                    _IdEtlTipoStateRule = value;
                    RaisePropertyChanged("IdEtlTipoStateRule");
                }
            }
        }
        private VisualStateRule _IdEtlTipoStateRule;


        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule QtdeErroStateRule
        {
            get
            {
                return _QtdeErroStateRule;
            }
            set
            {
                // UI state for the error count; only a change raises a notification.
                if (_QtdeErroStateRule != value)
                {
                    _QtdeErroStateRule = value;
                    RaisePropertyChanged("QtdeErroStateRule");
                }
            }
        }
        private VisualStateRule _QtdeErroStateRule;


        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule QtdeProcessadaStateRule
        {
            get
            {
                return _QtdeProcessadaStateRule;
            }
            set
            {
                // UI state for the processed count; it follows the same guarded store-then-notify
                // pattern as the other five rule properties.
                if (_QtdeProcessadaStateRule != value)
                {
                    _QtdeProcessadaStateRule = value;
                    RaisePropertyChanged("QtdeProcessadaStateRule");
                }
            }
        }
        private VisualStateRule _QtdeProcessadaStateRule;
        #endregion

    }
}
