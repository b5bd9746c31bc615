/*
 * Defines a read-only published entity over W_ETL_INTERMEDIADORES_FILIAL with six column-backed
 * properties and two computed properties, FiltroRep and TabelaRep. Each data setter does nothing
 * when the value is unchanged. Otherwise it validates the value, raises a changing notification,
 * assigns the field and raises a changed notification. CreateMetaDataMaps links property names to
 * column names for the EDM entity. OnSearching narrows a query during non-load exports by joining
 * it against LJ_ETL_REPOSITORIO on the two computed properties, and OnAfterAdd gives each new row
 * a random IdIntermediador.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Objects.SqlClient;
using Beltaro.POS9531.EDM;
namespace Beltaro.ETL9001.BO.LjEtlLojaIntermediadoresTransacaoFilial
{
    /// <summary>
    /// The key is the three columns listed in PrimaryKeys, with IsUpdatable false. The injected
    /// GetIdentity snippet turns null _codFilial and _idcadinttran into empty strings, the same
    /// normalisation the CodFilial and Idcadinttran getters apply.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference = false, Name = "WEtlIntermediadoresFilial")]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "W_ETL_INTERMEDIADORES_FILIAL.COD_FILIAL,W_ETL_INTERMEDIADORES_FILIAL.IDCADINTTRAN,W_ETL_INTERMEDIADORES_FILIAL.ID_INTERMEDIADOR", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codFilial == null) _codFilial =  String.Empty;
            if (_idcadinttran == null) _idcadinttran =  String.Empty;")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[WEtlIntermediadoresFilial];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[W_ETL_INTERMEDIADORES_FILIAL];EdmParentEntityName[];IsIQueryable[true]")]
    public class WEtlIntermediadoresFilial : Entity
    {
        /// <summary>
        /// Backing fields for the data properties; CodFilial and Idcadinttran are normalised lazily
        /// by their getters, the others are returned as stored, so CodigoFilial, FiltroRep and
        /// TabelaRep can read back as null.
        /// </summary>
        private String _CodFilial;
        private String _CodigoFilial;
        private Nullable<DateTime> _DataParaTransferencia;
        private String _Idcadinttran;
        private Int32 _IdIntermediador;
        private Boolean _Inativo;
        private String _FiltroRep;
        private String _TabelaRep;
        /// <summary>
        /// Backing fields for per-field visual rules; they are reached only through the StateRule
        /// properties below, which are excluded from XML and data-contract serialization.
        /// </summary>
        private VisualStateRule _CodFilialStateRule;
        private VisualStateRule _CodigoFilialStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _IdcadinttranStateRule;
        private VisualStateRule _IdIntermediadorStateRule;
        private VisualStateRule _InativoStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;

#region Propriedades
        /// <summary>
        /// First of the three key columns, required and limited to 6 characters; its EdmKey matches
        /// the COD_FILIAL entry flagged IsKey in CreateMetaDataMaps.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_INTERMEDIADORES_FILIAL.COD_FILIAL")]
        [DataMemberAttribute(IsRequired=true, Name="CodFilial", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Cod Filial", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(6)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_INTERMEDIADORES_FILIAL.COD_FILIAL]")]
        public String CodFilial
        {
            // Reads never return null: a null or empty field is overwritten with String.Empty and
            // then returned, and this write raises no change notification.
            get
            {
                if (ObjectExtension.IsNullOrEmpty(_CodFilial))
                {
                    _CodFilial = String.Empty;
                }
                return _CodFilial;
            }
            set
            {
                // The raw field is compared, not the getter result, so with _CodFilial still null
                // a set to "" counts as a change and runs validation and both notifications,
                // although a read would already have returned "".
                if (_CodFilial != value)
                {
                    // Validation runs before the changing notification and the assignment, so
                    // listeners see the old value in RaiseDataMemberChanging and the new one in
                    // RaiseDataMemberChanged.
                    ValidateProperty("CodFilial", value);
                    RaiseDataMemberChanging("CodFilial");
                    _CodFilial = value;
                    RaiseDataMemberChanged("CodFilial");
                }
            }
        }
        
        /// <summary>
        /// Required, limited to 6 characters, but not part of the key and not normalised on read,
        /// unlike CodFilial.
        /// </summary>
        [BeltaroStringLength(6)]
        [DataMemberAttribute(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Codigo Filial", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_INTERMEDIADORES_FILIAL.CODIGO_FILIAL]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_INTERMEDIADORES_FILIAL.CODIGO_FILIAL")]
        public String CodigoFilial
        {
            get
            {
                // Returns the field as stored, so an unset value reads back as null.
                return _CodigoFilial;
            }
            set
            {
                if (_CodigoFilial != value)
                {
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        
        
        
                /// <summary>
                /// The one column-backed property with neither BeltaroRequired nor IsRequired on
                /// its data member, matching IsNull[true] and the nullable DateTime type.
                /// </summary>
                [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Data Para Transferencia", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMemberAttribute(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_INTERMEDIADORES_FILIAL.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_INTERMEDIADORES_FILIAL.DATA_PARA_TRANSFERENCIA")]
        public Nullable<DateTime> DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // Lifted comparison on Nullable<DateTime>: null against null is equal and skips
                // the set, while null against any date counts as a change.
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
        
                }
            }
        }

        /// <summary>
        /// Second key column, required and limited to 60 characters; it gets the same null-to-empty
        /// normalisation on read as CodFilial.
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute(IsRequired=true, Name="Idcadinttran", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Idcadinttran", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_INTERMEDIADORES_FILIAL.IDCADINTTRAN]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_INTERMEDIADORES_FILIAL.IDCADINTTRAN")]
        public String Idcadinttran
        {
            get
            {
                // Replaces null or empty with String.Empty and stores it, so the key part handed
                // to callers is never null.
                if (ObjectExtension.IsNullOrEmpty(_Idcadinttran))
                {
                    _Idcadinttran = String.Empty;
                }
                return _Idcadinttran;
            }
            set
            {
                // As with CodFilial, the raw field is compared, so a first set of "" on a
                // never-read instance still raises both notifications.
                if (_Idcadinttran != value)
                {
                    ValidateProperty("Idcadinttran", value);
                    RaiseDataMemberChanging("Idcadinttran");
                    _Idcadinttran = value;
                    RaiseDataMemberChanged("Idcadinttran");
                }
            }
        }
        /// <summary>
        /// Third key column; OnAfterAdd fills it for new rows, and FiltroRep is computed from it.
        /// </summary>
        [KeyAttribute()]
        [DataMemberAttribute(IsRequired=true, Name="IdIntermediador", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Intermediador", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_INTERMEDIADORES_FILIAL.ID_INTERMEDIADOR]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_INTERMEDIADORES_FILIAL.ID_INTERMEDIADOR")]
        public Int32 IdIntermediador
        {
            get
            {
                return _IdIntermediador;
            }
            set
            {
                // Value-type comparison, so setting the current number again raises nothing.
                if (_IdIntermediador != value)
                {
                    ValidateProperty("IdIntermediador", value);
                    RaiseDataMemberChanging("IdIntermediador");
                    _IdIntermediador = value;
                    RaiseDataMemberChanged("IdIntermediador");
                }
            }
        }
        /// <summary>
        /// Boolean column, required, edited as a check box; its default on a new instance is false.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="Inativo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Inativo", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_INTERMEDIADORES_FILIAL.INATIVO]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_INTERMEDIADORES_FILIAL.INATIVO")]
        public Boolean Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                // Only a real flip between true and false reaches validation and the
                // notifications.
                if (_Inativo != value)
                {
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }
        
        /// <summary>
        /// Computed in the query rather than stored: the EdmKey expression prefixes
        /// "ID_INTERMEDIADOR=" to the trimmed text of ID_INTERMEDIADOR. SqlFunctions.StringConvert
        /// pads its result on the left, so Trim is needed; for id 42 the padded "        42"
        /// becomes "42" and FiltroRep becomes "ID_INTERMEDIADOR=42". OnSearching matches this text
        /// against LJ_ETL_REPOSITORIO.FILTRO, so any change to the format breaks that join.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"ID_INTERMEDIADOR=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)W_ETL_INTERMEDIADORES_FILIAL.ID_INTERMEDIADOR)).Trim()")]        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID_INTERMEDIADOR=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)W_ETL_INTERMEDIADORES_FILIAL.ID_INTERMEDIADOR)).Trim()]")]
        public String FiltroRep
        {
            get
            {
                return _FiltroRep;
            }
            set
            {
                // Same change-guarded notify pattern as the column properties, though the
                // FunctionalPoint marks this field as not editable and excluded as a filter.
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
        /// Its EdmKey is a string literal, so every row carries the same table name; OnSearching
        /// compares it with LJ_ETL_REPOSITORIO.TABELA and filters that table on the same literal.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"LOJA_INTERMEDIADORES_TRANSACAO_FILIAL\"")]        
        [DataMemberAttribute(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_INTERMEDIADORES_TRANSACAO_FILIAL']")]
        public String TabelaRep
        {
            get
            {
                return _TabelaRep;
            }
            set
            {
                // Setting it changes only the in-memory value; the published query still yields
                // the constant from the EdmKey.
                if (_TabelaRep != value)
                {
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }            
            }
        }
#endregion

        #region Métodos

        /// <summary>
        /// Starts from the base class maps, reuses the entry whose QualifiedEntitySetName matches
        /// this entity set or adds a new one, then appends six property maps to it and returns the
        /// whole list.
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            #region Externalizable
            EdmEntityMetaData map = null;
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
            // FirstOrDefault returns null when the base list has no entry for this set, which
            // sends control into the creation branch below.
            map = maps.Where(e => e.QualifiedEntitySetName == "POS9531.W_ETL_INTERMEDIADORES_FILIAL").FirstOrDefault();
            if (map == null)
            {
                // A newly created entry points at the generated W_ETL_INTERMEDIADORES_FILIAL EDM
                // type with CheckExistence false.
                map = new EdmEntityMetaData()
                {
                    QualifiedEntitySetName = "POS9531.W_ETL_INTERMEDIADORES_FILIAL",
                    EdmEntityType = typeof(Beltaro.POS9531.EDM.W_ETL_INTERMEDIADORES_FILIAL),
                    CheckExistence = false,
                };
                maps.Add(map);
            }
            
                        // Maps Inativo, CodFilial, Idcadinttran, CodigoFilial, IdIntermediador and
                        // DataParaTransferencia to their columns. IsKey is true for CodFilial,
                        // Idcadinttran and IdIntermediador, the same three that carry
                        // KeyAttribute. FiltroRep and TabelaRep have no entry here because they
                        // are computed.
                        map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_INTERMEDIADORES_FILIAL", RelationPropertyName = "W_ETL_INTERMEDIADORES_FILIAL" });map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodFilial", Target = "COD_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_INTERMEDIADORES_FILIAL", RelationPropertyName = "W_ETL_INTERMEDIADORES_FILIAL" });map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Idcadinttran", Target = "IDCADINTTRAN", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_INTERMEDIADORES_FILIAL", RelationPropertyName = "W_ETL_INTERMEDIADORES_FILIAL" });map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_INTERMEDIADORES_FILIAL", RelationPropertyName = "W_ETL_INTERMEDIADORES_FILIAL" });map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdIntermediador", Target = "ID_INTERMEDIADOR", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_INTERMEDIADORES_FILIAL", RelationPropertyName = "W_ETL_INTERMEDIADORES_FILIAL" });map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_INTERMEDIADORES_FILIAL", RelationPropertyName = "W_ETL_INTERMEDIADORES_FILIAL" });
            #endregion
            // Returns the base list itself, now holding the entry for this set with its new
            // property maps.
            return maps;
        }

        
        /// <summary>
        /// Only forwards to the base implementation; any per-property reaction for this entity
        /// would go here.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }
        #region AddOnBehaviour

        /// <summary>
        /// Worked case: if the four bytes read as -5 (0xFFFFFFFB), the mask yields 2147483643.
        /// Results always fall between 0 and int.MaxValue, and the assignment goes through the
        /// IdIntermediador setter, so validation and change notifications fire.
        /// </summary>
        public void OnAfterAdd()
        {
            // Derives the new key from the first four bytes of a fresh Guid. Masking off
            // the sign bit keeps it non-negative. The key is random, so it is not
            // sequential.
            IdIntermediador = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
        #endregion

        #region DeleteOnBehaviour

        /// <summary>
        /// Has an empty body, so a delete runs no extra step from this class.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion
        #endregion

        #region Rules

        /// <summary>
        /// Always returns null and is excluded from both serializers, so it carries no state across
        /// the wire.
        /// </summary>
        [IgnoreDataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public IBusinessContextControl BusinessControl { get { return null; } }
        /// <summary>
        /// Unlike the data setters, this one neither validates nor raises
        /// RaiseDataMemberChanging/Changed; it only raises RaisePropertyChanged under the rule
        /// property's own name.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMemberAttribute()]
        public VisualStateRule CodFilialStateRule
        {
            get
            {
                return _CodFilialStateRule;
            }
            set
            {
                // The guard compares with !=, so assigning the same rule again raises no
                // notification.
                if (_CodFilialStateRule != value)
                {
                    _CodFilialStateRule = value;
                    RaisePropertyChanged("CodFilialStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for CodigoFilial, following the same pattern: no validation,
        /// RaisePropertyChanged only, not serialized.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMemberAttribute()]
        public VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return _CodigoFilialStateRule;
            }
            set
            {
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for DataParaTransferencia, using the same notify-on-change pattern as the
        /// other rule properties.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMemberAttribute()]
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
        /// Visual rule for the Idcadinttran key column.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMemberAttribute()]
        public VisualStateRule IdcadinttranStateRule
        {
            get
            {
                return _IdcadinttranStateRule;
            }
            set
            {
                if (_IdcadinttranStateRule != value)
                {
                    _IdcadinttranStateRule = value;
                    RaisePropertyChanged("IdcadinttranStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for IdIntermediador, the key column OnAfterAdd fills on new rows.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMemberAttribute()]
        public VisualStateRule IdIntermediadorStateRule
        {
            get
            {
                return _IdIntermediadorStateRule;
            }
            set
            {
                if (_IdIntermediadorStateRule != value)
                {
                    _IdIntermediadorStateRule = value;
                    RaisePropertyChanged("IdIntermediadorStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for the Inativo check box.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMemberAttribute()]
        public VisualStateRule InativoStateRule
        {
            get
            {
                return _InativoStateRule;
            }
            set
            {
                if (_InativoStateRule != value)
                {
                    _InativoStateRule = value;
                    RaisePropertyChanged("InativoStateRule");
                }
            }
        }
        /// <summary>
        /// Visual rule for the computed FiltroRep field.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMemberAttribute()]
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
        /// <summary>
        /// Visual rule for the computed TabelaRep field, the last of the per-field rules.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMemberAttribute()]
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
#endregion

#region OnSearching
        /// <summary>
        /// Receives the query by ref and may replace it. It changes nothing when searchList is
        /// null, when it holds no EntitySearch named "Exporting", or when that entry has CARGA set
        /// to true. Only the remaining case, an export with CARGA false, adds the repository join.
        /// </summary>
        public static void OnSearching(ref IQueryable<WEtlIntermediadoresFilial> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {   
            // The EF context is read off the query's Context property; the as cast yields null if
            // that object is not an ExtendedPOS9531, and the join below dereferences it.
            var context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
            
            /* verify if it is an ETL routine executing, if it was, verify table */
            var exporting = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // Defaults used when no export entry exists; with them the filter branch below is
            // skipped.
            bool carga = false;
            int take = 0;
            // Both values are unboxed with direct casts, so the export entry must hold a bool
            // under CARGA and an int under PAGINACAO_TAKE.
            if (!exporting.IsNullOrEmpty())
            {
                carga = (bool)exporting.GetExpressionValue("CARGA", 1);
                take = (int)exporting.GetExpressionValue("PAGINACAO_TAKE", 1);
            }
            
            // A full load (CARGA true) keeps the query whole; only incremental exports are
            // narrowed.
            if (!exporting.IsNullOrEmpty()
                && !carga)
            {
                // The repository cutoff time and version must be stored as a DateTime and a
                // String, since both are cast directly.
                var dtHrLeituraRepositorio = (DateTime)exporting.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                // The take value limits how many distinct filter/table groups join the query. A
                // PAGINACAO_TAKE of 0 makes Take(0) return no groups, so the search yields no rows
                // at all.
                var versao = (String)exporting.GetExpressionValue("VERSAO", 1);
                
                // During incremental exports, keeps only rows whose FiltroRep and TabelaRep match
                // a repository entry for this table and version created at or before
                // dtHrLeituraRepositorio. Entries are grouped on filter and table, so
                // one row matches once, even if it was logged under several ETL types.
                searchDefinition = (from entity0 in searchDefinition
                                    join entity1 in
                                        (from entityA0 in context.LJ_ETL_REPOSITORIO
                                         where entityA0.TABELA == "LOJA_INTERMEDIADORES_TRANSACAO_FILIAL" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
                                         && entityA0.VERSAO == versao
                                         orderby entityA0.ID
                                         group entityA0 by new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA } into rg0
                                         select new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep }).Take(take)
                                     on new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep } equals new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }
                                    where entity1.TABELA == entity0.TabelaRep
                                    select entity0);
            }                                            
        }
#endregion
    }
}
