/*
 * Represents one row of the LJ_ETL_ARQUIVO table as a client-side entity keyed by IdEtlArquivo.
 * Its attributes drive validation, data-contract and XML serialization, and generated UI fields.
 * Each persisted property keeps its value in a private field. Its setter ignores an equal value;
 * otherwise it validates the value, raises the changing notification, stores the value and raises
 * the changed notification. CreateMetaDataMaps extends the base list of EDM metadata with one
 * entry that maps each of the nine persisted properties to its column, while TemporaryIdEtlArquivo
 * copies the key lazily, OnAfterAdd assigns a provisional key, and the StateRule properties hold a
 * VisualStateRule per field outside serialization.
 */
namespace Beltaro.ETL9003.BO.UploadCarga
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// Entidade LjEtlArquivo.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO", EdmName = "SolsaDex.EDM.ETL")]
	[DataContract(IsReference = false, Name = "LjEtlArquivo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjEtlArquivo];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdEtlArquivo];ReadOnly[false];Entities[LJ_ETL_ARQUIVO:IdEtlArquivo];SubQueryInfo[];EdmEntityName[LJ_ETL_ARQUIVO];EdmParentEntityName[];IsIQueryable[true]")]
    public class LjEtlArquivo : Beltaro.Data.Entity
    {
		#region Propriedades

        #region CodigoFilialFk

        /// <summary>
        /// Gets or sets o valor de CodigoFilialFk.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LJ_ETL_ARQUIVO.CODIGO_FILIAL_FK", IsSuggestion = false, LookUpInfo = "")]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(Name = "CodigoFilialFk", IsRequired = true, EmitDefaultValue=true)]
        [Display(Name = "Codigo Filial Fk", Description = "", Order = 1, AutoGenerateField = true)]
        [EditableAttribute(true)]
		[RoundtripOriginal]
		[XmlAttribute]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.CODIGO_FILIAL_FK]")]
        public String CodigoFilialFk
        {
            // Returns the backing field as is, so it is null until a value is assigned, even
            // though the property is marked required.
            get
            {
                return this._CodigoFilialFk;
            }

            set
            {
                // Assigning a value equal to the current one does nothing, with no validation and
                // no events; null to null is skipped, while null to an empty string counts as a
                // change.
                if (this._CodigoFilialFk != value)
                {
                    // Validation runs before any notification or assignment, so if
                    // ValidateProperty throws, the field keeps its old value and neither event is
                    // raised.
                    this.ValidateProperty("CodigoFilialFk", value);
                    // Changing is raised while the field still holds the old value, and Changed
                    // only after the store, so listeners of each event see the value from their
                    // side of the change.
                    this.RaiseDataMemberChanging("CodigoFilialFk");
                    this._CodigoFilialFk = value;
                    this.RaiseDataMemberChanged("CodigoFilialFk");
                }
            }
        }
        #endregion

        #region DataHoraCriacao

        /// <summary>
        /// Gets or sets o valor de DataHoraCriacao.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO", IsSuggestion = false, LookUpInfo = "")]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(Name = "DataHoraCriacao", IsRequired = true, EmitDefaultValue=true)]
        [Display(Name = "Data Hora Criacao", Description = "", Order = 2, AutoGenerateField = true)]
        [EditableAttribute(true)]
		[RoundtripOriginal]
		[XmlAttribute]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO]")]
        public System.DateTime DataHoraCriacao
        {
            get
            {
                // Holds DateTime.MinValue until a value is assigned, since the backing field has
                // no initializer.
                return this._DataHoraCriacao;
            }

            set
            {
                // DateTime equality compares ticks and ignores Kind, so assigning the same instant
                // with a different Kind counts as no change and the stored Kind is kept.
                if (this._DataHoraCriacao != value)
                {
                    this.ValidateProperty("DataHoraCriacao", value);
                    this.RaiseDataMemberChanging("DataHoraCriacao");
                    this._DataHoraCriacao = value;
                    this.RaiseDataMemberChanged("DataHoraCriacao");
                }
            }
        }
        #endregion

        #region DataHoraProximoProcesso

        /// <summary>
        /// Gets or sets o valor de DataHoraProximoProcesso.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LJ_ETL_ARQUIVO.DATA_HORA_PROXIMO_PROCESSO", IsSuggestion = false, LookUpInfo = "")]
		[DataMember(Name = "DataHoraProximoProcesso", EmitDefaultValue=true)]
        [Display(Name = "Data Hora Proximo Processo", Description = "", Order = 3, AutoGenerateField = true)]
        [EditableAttribute(true)]
		[RoundtripOriginal]
		[XmlAttribute]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.DATA_HORA_PROXIMO_PROCESSO]")]
        public System.Nullable<System.DateTime> DataHoraProximoProcesso
        {
            // Returns null for a row with no next-process time, so callers must check HasValue
            // before reading Value, which throws on null.
            get
            {
                return this._DataHoraProximoProcesso;
            }

            set
            {
                // The lifted comparison treats two nulls as equal and null against any date as
                // different, so clearing a set date, or setting a cleared one, goes through
                // validation and both events.
                if (this._DataHoraProximoProcesso != value)
                {
                    // This property has no required attribute and its data member omits
                    // IsRequired, matching the nullable column; a null is passed to
                    // ValidateProperty as a null reference.
                    this.ValidateProperty("DataHoraProximoProcesso", value);
                    this.RaiseDataMemberChanging("DataHoraProximoProcesso");
                    this._DataHoraProximoProcesso = value;
                    this.RaiseDataMemberChanged("DataHoraProximoProcesso");
                }
            }
        }
        #endregion

        #region IdEtlArquivo

        /// <summary>
        /// Gets or sets o valor de IdEtlArquivo.
        /// </summary>
        [Key]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO", IsSuggestion = false, LookUpInfo = "")]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(Name = "IdEtlArquivo", IsRequired = true, EmitDefaultValue=true)]
        [Display(Name = "Id Etl Arquivo", Description = "", Order = 4, AutoGenerateField = true)]
        [EditableAttribute(true)]
		[RoundtripOriginal]
		[XmlAttribute]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO]")]
        public Int32 IdEtlArquivo
        {
            get
            {
                // Returns 0 until OnAfterAdd or a load assigns a key.
                return this._IdEtlArquivo;
            }

            set
            {
                // OnAfterAdd writes the provisional key through this setter, so that assignment is
                // validated and raises both events like any other edit.
                if (this._IdEtlArquivo != value)
                {
                    this.ValidateProperty("IdEtlArquivo", value);
                    this.RaiseDataMemberChanging("IdEtlArquivo");
                    // TemporaryIdEtlArquivo copies this field only while its own field is reported
                    // empty, so once it has been read, a later change here is not reflected there.
                    this._IdEtlArquivo = value;
                    this.RaiseDataMemberChanged("IdEtlArquivo");
                }
            }
        }
        #endregion

        #region IdEtlTipo

        /// <summary>
        /// Gets or sets o valor de IdEtlTipo.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LJ_ETL_ARQUIVO.ID_ETL_TIPO", IsSuggestion = false, LookUpInfo = "")]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(Name = "IdEtlTipo", IsRequired = true, EmitDefaultValue=true)]
        [Display(Name = "Id Etl Tipo", Description = "", Order = 5, AutoGenerateField = true)]
        [EditableAttribute(true)]
		[RoundtripOriginal]
		[XmlAttribute]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.ID_ETL_TIPO]")]
        public Int16 IdEtlTipo
        {
            get
            {
                return this._IdEtlTipo;
            }

            set
            {
                // Int16 limits the value to the range -32768 through 32767 before any validation
                // runs, so a larger identifier cannot be held by this property.
                if (this._IdEtlTipo != value)
                {
                    this.ValidateProperty("IdEtlTipo", value);
                    this.RaiseDataMemberChanging("IdEtlTipo");
                    this._IdEtlTipo = value;
                    this.RaiseDataMemberChanged("IdEtlTipo");
                }
            }
        }
        #endregion

        #region PrefixoErpOrigem

        /// <summary>
        /// Gets or sets o valor de PrefixoErpOrigem.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LJ_ETL_ARQUIVO.PREFIXO_ERP_ORIGEM", IsSuggestion = false, LookUpInfo = "")]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Beltaro.Tools.BeltaroStringLength(5)]
		[DataMember(Name = "PrefixoErpOrigem", IsRequired = true, EmitDefaultValue=true)]
        [Display(Name = "Prefixo Erp Origem", Description = "", Order = 6, AutoGenerateField = true)]
        [EditableAttribute(true)]
		[RoundtripOriginal]
		[XmlAttribute]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.PREFIXO_ERP_ORIGEM]")]
        public String PrefixoErpOrigem
        {
            get
            {
                return this._PrefixoErpOrigem;
            }

            set
            {
                // The string comparison is ordinal and by value. The value is limited to 5
                // characters by the BeltaroStringLength attribute, and this limit is enforced
                // inside ValidateProperty.
                if (this._PrefixoErpOrigem != value)
                {
                    this.ValidateProperty("PrefixoErpOrigem", value);
                    this.RaiseDataMemberChanging("PrefixoErpOrigem");
                    this._PrefixoErpOrigem = value;
                    this.RaiseDataMemberChanged("PrefixoErpOrigem");
                }
            }
        }
        #endregion

        #region Processado

        /// <summary>
        /// Gets or sets o valor de Processado.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LJ_ETL_ARQUIVO.PROCESSADO", IsSuggestion = false, LookUpInfo = "")]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(Name = "Processado", IsRequired = true, EmitDefaultValue=true)]
        [Display(Name = "Processado", Description = "", Order = 7, AutoGenerateField = true)]
        [EditableAttribute(true)]
		[RoundtripOriginal]
		[XmlAttribute]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.PROCESSADO]")]
        public Int16 Processado
        {
            get
            {
                // Returns 0 until assigned, since the backing field has no initializer.
                return this._Processado;
            }

            set
            {
                if (this._Processado != value)
                {
                    // Processado is a required Int16 rather than a Boolean, so any Int16 passes
                    // the type; this property's own code does not restrict which values are
                    // meaningful.
                    this.ValidateProperty("Processado", value);
                    this.RaiseDataMemberChanging("Processado");
                    this._Processado = value;
                    this.RaiseDataMemberChanged("Processado");
                }
            }
        }
        #endregion

        #region Versao

        /// <summary>
        /// Gets or sets o valor de Versao.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LJ_ETL_ARQUIVO.VERSAO", IsSuggestion = false, LookUpInfo = "")]
        [Beltaro.Tools.BeltaroStringLength(10)]
		[DataMember(Name = "Versao", EmitDefaultValue=true)]
        [Display(Name = "Versao", Description = "", Order = 8, AutoGenerateField = true)]
        [EditableAttribute(true)]
		[RoundtripOriginal]
		[XmlAttribute]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.VERSAO]")]
        public String Versao
        {
            // Versao is optional: it has no required attribute and its data member omits
            // IsRequired, so an entity serialized without it leaves this getter returning null.
            get
            {
                return this._Versao;
            }

            set
            {
                if (this._Versao != value)
                {
                    this.ValidateProperty("Versao", value);
                    this.RaiseDataMemberChanging("Versao");
                    this._Versao = value;
                    this.RaiseDataMemberChanged("Versao");
                }
            }
        }
        #endregion

        #region XmlArquivo

        /// <summary>
        /// Gets or sets o valor de XmlArquivo.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LJ_ETL_ARQUIVO.XML_ARQUIVO", IsSuggestion = false, LookUpInfo = "")]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(Name = "XmlArquivo", IsRequired = true, EmitDefaultValue=true)]
        [Display(Name = "Xml Arquivo", Description = "", Order = 9, AutoGenerateField = true)]
        [EditableAttribute(true)]
		[RoundtripOriginal]
		[XmlAttribute]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.XML_ARQUIVO]")]
        public String XmlArquivo
        {
            get
            {
                // Returns the whole stored text in one string; no length attribute limits it,
                // unlike PrefixoErpOrigem and Versao.
                return this._XmlArquivo;
            }

            set
            {
                // String inequality checks reference and length first, so a large stored document
                // is compared character by character only against a new value of the same length.
                if (this._XmlArquivo != value)
                {
                    this.ValidateProperty("XmlArquivo", value);
                    this.RaiseDataMemberChanging("XmlArquivo");
                    this._XmlArquivo = value;
                    this.RaiseDataMemberChanged("XmlArquivo");
                }
            }
        }
        #endregion

       
        #region TemporaryIdEtlArquivo

        /// <summary>
        /// Gets or sets o valor temporário de IdEtlArquivo.
        /// </summary>
        [EditableAttribute(true)]
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [Display(Name = "Id Etl Arquivo (Tmp)", Description = "Temporary Key", Order = 4, AutoGenerateField = false)]
        [XmlAttribute]
        public int TemporaryIdEtlArquivo
        {
            get
            {
                // The seed happens inside the getter, so any reader, a serializer included, fixes
                // the temporary key at the current IdEtlArquivo value the first time it reads it.
                if (this._TemporaryIdEtlArquivo.IsNullOrEmpty())
                {
                    // Reads the key's backing field directly, so no validation or change event
                    // runs here.
                    this._TemporaryIdEtlArquivo = this._IdEtlArquivo;
                }

                // Example: with an empty temporary field and key 7, the first read stores and
                // returns 7, and later reads return 7 even if the key is then set to 50.
                return this._TemporaryIdEtlArquivo;
            }

            set
            {
                // Stores the value without validation or change events, unlike the persisted
                // properties; the guard only skips a redundant write, and a deserialized
                // EntityKeyLocalRelation member arrives through this setter.
                if (this._TemporaryIdEtlArquivo != value)
                {
                    this._TemporaryIdEtlArquivo = value;
                }
            }
        }
        #endregion

        #endregion
        
		#region Campos privados
        /// <summary>
        /// Backing fields for the nine persisted properties; their setters are the path that
        /// validates and notifies, so writing these fields directly skips both.
        /// </summary>
        private String _CodigoFilialFk;
        private System.DateTime _DataHoraCriacao;
        private System.Nullable<System.DateTime> _DataHoraProximoProcesso;
        /// <summary>
        /// Also read directly by the TemporaryIdEtlArquivo getter when it seeds the temporary key.
        /// </summary>
        private Int32 _IdEtlArquivo;
        private Int16 _IdEtlTipo;
        private String _PrefixoErpOrigem;
        private Int16 _Processado;
        private String _Versao;
        private String _XmlArquivo;   
        /// <summary>
        /// Backing field for the temporary key, seeded lazily from _IdEtlArquivo by the
        /// TemporaryIdEtlArquivo getter.
        /// </summary>
        private Int32 _TemporaryIdEtlArquivo;

        /// <summary>
        /// Backing fields for the StateRule properties, one per persisted property; they start null
        /// and have no mapping in CreateMetaDataMaps.
        /// </summary>
        private VisualStateRule _CodigoFilialFkStateRule;
        private VisualStateRule _DataHoraCriacaoStateRule;
        private VisualStateRule _DataHoraProximoProcessoStateRule;
        private VisualStateRule _IdEtlArquivoStateRule;
        private VisualStateRule _IdEtlTipoStateRule;
        private VisualStateRule _PrefixoErpOrigemStateRule;
        private VisualStateRule _ProcessadoStateRule;
        private VisualStateRule _VersaoStateRule;
        private VisualStateRule _XmlArquivoStateRule;
		#endregion

		#region Métodos

        /// <summary>
        /// Method to create the EdmEntityMap, used for Unidirectional Pagination.
        /// </summary>
        /// <returns>List of <see cref="EdmEntityMetaData"/> containing all needed meta data for this entity.
        /// Remembering that the name of this method is a convention, so don't change.</returns>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starting from the base list keeps whatever entries the base class contributes; this
            // method only appends to that list.
            System.Collections.Generic.List<EdmEntityMetaData> metaDataMap = base.CreateMetaDataMaps();
            // This set name is the lookup key below and also the QualifiedEntitySetName on every
            // mapping added, so all of these must stay equal.
            string qualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO";
                
            // Reusing an existing entry for the same set avoids adding a second entry for it;
            // FirstOrDefault yields null when the base list has none.
            EdmEntityMetaData currentEntityMetaData = metaDataMap.Where(e => e.QualifiedEntitySetName == qualifiedEntitySetName).FirstOrDefault();
                
            if (currentEntityMetaData == null)
            {
                // A new entry links the set name to the generated EDM type for the table and is
                // then added to the list that is returned.
                currentEntityMetaData = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(SolsaDex.EDM.LJ_ETL_ARQUIVO),
                    QualifiedEntitySetName = qualifiedEntitySetName
                };

                metaDataMap.Add(currentEntityMetaData);
            }

            // One mapping is appended per persisted property, nine in all; Source is the entity
            // property name and Target the column, so renaming either needs the matching string
            // changed here.
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Versao", Target = "VERSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Processado", Target = "PROCESSADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdEtlTipo", Target = "ID_ETL_TIPO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "XmlArquivo", Target = "XML_ARQUIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
            // Only this mapping sets IsKey, matching the Key attribute and the PrimaryKeys of the
            // publication view; none of the mappings sets IsFK, CodigoFilialFk included.
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdEtlArquivo", Target = "ID_ETL_ARQUIVO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilialFk", Target = "CODIGO_FILIAL_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataHoraCriacao", Target = "DATA_HORA_CRIACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrefixoErpOrigem", Target = "PREFIXO_ERP_ORIGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataHoraProximoProcesso", Target = "DATA_HORA_PROXIMO_PROCESSO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
            // Returns the list obtained from the base call, now holding this entity's entry and
            // its nine mappings.
            return metaDataMap;
        }
        /// <summary>
        /// Método executado após a criação da entidade no cliente.
        /// </summary>
        public void OnAfterAdd()
        {
            // Assigns a provisional non-negative key as soon as the entity is added on the client,
            // so it can be told apart from other new rows before the database assigns the real
            // sequence value. The first four bytes of a fresh Guid become an Int32, and masking off
            // the sign bit makes the result non-negative. For example, bytes whose Int32 value is
            // -12345 give 2147471303. Two new entities can still, rarely, get the same value.
            this.IdEtlArquivo = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// Método executado antes de retirar a entidade do banco.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

		/// <summary>
		/// BusinessControl always returns null and is excluded from data-contract and XML
		/// serialization.
		/// </summary>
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
		/// Each StateRule property below pairs with one persisted property, is excluded from
		/// serialization, and raises a plain property-changed notification instead of the
		/// data-member events, so setting it leaves the entity's data values untouched.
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
			 // A notification is raised only when the new rule differs from the stored one by the
			 // != operator; assigning the same rule again is silent.
			 if (this._CodigoFilialFkStateRule != value)
			 {
				_CodigoFilialFkStateRule = value;
				// The string passed must equal the property name, since listeners that bind to the
				// property match on that name.
				this.RaisePropertyChanged("CodigoFilialFkStateRule");
			 }
		  }
		}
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
			 if (this._DataHoraCriacaoStateRule != value)
			 {
				_DataHoraCriacaoStateRule = value;
				this.RaisePropertyChanged("DataHoraCriacaoStateRule");
			 }
		  }
		}
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DataHoraProximoProcessoStateRule
		{
		  get
		  {
			 return _DataHoraProximoProcessoStateRule;
		  }
		  set
		  {
			 if (this._DataHoraProximoProcessoStateRule != value)
			 {
				_DataHoraProximoProcessoStateRule = value;
				this.RaisePropertyChanged("DataHoraProximoProcessoStateRule");
			 }
		  }
		}
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule IdEtlArquivoStateRule
		{
		  get
		  {
			 return _IdEtlArquivoStateRule;
		  }
		  set
		  {
			 if (this._IdEtlArquivoStateRule != value)
			 {
				// Setting this rule changes neither IdEtlArquivo nor the temporary key copied from
				// it.
				_IdEtlArquivoStateRule = value;
				this.RaisePropertyChanged("IdEtlArquivoStateRule");
			 }
		  }
		}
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
			 if (this._IdEtlTipoStateRule != value)
			 {
				_IdEtlTipoStateRule = value;
				this.RaisePropertyChanged("IdEtlTipoStateRule");
			 }
		  }
		}
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule PrefixoErpOrigemStateRule
		{
		  get
		  {
			 return _PrefixoErpOrigemStateRule;
		  }
		  set
		  {
			 if (this._PrefixoErpOrigemStateRule != value)
			 {
				// The rule is stored independently of PrefixoErpOrigem's value, so clearing the
				// prefix leaves this rule as it was.
				_PrefixoErpOrigemStateRule = value;
				this.RaisePropertyChanged("PrefixoErpOrigemStateRule");
			 }
		  }
		}
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ProcessadoStateRule
		{
		  get
		  {
			 return _ProcessadoStateRule;
		  }
		  set
		  {
			 if (this._ProcessadoStateRule != value)
			 {
				_ProcessadoStateRule = value;
				this.RaisePropertyChanged("ProcessadoStateRule");
			 }
		  }
		}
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
			 if (this._VersaoStateRule != value)
			 {
				_VersaoStateRule = value;
				this.RaisePropertyChanged("VersaoStateRule");
			 }
		  }
		}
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
			 if (this._XmlArquivoStateRule != value)
			 {
				_XmlArquivoStateRule = value;
				this.RaisePropertyChanged("XmlArquivoStateRule");
			 }
		  }
		}
		#endregion
    }
}
