/*
 * Represents one processing run recorded against an ETL file, stored as a row of LJ_ETL_PROCESSO
 * and tied to its parent LjEtlArquivo through IdEtlArquivo. Each data property setter follows the
 * same sequence: skip equal values, validate the new value, raise the changing event, assign, then
 * raise the changed event. CreateMetaDataMaps pairs the five persisted properties with their table
 * columns. OnAfterAdd assigns the key when a new run is added. TemporaryIdEtlProcesso falls back
 * to that key, and the StateRule properties hold per-field visual state that neither serializer
 * carries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using SolsaDex.EDM;
using System.Runtime.Serialization;



namespace Beltaro.POS9502.BO.LjEtlApi {
    /// <summary>
    /// Classe de entidade de processamento do documento do arquivo x.
    /// </summary>
    [Serializable]
	[DataContract(IsReference=false, Name="LjEtlProcesso")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdEtlProcesso];ReadOnly[false];Entities[LJ_ETL_PROCESSO:IdEtlProcesso];SubQueryInfo[Select 1 From LJ_ETL_PROCESSO as #Alias#  where #Alias#.ID_ETL_ARQUIVO == #ParentAlias#.ID_ETL_ARQUIVO];EdmEntityName[LJ_ETL_PROCESSO];EdmParentEntityName[LJ_ETL_ARQUIVO];IsIQueryable[true]")]
	[BeltaroPublicationView(PrimaryKeys="LJ_ETL_PROCESSO.ID_ETL_PROCESSO", IsUpdatable=false, EdmName="SolsaDex.EDM.ETL")]
    public class LjEtlProcesso : global::Beltaro.Data.Entity {
		
		#region Members
		
        /// <summary>
        /// Cria uma instância de Beltaro.POS9502.BO.LjEtlProcesso
        /// </summary>
        public LjEtlProcesso() {
		}
		
		/// <summary>
		/// Required return code; as an int it starts at 0, so on a new instance setting CodRetorno
		/// to 0 is skipped by the equality check and neither validates nor raises events.
		/// </summary>
		private int _CodRetorno;
		
		/// <summary>
		/// Critique text is the one data field that is nullable in its metadata and has no required
		/// check; it starts as null.
		/// </summary>
		private string _CriticaProcesso;
		
		/// <summary>
		/// Starts at DateTime.MinValue until assigned, so a required-value check sees a value even
		/// on a fresh instance.
		/// </summary>
		private System.DateTime _DataHoraProcesso;
		
		/// <summary>
		/// Foreign key to the parent file; it is stored independently of _LjEtlArquivo, and neither
		/// setter updates the other.
		/// </summary>
		private int _IdEtlArquivo;
		
		private int _IdEtlProcesso;
		
		/// <summary>
		/// Holds a local key used before or alongside the real one; the getter fills it from
		/// _IdEtlProcesso on demand.
		/// </summary>
		private int _TemporaryIdEtlProcesso;
		
		private LjEtlArquivo _LjEtlArquivo;
		
		/// <summary>
		/// The five state-rule fields below back UI state only and are excluded from XML and data
		/// contract serialization.
		/// </summary>
		private VisualStateRule _CodRetornoStateRule;
		
		private VisualStateRule _CriticaProcessoStateRule;
		
		private VisualStateRule _DataHoraProcessoStateRule;
		
		private VisualStateRule _IdEtlArquivoStateRule;
		
		private VisualStateRule _IdEtlProcessoStateRule;
		#endregion
		
		#region Properties
		/// <summary>
		/// Código de retorno do processamento do arquivo x.
		/// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO.COD_RETORNO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_PROCESSO.COD_RETORNO")]
        [DataMember(IsRequired=true, Name="CodRetorno", EmitDefaultValue=true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Display(Name="Cod Retorno", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
		[Editable(true)]
		[RoundtripOriginal()]		
		public int CodRetorno {
			get {
				return this._CodRetorno;
			}
			set {
				// Validation runs with the incoming value before anything changes, and the
				// changing event fires before assignment, so handlers of that event still read the
				// old value.
				if ((this._CodRetorno != value))		{
					this.ValidateProperty("CodRetorno", value);
					this.RaiseDataMemberChanging("CodRetorno");
					this._CodRetorno = value;
					this.RaiseDataMemberChanged("CodRetorno");
				}
			}
		}

		
		/// <summary>
		/// Descrição da crítica para o processamento do arquivo x.
		/// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO.CRITICA_PROCESSO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_PROCESSO.CRITICA_PROCESSO")]
        [DataMember(Name="CriticaProcesso", EmitDefaultValue=true)]
        [Display(Name="Critica Processo", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
		[Editable(true)]
		[RoundtripOriginal()]		
		public string CriticaProcesso {
			get {
				return this._CriticaProcesso;
			}
			set {
				// String != compares contents, so null and an empty string count as different and
				// switching between them raises both events.
				if ((this._CriticaProcesso != value))		{
					this.ValidateProperty("CriticaProcesso", value);
					this.RaiseDataMemberChanging("CriticaProcesso");
					this._CriticaProcesso = value;
					this.RaiseDataMemberChanged("CriticaProcesso");
				}
			}
		}

		
		/// <summary>
		/// Data e hora do processamento do arquivo x.
		/// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO.DATA_HORA_PROCESSO]")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_PROCESSO.DATA_HORA_PROCESSO")]
        [DataMember(IsRequired=true, Name="DataHoraProcesso", EmitDefaultValue=true)]
        [Display(Name="Data Hora Processo", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
		[Editable(true)]
		[RoundtripOriginal()]		
		public System.DateTime DataHoraProcesso {
			get {
				return this._DataHoraProcesso;
			}
			set {
				// DateTime equality compares ticks only, so a value differing just in Kind is
				// treated as unchanged and is not stored.
				if ((this._DataHoraProcesso != value))		{
					this.ValidateProperty("DataHoraProcesso", value);
					this.RaiseDataMemberChanging("DataHoraProcesso");
					this._DataHoraProcesso = value;
					this.RaiseDataMemberChanged("DataHoraProcesso");
				}
			}
		}

		
		/// <summary>
		/// Chave estrangeira da entidade de arquivo.
		/// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO.ID_ETL_ARQUIVO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_PROCESSO.ID_ETL_ARQUIVO")]
        [DataMember(IsRequired=true, Name="IdEtlArquivo", EmitDefaultValue=true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Display(Name="Id Etl Arquivo", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
		[Editable(true)]
		[RoundtripOriginal()]		
		public int IdEtlArquivo {
			get {
				return this._IdEtlArquivo;
			}
			set {
				if ((this._IdEtlArquivo != value))		{
					// Changing the key here leaves the LjEtlArquivo navigation property as it was;
					// callers must keep the two consistent themselves.
					this.ValidateProperty("IdEtlArquivo", value);
					this.RaiseDataMemberChanging("IdEtlArquivo");
					this._IdEtlArquivo = value;
					this.RaiseDataMemberChanged("IdEtlArquivo");
				}
			}
		}

		
		/// <summary>
		/// Chave primária da entidade de processamento do documento do arquivo x.
		/// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO.ID_ETL_PROCESSO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_PROCESSO.ID_ETL_PROCESSO")]
        [Key]
        [DataMember(IsRequired=true, Name="IdEtlProcesso", EmitDefaultValue=true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Display(Name="Id Etl Processo", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
		[Editable(true)]
		[RoundtripOriginal()]		
		public int IdEtlProcesso {
			get {
				return this._IdEtlProcesso;
			}
			set {
				// This is the entity key and OnAfterAdd writes it through this setter, so a new
				// key goes through the same validation and change events as an edit.
				if ((this._IdEtlProcesso != value))		{
					this.ValidateProperty("IdEtlProcesso", value);
					this.RaiseDataMemberChanging("IdEtlProcesso");
					this._IdEtlProcesso = value;
					this.RaiseDataMemberChanged("IdEtlProcesso");
				}
			}
		}

		
		/// <summary>
		/// Chave temporária da entidade de processamento do documento do arquivo x.
		/// </summary>
        [DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
        [Display(Name="Id Etl Processo (Tmp)", Description="Temporary Key", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [XmlAttribute()]
		[Editable(true)]
		public int TemporaryIdEtlProcesso {
			get {
				// The getter can write state: once the field holds a value the check accepts,
				// later changes to IdEtlProcesso are no longer copied here.
				if (this._TemporaryIdEtlProcesso.IsNullOrEmpty()) {
					this._TemporaryIdEtlProcesso = this._IdEtlProcesso;
				}
				return this._TemporaryIdEtlProcesso;
			}
			set {
				// Unlike the data properties, this setter performs no validation and raises no
				// change events.
				if ((this._TemporaryIdEtlProcesso != value))		{
					this._TemporaryIdEtlProcesso = value;
				}
			}
		}

		
		/// <summary>
		/// Propriedade de relacionamento da entidade LjEtlArquivo
		/// </summary>
        [Display(AutoGenerateField=false)]
        [Include()]
        [DataMember(Name="LjEtlArquivo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [XmlIgnore()]
        [Association("FK_LjEtlArquivo_LjEtlProcesso", "IdEtlArquivo", "IdEtlArquivo", IsForeignKey=true)]
        [SoapIgnore()]		
        public LjEtlArquivo LjEtlArquivo {
			get {
				return this._LjEtlArquivo;
			}
			set {
				// Only a property-changed notification is raised here, not the data-member
				// changing and changed pair, and IdEtlArquivo is left untouched.
				if ((this._LjEtlArquivo != value))		{
                    this._LjEtlArquivo = value;
					this.RaisePropertyChanged("LjEtlArquivo");
				}
			}
		}
		#endregion

		
		#region Methods
        /// <summary>
        /// Cria mapeamento do objeto com EF
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {
            // Starts from the base class maps, so any entries the base already builds are kept and
            // extended rather than replaced.
            var metaDataMaps = base.CreateMetaDataMaps();
            
            // Looks up this table's entry by its qualified set name so the property maps attach to
            // an existing entry instead of creating a duplicate.
            var metadata = metaDataMaps.Where(e => e.QualifiedEntitySetName == "ETL.LJ_ETL_PROCESSO").FirstOrDefault();
            // When the base supplies no entry, one is built for the LJ_ETL_PROCESSO type and added
            // to the list before the property maps are filled.
            if (metadata == null) {
                metadata = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(LJ_ETL_PROCESSO),
                    QualifiedEntitySetName = "ETL.LJ_ETL_PROCESSO",
                };
                metaDataMaps.Add(metadata);
            }

            // Each entry maps a property name (Source) to a column (Target); only these five are
            // mapped, so TemporaryIdEtlProcesso and the LjEtlArquivo navigation are not persisted
            // through this map.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodRetorno", Target = "COD_RETORNO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_PROCESSO", RelationPropertyName = "LJ_ETL_PROCESSO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdEtlArquivo", Target = "ID_ETL_ARQUIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_PROCESSO", RelationPropertyName = "LJ_ETL_PROCESSO" });
            // The only entry flagged IsKey, which matches the [Key] attribute on IdEtlProcesso.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdEtlProcesso", Target = "ID_ETL_PROCESSO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_PROCESSO", RelationPropertyName = "LJ_ETL_PROCESSO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CriticaProcesso", Target = "CRITICA_PROCESSO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_PROCESSO", RelationPropertyName = "LJ_ETL_PROCESSO" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataHoraProcesso", Target = "DATA_HORA_PROCESSO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_PROCESSO", RelationPropertyName = "LJ_ETL_PROCESSO" });

            // Returns the base list itself, now holding this entity's entry with its column maps.
            return metaDataMaps;
        }

		/// <summary>
		/// OnAfterAdd
		/// </summary>
		public void OnAfterAdd() {
		  	// A new run gets a random id: BitConverter reads the first four bytes of a fresh Guid
		  	// as an Int32, and masking off the sign bit makes the result non-negative. For
		  	// example, bytes that read as -1234567 give the id 2146249081. The id is not a
		  	// sequence, so two runs can in principle draw the same value. IdEtlProcesso is the
		  	// key, so the value is set through its property, which validates it and raises the
		  	// change events.
		  	this.IdEtlProcesso = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}

		/// <summary>
		/// OnBeforeDelete
		/// </summary>
		public void OnBeforeDelete() {
		}
		#endregion
		
		#region States Validation
        /// <summary>
        /// BusinessControl
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl {
            get {
				// Has no backing field and returns null, so code reading BusinessControl from this
				// entity must handle a null result.
				return null;
			}
        }

        /// <summary>
        /// CodRetornoStateRule
        /// </summary>
		[IgnoreDataMember()]
        [XmlIgnore()]
		public VisualStateRule CodRetornoStateRule {
			// Like the other state-rule properties, the setter raises a property-changed
			// notification only when the reference changes, and it skips validation.
			get {
				return this._CodRetornoStateRule;
			}
			set {
				if ((this._CodRetornoStateRule != value)) {
					this._CodRetornoStateRule = value;
					this.RaisePropertyChanged("CodRetornoStateRule");
				}
			}
		}

        /// <summary>
        /// CriticaProcessoStateRule
        /// </summary>
		[XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule CriticaProcessoStateRule {
			// Holds the visual state for CriticaProcesso; it is not serialized, so it does not
			// travel with the entity.
			get {
				return this._CriticaProcessoStateRule;
			}
			set {
				if ((this._CriticaProcessoStateRule != value)) {
					this._CriticaProcessoStateRule = value;
					this.RaisePropertyChanged("CriticaProcessoStateRule");
				}
			}
		}

        /// <summary>
        /// DataHoraProcessoStateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule DataHoraProcessoStateRule {
			// Visual state for DataHoraProcesso; a change is announced through the general
			// property-changed notification, not the data-member events.
			get {
				return this._DataHoraProcessoStateRule;
			}
			set {
				if ((this._DataHoraProcessoStateRule != value)) {
					this._DataHoraProcessoStateRule = value;
					this.RaisePropertyChanged("DataHoraProcessoStateRule");
				}
			}
		}

        /// <summary>
        /// IdEtlArquivoStateRule
        /// </summary>
		[XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule IdEtlArquivoStateRule {
			// Visual state for the foreign key field; it is kept separate from the LjEtlArquivo
			// navigation property.
			get {
				return this._IdEtlArquivoStateRule;
			}
			set {
				if ((this._IdEtlArquivoStateRule != value)) {
					this._IdEtlArquivoStateRule = value;
					this.RaisePropertyChanged("IdEtlArquivoStateRule");
				}
			}
		}

        /// <summary>
        /// IdEtlProcessoStateRule
        /// </summary>
		[IgnoreDataMember()]
        [XmlIgnore()]
		public VisualStateRule IdEtlProcessoStateRule {
			// Visual state for the key field; it is excluded from serialization, so each copy of
			// the entity starts with this rule unset.
			get {
				return this._IdEtlProcessoStateRule;
			}
			set {
				if ((this._IdEtlProcessoStateRule != value)) {
					this._IdEtlProcessoStateRule = value;
					this.RaisePropertyChanged("IdEtlProcessoStateRule");
				}
			}
		}
		
		#endregion
    }
}
