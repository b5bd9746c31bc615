/*
 * Holds one row of the LJ_ETL_LOG_STATUS entity set from the ETL model as a serializable data
 * object with six data properties, one of which is the key. Each data setter ignores a value equal
 * to the current one; otherwise it validates, raises a changing notice, stores the value and
 * raises a changed notice. CreateMetaDataMaps adds to the base class list an entry that pairs each
 * property with its column, and it marks IdEtlLogStatus as the only key. OnAfterAdd gives a new
 * row a random non-negative key, and TemporaryIdEtlLogStatus copies that key on its first read.
 * Six state-rule properties hold one VisualStateRule per field and stay out of serialization.
 */
namespace Beltaro.POS9502.BO.LjEtl
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.ServiceModel.DomainServices.Server;

    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    using SolsaDex.EDM;

    
    /// <summary>
    /// The publication view names LJ_ETL_LOG_STATUS.ID_ETL_LOG_STATUS as the primary key and ties
    /// the class to the SolsaDex.EDM.ETL model. The FunctionalPoint string gives IdEtlLogStatus as
    /// the temporary key name, which matches the TemporaryIdEtlLogStatus property further down.
    /// </summary>
    [Serializable]
	[DataContract(IsReference = false, Name = "LjEtlLogStatus")]
    [BeltaroPublicationView(PrimaryKeys = "LJ_ETL_LOG_STATUS.ID_ETL_LOG_STATUS", IsUpdatable = false, EdmName = "SolsaDex.EDM.ETL")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjEtlLogStatus];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdEtlLogStatus];ReadOnly[false];Entities[LJ_ETL_LOG_STATUS:IdEtlLogStatus];SubQueryInfo[];EdmEntityName[LJ_ETL_LOG_STATUS];EdmParentEntityName[];IsIQueryable[true]")]
    public class LjEtlLogStatus : Beltaro.Data.Entity
    {

        #region Atributos
		
		/// <summary>
		/// Backing field for CodigoFilial, which the property attributes limit to six characters.
		/// It is null until the setter is first given a different value.
		/// </summary>
		private string _CodigoFilial;
		/// <summary>
		/// These backing fields start at the type defaults, 0 for the numbers and null for the
		/// string. A setter that receives that same default therefore changes nothing and raises no
		/// notices.
		/// </summary>
		private int _CodRetorno;
		private string _CriticaProcesso;
		private int _IdEtlArquivo;
		/// <summary>
		/// Besides its own property, this field is read by the TemporaryIdEtlLogStatus getter when
		/// that getter fills its value for the first time.
		/// </summary>
		private int _IdEtlLogStatus;
		private short _IdEtlTipo;
		
		/// <summary>
		/// Starts at 0 and is filled lazily by its getter, or directly by its setter, for example
		/// during deserialization.
		/// </summary>
		private int _TemporaryIdEtlLogStatus;

		/// <summary>
		/// Per-field visual rule slots, one for each data property. They are exposed through the
		/// properties at the end of the class and are never serialized.
		/// </summary>
		private VisualStateRule _CodigoFilialStateRule;
		private VisualStateRule _CodRetornoStateRule;
		private VisualStateRule _CriticaProcessoStateRule;
		private VisualStateRule _IdEtlArquivoStateRule;
		private VisualStateRule _IdEtlLogStatusStateRule;
		private VisualStateRule _IdEtlTipoStateRule;

        #endregion

        #region Propriedades

		/// <summary>
		/// Required, at most six characters and shown sixth in display order. RoundtripOriginal
		/// keeps the original value alongside the changed value on a round trip.
		/// </summary>
		[Display(Name="Codigo Filial", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "CodigoFilial")]
        [RoundtripOriginal]
		[Editable(true)]
		[BeltaroStringLength(6)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG_STATUS.CODIGO_FILIAL]")]		
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG_STATUS.CODIGO_FILIAL")]
		public string CodigoFilial
		{
			get { return _CodigoFilial;}
			set 
			{
				// String == compares the contents, so assigning an equal string skips validation
				// and both change notices entirely.
				if (_CodigoFilial != value)
				{
				    // Validation runs before the changing notice and the store, so the field keeps
				    // its old value if ValidateProperty throws.
				    ValidateProperty("CodigoFilial", value); 
				    RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
		
		/// <summary>
		/// A required integer. Its metadata declares a NumericTextBox editor and precision 12 with
		/// no decimals.
		/// </summary>
		[Display(Name="Cod Retorno", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "CodRetorno")]
        [RoundtripOriginal]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG_STATUS.COD_RETORNO]")]		
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG_STATUS.COD_RETORNO")]
		public int CodRetorno
		{
			get { return _CodRetorno;}
			set 
			{
				// On a fresh object, assigning 0 matches the default and so raises no change at
				// all.
				if (_CodRetorno != value)
				{
				    ValidateProperty("CodRetorno", value); 
				    RaiseDataMemberChanging("CodRetorno");
					_CodRetorno = value;
					RaiseDataMemberChanged("CodRetorno");
				}
			}
		}
		
		/// <summary>
		/// Unlike CodigoFilial, this string has no length attribute. Its metadata gives precision 0
		/// and an EditBox editor, so its size is left to the column.
		/// </summary>
		[Display(Name="Critica Processo", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "CriticaProcesso")]
        [RoundtripOriginal]
		[Editable(true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG_STATUS.CRITICA_PROCESSO]")]		
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG_STATUS.CRITICA_PROCESSO")]
		public string CriticaProcesso
		{
			get { return _CriticaProcesso;}
			set 
			{
				// Same guard as CodigoFilial: an equal string or a null-to-null assignment causes
				// no validation and no notices.
				if (_CriticaProcesso != value)
				{
				    ValidateProperty("CriticaProcesso", value); 
				    RaiseDataMemberChanging("CriticaProcesso");
					_CriticaProcesso = value;
					RaiseDataMemberChanged("CriticaProcesso");
				}
			}
		}
		
		/// <summary>
		/// Required integer shown third in display order and mapped to ID_ETL_ARQUIVO. It is an
		/// ordinary column here: its map entry has IsFK set to false.
		/// </summary>
		[Display(Name="Id Etl Arquivo", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "IdEtlArquivo")]
        [RoundtripOriginal]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG_STATUS.ID_ETL_ARQUIVO]")]		
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG_STATUS.ID_ETL_ARQUIVO")]
		public int IdEtlArquivo
		{
			get { return _IdEtlArquivo;}
			set 
			{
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
		/// Key marks this as the entity key. The metadata sets IsAutomaticSequency to true, and
		/// OnAfterAdd is the place in this class that assigns it.
		/// </summary>
		[Display(Name="Id Etl Log Status", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Key]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "IdEtlLogStatus")]
        [RoundtripOriginal]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG_STATUS.ID_ETL_LOG_STATUS]")]		
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG_STATUS.ID_ETL_LOG_STATUS")]
		public int IdEtlLogStatus
		{
			get { return _IdEtlLogStatus;}
			set 
			{
				// When OnAfterAdd assigns a new key, it passes through this setter, so validation
				// and both change notices run for it too.
				if (_IdEtlLogStatus != value)
				{
				    ValidateProperty("IdEtlLogStatus", value); 
				    RaiseDataMemberChanging("IdEtlLogStatus");
					_IdEtlLogStatus = value;
					RaiseDataMemberChanged("IdEtlLogStatus");
				}
			}
		}
		
		/// <summary>
		/// A short, shown fifth in display order. The comparison with value is done after both are
		/// widened to int, which gives the same result as comparing shorts.
		/// </summary>
		[Display(Name="Id Etl Tipo", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "IdEtlTipo")]
        [RoundtripOriginal]
		[Editable(true)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG_STATUS.ID_ETL_TIPO]")]		
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG_STATUS.ID_ETL_TIPO")]
		public short IdEtlTipo
		{
			get { return _IdEtlTipo;}
			set 
			{
				// Setting 0 on a new object matches the default and does nothing.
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
        /// Serialized under the data member name EntityKeyLocalRelation instead of its property
        /// name. AutoGenerateField = false keeps it out of generated field lists.
        /// </summary>
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Id Etl Log Status (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        public int TemporaryIdEtlLogStatus
        {
            // The first read that finds the field empty, as judged by the Beltaro.Tools extension,
            // copies the current key into it. From then on it keeps that value, so later changes
            // to IdEtlLogStatus are not reflected here.
            get { if (_TemporaryIdEtlLogStatus.IsNullOrEmpty()) _TemporaryIdEtlLogStatus = _IdEtlLogStatus; return _TemporaryIdEtlLogStatus; }
            // The equality check only avoids a redundant write; no validation or notification runs
            // for this property.
            set { if (_TemporaryIdEtlLogStatus != value) _TemporaryIdEtlLogStatus = value; }
        }

        #endregion Propriedades

        #region CreateMetaDataMaps
        /// <summary>
        /// Builds the entity-to-model mapping on top of whatever entries the base class already
        /// returns.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> entityMapList = base.CreateMetaDataMaps();
            // The list is searched by qualified set name so that an entry already supplied for
            // ETL.LJ_ETL_LOG_STATUS is reused instead of being added a second time.
            EdmEntityMetaData entityMap = entityMapList.Where(e => e.QualifiedEntitySetName == "ETL.LJ_ETL_LOG_STATUS").FirstOrDefault();
            if (entityMap == null)
            {
                // A new entry binds the model type SolsaDex.EDM.LJ_ETL_LOG_STATUS to the set name,
                // with CheckExistence set to false.
                entityMap = new EdmEntityMetaData
                            {
                                CheckExistence = false,
                                EdmEntityType = typeof(SolsaDex.EDM.LJ_ETL_LOG_STATUS),
                                QualifiedEntitySetName = "ETL.LJ_ETL_LOG_STATUS"
                            };

                entityMapList.Add(entityMap);
            }
                    // Each call appends six property maps to the entry, whether it was found in
                    // the list or just created. Source is the property name on this class and
                    // Target is the column name, for example CodRetorno maps to COD_RETORNO.
                    entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
                                                    {
                                                        Source = "CodRetorno",
                                                        Target = "COD_RETORNO",
                                                        IsKey = false,
                                                        IsFK = false,
                                                        QualifiedEntitySetName = "ETL.LJ_ETL_LOG_STATUS",
                                                        RelationPropertyName = "LJ_ETL_LOG_STATUS",
                                                    });
                    // The short property maps to ID_ETL_TIPO. It is a plain, non-key,
                    // non-foreign-key column like the others.
                    entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
                                                    {
                                                        Source = "IdEtlTipo",
                                                        Target = "ID_ETL_TIPO",
                                                        IsKey = false,
                                                        IsFK = false,
                                                        QualifiedEntitySetName = "ETL.LJ_ETL_LOG_STATUS",
                                                        RelationPropertyName = "LJ_ETL_LOG_STATUS",
                                                    });
                    // The six-character branch code text maps to CODIGO_FILIAL.
                    entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
                                                    {
                                                        Source = "CodigoFilial",
                                                        Target = "CODIGO_FILIAL",
                                                        IsKey = false,
                                                        IsFK = false,
                                                        QualifiedEntitySetName = "ETL.LJ_ETL_LOG_STATUS",
                                                        RelationPropertyName = "LJ_ETL_LOG_STATUS",
                                                    });
                    // IdEtlArquivo maps to ID_ETL_ARQUIVO. Its IsFK is false, so no relation is
                    // declared through it here.
                    entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
                                                    {
                                                        Source = "IdEtlArquivo",
                                                        Target = "ID_ETL_ARQUIVO",
                                                        IsKey = false,
                                                        IsFK = false,
                                                        QualifiedEntitySetName = "ETL.LJ_ETL_LOG_STATUS",
                                                        RelationPropertyName = "LJ_ETL_LOG_STATUS",
                                                    });
                    // The free-text column CRITICA_PROCESSO is mapped last among the non-key
                    // properties.
                    entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
                                                    {
                                                        Source = "CriticaProcesso",
                                                        Target = "CRITICA_PROCESSO",
                                                        IsKey = false,
                                                        IsFK = false,
                                                        QualifiedEntitySetName = "ETL.LJ_ETL_LOG_STATUS",
                                                        RelationPropertyName = "LJ_ETL_LOG_STATUS",
                                                    });
                    // This is the only map with IsKey set to true, which agrees with the Key
                    // attribute on IdEtlLogStatus and with the PrimaryKeys value on the class.
                    // TargetKeyName is set here and on no other map.
                    entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
                                                {
                                                    Source = "IdEtlLogStatus",
                                                    Target = "ID_ETL_LOG_STATUS",
                                                    TargetKeyName = "",
                                                    IsKey = true,
                                                    IsFK = false,
                                                    QualifiedEntitySetName = "ETL.LJ_ETL_LOG_STATUS",
                                                    RelationPropertyName = "LJ_ETL_LOG_STATUS",
                                                });
            // Returns the same list instance that the base class produced, now holding this
            // entity's entry and its six maps.
            return entityMapList;
        }
       
        #endregion CreateMetaDataMaps

        #region OnAfterAdd

        /// <summary>
        /// Nothing in this class calls it. Because it assigns through the IdEtlLogStatus property,
        /// the key write is validated and raises change notices like any other edit.
        /// </summary>
        public void OnAfterAdd()
        {
            // The key is built from the first four bytes of a fresh Guid, read as an int in
            // machine byte order, with the sign bit masked off. For example, bytes FF FF FF
            // FF read as -1 and store 2147483647. Keys come from chance rather than a
            // sequence, so they carry no insertion order.
            IdEtlLogStatus = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
        
        #endregion OnAfterAdd

        #region OnBeforeDelete

        /// <summary>
        /// The body is empty, so no step runs here before a delete.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        
        #endregion OnBeforeDelete

        #region BusinessControl

        /// <summary>
        /// Always returns null, and it is excluded from both data-contract and XML serialization.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }      

        #endregion BusinessControl

        #region Validations
		/// <summary>
		/// This rule and the five below it compare by reference, and each raises
		/// RaisePropertyChanged rather than the RaiseDataMember pair used by the data properties.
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
                if (_CodigoFilialStateRule!= value)
                {
                    _CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
        
		/// <summary>
		/// Visual state rule for CodRetorno. It is stored only when a different instance is
		/// assigned.
		/// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodRetornoStateRule
        {
            get 
            {
                return _CodRetornoStateRule;
            }
            set
            {
                if (_CodRetornoStateRule!= value)
                {
                    _CodRetornoStateRule = value;
                    RaisePropertyChanged("CodRetornoStateRule");
                }
            }
        }
        
		/// <summary>
		/// Visual state rule for CriticaProcesso. Assigning the same instance raises no notice.
		/// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CriticaProcessoStateRule
        {
            get 
            {
                return _CriticaProcessoStateRule;
            }
            set
            {
                if (_CriticaProcessoStateRule!= value)
                {
                    _CriticaProcessoStateRule = value;
                    RaisePropertyChanged("CriticaProcessoStateRule");
                }
            }
        }
        
		/// <summary>
		/// Visual state rule for IdEtlArquivo. It raises IdEtlArquivoStateRule as the changed
		/// property name.
		/// </summary>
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
                if (_IdEtlArquivoStateRule!= value)
                {
                    _IdEtlArquivoStateRule = value;
                    RaisePropertyChanged("IdEtlArquivoStateRule");
                }
            }
        }
        
		/// <summary>
		/// Visual state rule for the key field IdEtlLogStatus. It is kept apart from
		/// TemporaryIdEtlLogStatus.
		/// </summary>
		[IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdEtlLogStatusStateRule
        {
            get 
            {
                return _IdEtlLogStatusStateRule;
            }
            set
            {
                if (_IdEtlLogStatusStateRule!= value)
                {
                    _IdEtlLogStatusStateRule = value;
                    RaisePropertyChanged("IdEtlLogStatusStateRule");
                }
            }
        }
        
		/// <summary>
		/// Visual state rule for IdEtlTipo, the last of the six per-field rules.
		/// </summary>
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
                if (_IdEtlTipoStateRule!= value)
                {
                    _IdEtlTipoStateRule = value;
                    RaisePropertyChanged("IdEtlTipoStateRule");
                }
            }
        }
        
        #endregion Validations
    }
}
