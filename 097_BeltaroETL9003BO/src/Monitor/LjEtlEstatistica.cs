/*
 * Holds one row of the LJ_ETL_ESTATISTICA table as a serializable entity with six data properties.
 * Three of them, CodigoFilial, DataEstatistica and IdEtlTipo, together form the primary key. Each
 * data setter skips unchanged values, validates the new one and raises changing and changed
 * notifications around the assignment. Each data property has a paired VisualStateRule property
 * that is left out of serialization and raises only a plain property-changed event.
 * CreateMetaDataMaps links every data property to its table column and marks the three key
 * columns, and OnAfterAdd fills the IdEtlTipo key part with a random non-negative value.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools; 
using Xml = System.Xml;
using ComponentModel = System.ComponentModel;
namespace Beltaro.ETL9003.BO.Monitor
{

    /// <summary>
    /// The three columns in PrimaryKeys are the same three properties that carry the Key attribute
    /// and are flagged IsKey in CreateMetaDataMaps, so adding or removing a key part means changing
    /// all three places. The injected GetIdentity code replaces a null _codigoFilial with
    /// String.Empty, which is the same rule the CodigoFilial getter applies on this side.
    /// </summary>
    [Serializable]
    [InjectClientsideCode("GetIdentity", "\r\n            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]
    [DataContract(IsReference = false, Name = "LjEtlEstatistica")]
    [BeltaroPublicationView(PrimaryKeys = "LJ_ETL_ESTATISTICA.CODIGO_FILIAL,LJ_ETL_ESTATISTICA.DATA_ESTATISTICA,LJ_ETL_ESTATISTICA.ID_ETL_TIPO", IsUpdatable = false, EdmName = "SolsaDex.EDM.ETL")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjEtlEstatistica];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_ETL_ESTATISTICA];EdmParentEntityName[];IsIQueryable[true]")]
    public class LjEtlEstatistica : Entity
    {
        #region CodigoFilial

        /// <summary>
        /// Can hold null until the getter first runs. The getter then stores String.Empty in it, so
        /// the key part it backs is never handed out as null.
        /// </summary>
        private string _CodigoFilial;

        [Xml.Serialization.XmlAttribute]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ESTATISTICA.CODIGO_FILIAL]")]
        [DataMember(IsRequired = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ESTATISTICA.CODIGO_FILIAL")]
        [ComponentModel.DataAnnotations.Editable(true)]
        [ComponentModel.DataAnnotations.Display(Name = "Codigo Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [ComponentModel.DataAnnotations.Key]
        [ComponentModel.DataAnnotations.RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(6)]
        public string CodigoFilial
        {
            get
            {
                // The getter writes the empty string back into the field without calling
                // ValidateProperty or raising any change event. A plain read can therefore change
                // the stored state silently.
                if (this._CodigoFilial.IsNullOrEmpty())
                {
                    this._CodigoFilial = String.Empty;
                }
                return this._CodigoFilial;
            }
            set
            {
                // The setter compares against the raw field, not the getter. If the field is still
                // null, assigning "" counts as a change, so validation and both notifications run.
                if (this._CodigoFilial != value)
                {
                    // Validation runs before the changing notification and the assignment. An
                    // exception thrown from it leaves the old value in place and raises no events.
                    this.ValidateProperty("CodigoFilial", value);
                    // Listeners to the changing notification still see the old value, because the
                    // field is assigned only after it.
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    // The changed notification fires only after the new value is stored, so its
                    // handlers read the updated property.
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// The state-rule fields are not part of the row's data. XmlIgnore and IgnoreDataMember
        /// keep them out of both serializers, so any rule set on one side does not cross the wire.
        /// </summary>
        private VisualStateRule _CodigoFilialStateRule;

        [Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodigoFilialStateRule
        {
            get { return this._CodigoFilialStateRule; }
            set
            {
                // Uses reference comparison on VisualStateRule unless that type overloads the
                // operator. Assigning the same instance again raises nothing.
                if (this._CodigoFilialStateRule != value)
                {
                    this._CodigoFilialStateRule = value;
                    // Unlike the data setters, this goes through RaisePropertyChanged with no
                    // validation and no changing/changed pair.
                    this.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        #endregion CodigoFilial

        #region DataEstatistica

        /// <summary>
        /// Until it is set, this key part holds default(DateTime), which is DateTime.MinValue.
        /// </summary>
        private DateTime _DataEstatistica;

        [Xml.Serialization.XmlAttribute]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ESTATISTICA.DATA_ESTATISTICA]")]
        [DataMember(IsRequired = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ESTATISTICA.DATA_ESTATISTICA")]
        [ComponentModel.DataAnnotations.Editable(true)]
        [ComponentModel.DataAnnotations.Display(Name = "Data Estatistica", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [ComponentModel.DataAnnotations.Key]
        [ComponentModel.DataAnnotations.RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public DateTime DataEstatistica
        {
            get
            {
                return this._DataEstatistica;
            }
            set
            {
                // DateTime inequality compares full ticks, so a value with the same date but a
                // different time of day still counts as a change. The "d" format in the attribute
                // affects only display, and the time part is kept in the stored value.
                if (this._DataEstatistica != value)
                {
                    this.ValidateProperty("DataEstatistica", value);
                    this.RaiseDataMemberChanging("DataEstatistica");
                    this._DataEstatistica = value;
                    this.RaiseDataMemberChanged("DataEstatistica");
                }
            }
        }

        private VisualStateRule _DataEstatisticaStateRule;

        [Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataEstatisticaStateRule
        {
            get { return this._DataEstatisticaStateRule; }
            set
            {
                if (this._DataEstatisticaStateRule != value)
                {
                    this._DataEstatisticaStateRule = value;
                    this.RaisePropertyChanged("DataEstatisticaStateRule");
                }
            }
        }

        #endregion DataEstatistica

        #region DataHoraUltimoProcesso

        /// <summary>
        /// The only nullable data member. It is the one without IsRequired and without
        /// BeltaroRequired, matching IsNull[true] in its attribute.
        /// </summary>
        private DateTime? _DataHoraUltimoProcesso;

        [Xml.Serialization.XmlAttribute]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ESTATISTICA.DATA_HORA_ULTIMO_PROCESSO]")]
        [DataMember()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ESTATISTICA.DATA_HORA_ULTIMO_PROCESSO")]
        [ComponentModel.DataAnnotations.Editable(true)]
        [ComponentModel.DataAnnotations.Display(Name = "Data Hora Ultimo Processo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [ComponentModel.DataAnnotations.RoundtripOriginal]
        public DateTime? DataHoraUltimoProcesso
        {
            get
            {
                return this._DataHoraUltimoProcesso;
            }
            set
            {
                // Lifted comparison on DateTime?: null to null is equal and skips the setter body,
                // while null to a value, or a value to null, counts as a change.
                if (this._DataHoraUltimoProcesso != value)
                {
                    this.ValidateProperty("DataHoraUltimoProcesso", value);
                    this.RaiseDataMemberChanging("DataHoraUltimoProcesso");
                    this._DataHoraUltimoProcesso = value;
                    this.RaiseDataMemberChanged("DataHoraUltimoProcesso");
                }
            }
        }

        private VisualStateRule _DataHoraUltimoProcessoStateRule;

        [Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataHoraUltimoProcessoStateRule
        {
            get { return this._DataHoraUltimoProcessoStateRule; }
            set
            {
                if (this._DataHoraUltimoProcessoStateRule != value)
                {
                    this._DataHoraUltimoProcessoStateRule = value;
                    this.RaisePropertyChanged("DataHoraUltimoProcessoStateRule");
                }
            }
        }

        #endregion DataHoraUltimoProcesso

        #region IdEtlTipo

        /// <summary>
        /// Stays 0 until OnAfterAdd or a caller assigns it. Being short, it limits the key part to
        /// the range -32768 to 32767.
        /// </summary>
        private short _IdEtlTipo;

        [Xml.Serialization.XmlAttribute]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ESTATISTICA.ID_ETL_TIPO]")]
        [DataMember(IsRequired = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ESTATISTICA.ID_ETL_TIPO")]
        [ComponentModel.DataAnnotations.Editable(true)]
        [ComponentModel.DataAnnotations.Display(Name = "Id Etl Tipo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [ComponentModel.DataAnnotations.Key]
        [ComponentModel.DataAnnotations.RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public short IdEtlTipo
        {
            get
            {
                return this._IdEtlTipo;
            }
            set
            {
                if (this._IdEtlTipo != value)
                {
                    this.ValidateProperty("IdEtlTipo", value);
                    this.RaiseDataMemberChanging("IdEtlTipo");
                    this._IdEtlTipo = value;
                    this.RaiseDataMemberChanged("IdEtlTipo");
                }
            }
        }

        private VisualStateRule _IdEtlTipoStateRule;

        [Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdEtlTipoStateRule
        {
            get { return this._IdEtlTipoStateRule; }
            set
            {
                if (this._IdEtlTipoStateRule != value)
                {
                    this._IdEtlTipoStateRule = value;
                    this.RaisePropertyChanged("IdEtlTipoStateRule");
                }
            }
        }

        #endregion IdEtlTipo

        #region QtdeErro

        /// <summary>
        /// Plain int with no range check here. Any limit on negatives or size must come from
        /// ValidateProperty or the attributes.
        /// </summary>
        private int _QtdeErro;

        [Xml.Serialization.XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ESTATISTICA.QTDE_ERRO]")]
        [DataMember(IsRequired = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ESTATISTICA.QTDE_ERRO")]
        [ComponentModel.DataAnnotations.Editable(true)]
        [ComponentModel.DataAnnotations.Display(Name = "Qtde Erro", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [ComponentModel.DataAnnotations.RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public int QtdeErro
        {
            get
            {
                return this._QtdeErro;
            }
            set
            {
                // Works like the other data setters: assigning the current count again fires no
                // validation and no events.
                if (this._QtdeErro != value)
                {
                    this.ValidateProperty("QtdeErro", value);
                    this.RaiseDataMemberChanging("QtdeErro");
                    this._QtdeErro = value;
                    this.RaiseDataMemberChanged("QtdeErro");
                }
            }
        }

        private VisualStateRule _QtdeErroStateRule;

        [Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule QtdeErroStateRule
        {
            get { return this._QtdeErroStateRule; }
            set
            {
                if (this._QtdeErroStateRule != value)
                {
                    this._QtdeErroStateRule = value;
                    this.RaisePropertyChanged("QtdeErroStateRule");
                }
            }
        }

        #endregion QtdeErro

        #region QtdeProcessada

        /// <summary>
        /// Stored and validated the same way as QtdeErro. The column mapping for both is added in
        /// CreateMetaDataMaps.
        /// </summary>
        private int _QtdeProcessada;

        [Xml.Serialization.XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ESTATISTICA.QTDE_PROCESSADA]")]
        [DataMember(IsRequired = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ESTATISTICA.QTDE_PROCESSADA")]
        [ComponentModel.DataAnnotations.Editable(true)]
        [ComponentModel.DataAnnotations.Display(Name = "Qtde Processada", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [ComponentModel.DataAnnotations.RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public int QtdeProcessada
        {
            get
            {
                return this._QtdeProcessada;
            }
            set
            {
                if (this._QtdeProcessada != value)
                {
                    this.ValidateProperty("QtdeProcessada", value);
                    this.RaiseDataMemberChanging("QtdeProcessada");
                    this._QtdeProcessada = value;
                    this.RaiseDataMemberChanged("QtdeProcessada");
                }
            }
        }

        private VisualStateRule _QtdeProcessadaStateRule;

        [Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule QtdeProcessadaStateRule
        {
            get { return this._QtdeProcessadaStateRule; }
            set
            {
                if (this._QtdeProcessadaStateRule != value)
                {
                    this._QtdeProcessadaStateRule = value;
                    this.RaisePropertyChanged("QtdeProcessadaStateRule");
                }
            }
        }

        #endregion QtdeProcessada

        /// <summary>
        /// Starts from the list the base class builds and finds the entry for the entity set
        /// "ETL.LJ_ETL_ESTATISTICA", or creates it. It then appends one property map per data
        /// property, where Source is the property name and Target is the column name. IsKey is true
        /// only for IdEtlTipo, CodigoFilial and DataEstatistica, which matches the Key attributes.
        /// </summary>
        public override List<Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            var lstEntityMetaDataMaps = base.CreateMetaDataMaps();

            // FirstOrDefault returns null when the base list has no entry for this entity set.
            // That null case is what triggers creating one below.
            var EntityMetaDataQtdeErro = lstEntityMetaDataMaps.Where(e => e.QualifiedEntitySetName == "ETL.LJ_ETL_ESTATISTICA").FirstOrDefault();

            if (EntityMetaDataQtdeErro == null)
            {
                // The new entry is tied to the generated LJ_ETL_ESTATISTICA type, with
                // CheckExistence set to false. It uses the same qualified set name that the lookup
                // above searched for.
                EntityMetaDataQtdeErro = new Data.EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(SolsaDex.EDM.LJ_ETL_ESTATISTICA),
                    QualifiedEntitySetName = "ETL.LJ_ETL_ESTATISTICA"
                };
                // The new entry is added to the same list that is returned, so the base maps and
                // this entity's map come back together.
                lstEntityMetaDataMaps.Add(EntityMetaDataQtdeErro);
            }

            // Every map repeats the entity set name used for the lookup. A property mapped under a
            // different name would not belong to this entry.
            EntityMetaDataQtdeErro.PropertiesMap.Add(new Data.EdmEntityPropertydMap() { Source = "QtdeErro", Target = "QTDE_ERRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ESTATISTICA", RelationPropertyName = "LJ_ETL_ESTATISTICA" });

            EntityMetaDataQtdeErro.PropertiesMap.Add(new Data.EdmEntityPropertydMap() { Source = "IdEtlTipo", Target = "ID_ETL_TIPO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ESTATISTICA", RelationPropertyName = "LJ_ETL_ESTATISTICA" });

            EntityMetaDataQtdeErro.PropertiesMap.Add(new Data.EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ESTATISTICA", RelationPropertyName = "LJ_ETL_ESTATISTICA" });

            EntityMetaDataQtdeErro.PropertiesMap.Add(new Data.EdmEntityPropertydMap() { Source = "QtdeProcessada", Target = "QTDE_PROCESSADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ESTATISTICA", RelationPropertyName = "LJ_ETL_ESTATISTICA" });

            EntityMetaDataQtdeErro.PropertiesMap.Add(new Data.EdmEntityPropertydMap() { Source = "DataEstatistica", Target = "DATA_ESTATISTICA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ESTATISTICA", RelationPropertyName = "LJ_ETL_ESTATISTICA" });

            // DataHoraUltimoProcesso is mapped as an ordinary non-key column. Its nullability
            // comes from the property type, not from this map.
            EntityMetaDataQtdeErro.PropertiesMap.Add(new Data.EdmEntityPropertydMap() { Source = "DataHoraUltimoProcesso", Target = "DATA_HORA_ULTIMO_PROCESSO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ESTATISTICA", RelationPropertyName = "LJ_ETL_ESTATISTICA" });

            // The returned list holds the base maps plus this entry, now carrying six property
            // maps.
            return lstEntityMetaDataMaps;
        }


        /// <summary>
        /// Sets IdEtlTipo through its property, so ValidateProperty and both notifications run as
        /// with any other assignment. Example on a little-endian machine: if the GUID bytes start
        /// with 0x34, 0x92, ToInt16 gives 0x9234 (-28108), and masking with 0x7FFF leaves 0x1234
        /// (4660). The result always falls between 0 and 32767, and distinct rows can still draw
        /// the same value.
        /// </summary>
        public void OnAfterAdd()
        {
           // The new key part comes from the first two bytes of a fresh GUID read as a 16-bit
           // integer, then made non-negative by masking off the sign bit, so each added row gets a new IdEtlTipo
           // rather than the default zero.
           IdEtlTipo = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
        }

        /// <summary>
        /// Has an empty body, so a delete adds no extra step here.
        /// </summary>
        public void OnBeforeDelete()
        {
            
        }

        /// <summary>
        /// Left out of both serializers. It has only a getter, so it cannot be assigned.
        /// </summary>
        [Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Always returns null, so callers reading BusinessControl from this entity get no
                // context object.
                return null;
            }
        }
    }
}
