/*
 * Represents one row of the LJ_ETL_ARQUIVO table as an entity with eight persisted fields. Each
 * field's setter does nothing when the new value equals the current one; otherwise it validates
 * the value, raises a changing notification, writes the field and raises a changed notification.
 * CreateMetaDataMaps extends the base mapping list with an entry for ETL.LJ_ETL_ARQUIVO, adding it
 * if missing, and links each persisted property to its column. OnAfterAdd gives a new entity a
 * non-negative key taken from a fresh Guid. Every persisted field also has a VisualStateRule
 * companion that is kept out of serialization and raises plain property-changed events.
 * TemporaryIdEtlArquivo copies IdEtlArquivo into itself the first time it is read while its stored
 * value counts as empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlTypes;
using System.Data;
using System.Linq.Expressions;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using Beltaro.Tools;
using Beltaro.Data;


namespace Beltaro.POS9502.BO.LjEtlApi
{
	#region Classe de Modelo

    /// <summary>
    /// The publication view names LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO as the primary key, which matches
    /// the [Key] attribute on IdEtlArquivo and the one map flagged IsKey in CreateMetaDataMaps.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LjEtlArquivoLoja")]
    [BeltaroPublicationView(PrimaryKeys = "LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO", IsUpdatable = false, EdmName = "SolsaDex.EDM.ETL")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjEtlArquivoLoja];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdEtlArquivo];ReadOnly[false];Entities[LJ_ETL_ARQUIVO:IdEtlArquivo];SubQueryInfo[];EdmEntityName[LJ_ETL_ARQUIVO];EdmParentEntityName[];IsIQueryable[true]")]
                    public class LjEtlArquivoLoja : Entity
		{
		#region Atributos
        /// <summary>
        /// Backing fields for the eight persisted properties; only the public setters write them,
        /// apart from OnAfterAdd, which also goes through the IdEtlArquivo setter.
        /// </summary>
        private string _CodigoFilialFk;
        /// <summary>
        /// As a non-nullable struct this holds DateTime.MinValue until a value is assigned, so a
        /// new entity is never without a creation time, even one nobody set.
        /// </summary>
        private DateTime _DataHoraCriacao;
        private DateTime? _DataHoraProximoProcesso;
        /// <summary>
        /// Holds zero on a new instance until OnAfterAdd or a caller assigns a key.
        /// </summary>
        private int _IdEtlArquivo;
        private short _IdEtlTipo;
        private short _Processado;
        private string _Versao;
        private string _XmlArquivo;
        /// <summary>
        /// Cached copy of the key for TemporaryIdEtlArquivo; it is filled lazily from _IdEtlArquivo
        /// by that property's getter and is not written anywhere else in this class.
        /// </summary>
        private Int32 _TemporaryIdEtlArquivo;
        /// <summary>
        /// Per-field visual state holders for the StateRule properties below; none of them appears
        /// in the metadata map, so they exist only in memory.
        /// </summary>
        private VisualStateRule _CodigoFilialFkStateRule;
        private VisualStateRule _DataHoraCriacaoStateRule;
        private VisualStateRule _DataHoraProximoProcessoStateRule;
        private VisualStateRule _IdEtlArquivoStateRule;
        private VisualStateRule _IdEtlTipoStateRule;
        private VisualStateRule _ProcessadoStateRule;
        private VisualStateRule _VersaoStateRule;
        private VisualStateRule _XmlArquivoStateRule;
		#endregion Atributos

		#region Propriedades

        		/// <summary>
		/// Campo CODIGO_FILIAL_FK.
		/// </summary>
        [DataMember(IsRequired = true, Name = "CodigoFilialFk", EmitDefaultValue = true)]
        [Display(Name = "Codigo Filial Fk",
                 Description = "",
                 Order = 1,
									         AutoGenerateField = true)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.CODIGO_FILIAL_FK")]
        [XmlAttribute]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.CODIGO_FILIAL_FK]")]
        public string CodigoFilialFk
        {
            get
            {
                return _CodigoFilialFk;
            }
            set
            {
                // The equality guard means assigning the current value again skips validation and
                // raises no events. Otherwise ValidateProperty sees the new value before the field
                // is written, and the changing notification fires before the write while the
                // changed one fires after it.
                if (_CodigoFilialFk != value)
                {
                    ValidateProperty("CodigoFilialFk", value);
                    RaiseDataMemberChanging("CodigoFilialFk");
                    _CodigoFilialFk = value;
                    RaiseDataMemberChanged("CodigoFilialFk");
                }
            }
        }

        		/// <summary>
		/// Campo DATA_HORA_CRIACAO.
		/// </summary>
        [DataMember(IsRequired = true, Name = "DataHoraCriacao", EmitDefaultValue = true)]
        [Display(Name = "Data Hora Criacao",
                 Description = "",
                 Order = 2,
									         AutoGenerateField = true)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO")]
        [XmlAttribute]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO]")]
        public DateTime DataHoraCriacao
        {
            get
            {
                return _DataHoraCriacao;
            }
            set
            {
                // DateTime equality compares ticks, so two values that differ only in their Kind
                // are treated as equal and the assignment is skipped.
                if (_DataHoraCriacao != value)
                {
                    ValidateProperty("DataHoraCriacao", value);
                    RaiseDataMemberChanging("DataHoraCriacao");
                    _DataHoraCriacao = value;
                    RaiseDataMemberChanged("DataHoraCriacao");
                }
            }
        }

        		/// <summary>
		/// Campo DATA_HORA_PROXIMO_PROCESSO.
		/// </summary>
        [DataMember(IsRequired = false, Name = "DataHoraProximoProcesso", EmitDefaultValue = true)]
        [Display(Name = "Data Hora Proximo Processo",
                 Description = "",
                 Order = 3,
									         AutoGenerateField = true)]
        [Editable(true)]
                        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.DATA_HORA_PROXIMO_PROCESSO")]
        [XmlAttribute]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.DATA_HORA_PROXIMO_PROCESSO]")]
        public DateTime? DataHoraProximoProcesso
        {
            get
            {
                return _DataHoraProximoProcesso;
            }
            set
            {
                // The lifted != operator on DateTime? treats two nulls as equal and null against
                // any date as different, so clearing a set value or setting a cleared one always
                // goes through validation and both notifications.
                if (_DataHoraProximoProcesso != value)
                {
                    // This field has no BeltaroRequired attribute, so null is an accepted value.
                    ValidateProperty("DataHoraProximoProcesso", value);
                    RaiseDataMemberChanging("DataHoraProximoProcesso");
                    _DataHoraProximoProcesso = value;
                    RaiseDataMemberChanged("DataHoraProximoProcesso");
                }
            }
        }

        		/// <summary>
		/// Campo ID_ETL_ARQUIVO.
		/// </summary>
        [DataMember(IsRequired = true, Name = "IdEtlArquivo", EmitDefaultValue = true)]
        [Display(Name = "Id Etl Arquivo",
                 Description = "",
                 Order = 4,
									         AutoGenerateField = true)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal]
        [Key]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO]")]
        public int IdEtlArquivo
        {
            get
            {
                return _IdEtlArquivo;
            }
            set
            {
                // OnAfterAdd assigns this property rather than the field, so a generated key is
                // validated and announced like a user edit. Because the comparison skips equal
                // values, assigning zero to a new instance raises nothing.
                if (_IdEtlArquivo != value)
                {
                    ValidateProperty("IdEtlArquivo", value);
                    RaiseDataMemberChanging("IdEtlArquivo");
                    _IdEtlArquivo = value;
                    RaiseDataMemberChanged("IdEtlArquivo");
                }
            }
        }

        		/// <summary>
		/// Campo ID_ETL_TIPO.
		/// </summary>
        [DataMember(IsRequired = true, Name = "IdEtlTipo", EmitDefaultValue = true)]
        [Display(Name = "Id Etl Tipo",
                 Description = "",
                 Order = 5,
									         AutoGenerateField = true)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.ID_ETL_TIPO")]
        [XmlAttribute]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.ID_ETL_TIPO]")]
        public short IdEtlTipo
        {
            get
            {
                return _IdEtlTipo;
            }
            set
            {
                // The short type limits the stored value to -32768..32767; a wider number has to
                // be cast by the caller before it reaches this setter.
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
		/// Campo PROCESSADO.
		/// </summary>
        [DataMember(IsRequired = true, Name = "Processado", EmitDefaultValue = true)]
        [Display(Name = "Processado",
                 Description = "",
                 Order = 6,
									         AutoGenerateField = true)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.PROCESSADO")]
        [XmlAttribute]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.PROCESSADO]")]
        public short Processado
        {
            get
            {
                return _Processado;
            }
            set
            {
                // Stored as a short like IdEtlTipo and required by BeltaroRequired; the setter
                // itself places no range limit on it.
                if (_Processado != value)
                {
                    ValidateProperty("Processado", value);
                    RaiseDataMemberChanging("Processado");
                    _Processado = value;
                    RaiseDataMemberChanged("Processado");
                }
            }
        }

        		/// <summary>
		/// Campo VERSAO.
		/// </summary>
        [DataMember(IsRequired = false, Name = "Versao", EmitDefaultValue = true)]
        [Display(Name = "Versao",
                 Description = "",
                 Order = 7,
									         AutoGenerateField = true)]
        [Editable(true)]
                        [RoundtripOriginal]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.VERSAO")]
        [XmlAttribute]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.VERSAO]")]
        public string Versao
        {
            get
            {
                return _Versao;
            }
            set
            {
                // String comparison by value, so assigning an equal but separate string raises
                // nothing. BeltaroStringLength limits the value to 10 characters.
                if (_Versao != value)
                {
                    ValidateProperty("Versao", value);
                    RaiseDataMemberChanging("Versao");
                    _Versao = value;
                    RaiseDataMemberChanged("Versao");
                }
            }
        }

        		/// <summary>
		/// Campo XML_ARQUIVO.
		/// </summary>
        [DataMember(IsRequired = true, Name = "XmlArquivo", EmitDefaultValue = true)]
        [Display(Name = "Xml Arquivo",
                 Description = "",
                 Order = 7,
									         AutoGenerateField = true)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.XML_ARQUIVO")]
        [XmlAttribute]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.XML_ARQUIVO]")]
        public string XmlArquivo
        {
            get
            {
                return _XmlArquivo;
            }
            set
            {
                // The whole string is compared on every assignment. When both strings have the
                // same length the comparison walks their content, so reassigning a large unchanged
                // document still costs a scan of its characters before it is skipped.
                if (_XmlArquivo != value)
                {
                    ValidateProperty("XmlArquivo", value);
                    RaiseDataMemberChanging("XmlArquivo");
                    _XmlArquivo = value;
                    RaiseDataMemberChanged("XmlArquivo");
                }
            }
        }

		  /// <summary>
	  /// The temporary Id Etl Arquivo (Tmp) value.
	  /// </summary>
	  [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
      [Editable(true)]
      [Display(Name = "Id Etl Arquivo (Tmp)",
               Description = "Temporary Key",
               Order = 4,
							         AutoGenerateField = false)]
      [XmlAttribute]
	  public Int32 TemporaryIdEtlArquivo
	  {
	    // The property carries no Key or publication attributes and has no entry in
	    // CreateMetaDataMaps, so it travels only through DataContract and XML serialization under
	    // the name EntityKeyLocalRelation.
	    get
	    {
		      // The value is seeded only while the IsNullOrEmpty extension reports it as empty.
		      // After it holds a value the check does not treat as empty, later changes to
		      // IdEtlArquivo, including the one made in OnAfterAdd, no longer reach it unless it
		      // is reassigned.
		      if(_TemporaryIdEtlArquivo.IsNullOrEmpty())
		      {
		        _TemporaryIdEtlArquivo = _IdEtlArquivo;
		      }
	      return _TemporaryIdEtlArquivo;
	    }
	    set
	    {
		    // Unlike the persisted fields, this setter runs no validation and raises no change
		    // notification; it only stores the value when it differs.
		    if(_TemporaryIdEtlArquivo != value)
		    {
		      _TemporaryIdEtlArquivo = value;
		    }
	    }
	  }

		#endregion Propriedades

		#region Mapeamento

		/// <summary>
	  /// Method for mapping of LjEtlArquivoLoja
	  /// </summary>
      public override List<EdmEntityMetaData> CreateMetaDataMaps()
	  {
		// Starts from whatever list the base class builds, so this override adds to the base
		// mapping rather than replacing it.
		var mapping = base.CreateMetaDataMaps();
        
		// FirstOrDefault returns null when no entry carries this qualified set name, and that null
		// sends control into the creation branch below.
		var entityModel = mapping.Where(e => e.QualifiedEntitySetName == "ETL.LJ_ETL_ARQUIVO").FirstOrDefault();

		if (entityModel == null)
		{
		  // A new entry is tied to the generated SolsaDex.EDM.LJ_ETL_ARQUIVO type with
		  // CheckExistence set to false, and it is added to the list so the property maps below
		  // have an entry to hold them.
		  entityModel = new EdmEntityMetaData
			{
			  CheckExistence = false,
              EdmEntityType = typeof(SolsaDex.EDM.LJ_ETL_ARQUIVO),
			  QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO"                
			};
		  mapping.Add(entityModel);
		}

        // One map per persisted property, linking the property name (Source) to the column name
        // (Target). Only IdEtlArquivo is flagged IsKey and none is flagged IsFK. If the base list
        // already held this entry, these eight maps are appended to the ones it carried.
        entityModel.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Versao", Target = "VERSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
        entityModel.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Processado", Target = "PROCESSADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
        entityModel.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdEtlTipo", Target = "ID_ETL_TIPO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
        entityModel.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "XmlArquivo", Target = "XML_ARQUIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
        // This is the only map that sets TargetKeyName, and it is the key map that lines up with
        // the [Key] property and the view's PrimaryKeys.
        entityModel.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdEtlArquivo", Target = "ID_ETL_ARQUIVO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
        entityModel.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilialFk", Target = "CODIGO_FILIAL_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
        entityModel.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataHoraCriacao", Target = "DATA_HORA_CRIACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
        entityModel.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataHoraProximoProcesso", Target = "DATA_HORA_PROXIMO_PROCESSO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });

        
		// The returned list holds the base entries plus the LJ_ETL_ARQUIVO entry, either the one
		// found or the one created here.
		return mapping;
	  }
		#endregion Mapeamento
        /// <summary>
        /// Overwrites any key the instance already had. Example: if the four bytes read as -5
        /// (0xFFFFFFFB), masking with int.MaxValue (0x7FFFFFFF) yields 0x7FFFFFFB, which is
        /// 2147483643. A positive value such as 1234 passes through unchanged. If
        /// TemporaryIdEtlArquivo was read earlier and seeded from the old key, it keeps that old
        /// value.
        /// </summary>
        public void OnAfterAdd()
        {
            // The key is built from the first four bytes of a new Guid, with the sign bit
            // masked off making it zero or positive; it is set through the property, so
            // validation and change notification run as they would for any other edit.
            this.IdEtlArquivo = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;

        }

        /// <summary>
        /// The body is empty, so calling it changes no state.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        #region CamposNaoPersistidos
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
          // Always returns null; the XmlIgnore and IgnoreDataMember attributes keep it out of both
          // serializers.
          get { return null; }
        }
        /// <summary>
        /// Each StateRule property raises RaisePropertyChanged instead of the DataMember
        /// changing/changed pair used by persisted fields, and skips ValidateProperty.
        /// IgnoreDataMember and XmlIgnore keep these properties out of serialization, so a rule set
        /// on one side is not carried to the other.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodigoFilialFkStateRule
        {
            get
            {
                return _CodigoFilialFkStateRule;
            }
            set
            {
                // The setter raises the notification only when the new rule differs from the
                // stored one under the != operator for VisualStateRule, so reassigning the same
                // rule stays silent.
                if (_CodigoFilialFkStateRule != value)
                {
                    _CodigoFilialFkStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialFkStateRule");
                }
            }
        }
        /// <summary>
        /// Works like CodigoFilialFkStateRule, for the DataHoraCriacao field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataHoraCriacaoStateRule
        {
            get
            {
                return _DataHoraCriacaoStateRule;
            }
            set
            {
                if (_DataHoraCriacaoStateRule != value)
                {
                    _DataHoraCriacaoStateRule = value;
                    this.RaisePropertyChanged("DataHoraCriacaoStateRule");
                }
            }
        }
        /// <summary>
        /// Works like the other StateRule properties; it pairs with the nullable
        /// DataHoraProximoProcesso, but the rule itself is a separate object that may be null on
        /// its own.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataHoraProximoProcessoStateRule
        {
            get
            {
                return _DataHoraProximoProcessoStateRule;
            }
            set
            {
                if (_DataHoraProximoProcessoStateRule != value)
                {
                    _DataHoraProximoProcessoStateRule = value;
                    this.RaisePropertyChanged("DataHoraProximoProcessoStateRule");
                }
            }
        }
        /// <summary>
        /// This is the visual rule for the key field; like the others, it is in-memory state only
        /// and is left untouched when OnAfterAdd assigns a new key.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdEtlArquivoStateRule
        {
            get
            {
                return _IdEtlArquivoStateRule;
            }
            set
            {
                if (_IdEtlArquivoStateRule != value)
                {
                    _IdEtlArquivoStateRule = value;
                    this.RaisePropertyChanged("IdEtlArquivoStateRule");
                }
            }
        }
        /// <summary>
        /// Pairs with IdEtlTipo and follows the same compare, store and notify pattern as the other
        /// StateRule properties.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdEtlTipoStateRule
        {
            get
            {
                return _IdEtlTipoStateRule;
            }
            set
            {
                if (_IdEtlTipoStateRule != value)
                {
                    _IdEtlTipoStateRule = value;
                    this.RaisePropertyChanged("IdEtlTipoStateRule");
                }
            }
        }
        /// <summary>
        /// Pairs with Processado; the event name passed to RaisePropertyChanged is the property's
        /// own name, so a binding has to listen for ProcessadoStateRule, not Processado.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ProcessadoStateRule
        {
            get
            {
                return _ProcessadoStateRule;
            }
            set
            {
                if (_ProcessadoStateRule != value)
                {
                    _ProcessadoStateRule = value;
                    this.RaisePropertyChanged("ProcessadoStateRule");
                }
            }
        }
        /// <summary>
        /// Pairs with Versao; the 10-character limit on Versao does not apply here, since this
        /// setter runs no validation.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule VersaoStateRule
        {
            get
            {
                return _VersaoStateRule;
            }
            set
            {
                if (_VersaoStateRule != value)
                {
                    _VersaoStateRule = value;
                    this.RaisePropertyChanged("VersaoStateRule");
                }
            }
        }
        /// <summary>
        /// Pairs with XmlArquivo and, like every StateRule property, is not serialized and has no
        /// column map.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule XmlArquivoStateRule
        {
            get
            {
                return _XmlArquivoStateRule;
            }
            set
            {
                if (_XmlArquivoStateRule != value)
                {
                    _XmlArquivoStateRule = value;
                    this.RaisePropertyChanged("XmlArquivoStateRule");
                }
            }
        }
        #endregion
    }

    #endregion Classe de Modelo
}
