/*
 * Defines the business entity for rows of the TABELA_LX_NCM table in the POS9522 model. Each row
 * holds an NCM code, a description, an optional transfer date and an integer key, plus two
 * replication values whose attributes derive them from the key and the table name. Every data
 * property setter skips unchanged values; otherwise it validates, raises a changing notification,
 * stores the value, then raises a changed notification. CreateMetaDataMaps tells the data layer
 * which entity columns the properties map to, and OnAfterAdd gives new rows a key built from a
 * GUID. OnSearching narrows a query during export to the rows listed in the repository log table,
 * while the per-field visual state rules sit beside the data and are excluded from serialization.
 */
using Beltaro.Data;
using Beltaro.POS9522.EDM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.ETL9001.BO.LjEtlCestNcm
{
	/// <summary>
	/// <para>ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TabelaLxNcm];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[Id];ReadOnly[false];Entities[TABELA_LX_NCM:Id];SubQueryInfo[];EdmEntityName[TABELA_LX_NCM];EdmParentEntityName[];IsIQueryable[true]</para>
	/// </summary>
	[Serializable]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TabelaLxNcm];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[Id];ReadOnly[false];Entities[TABELA_LX_NCM:Id];SubQueryInfo[];EdmEntityName[TABELA_LX_NCM];EdmParentEntityName[];IsIQueryable[true]")]
	[BeltaroPublicationView(PrimaryKeys = "TABELA_LX_NCM.ID", IsUpdatable = false, EdmName = "Beltaro.POS9522.EDM.POS9522")]
	[DataContract(IsReference = false, Name = "TabelaLxNcm")]
	public class TabelaLxNcm: Beltaro.Data.Entity
	{
		#region Field Declarations

		/// <summary>
		/// Backing fields for the six data properties. In this class they are written only through
		/// their property setters, so the change notifications always fire.
		/// </summary>
		private string _CodigoNcm;

		private DateTime? _DataParaTransferencia;

		private string _Descricao;

		private int _Id;

		private string _FiltroRep;

		private string _TabelaRep;

		/// <summary>
		/// Local key for the row, exposed as TemporaryId. Its getter seeds it from _Id when
		/// IsNullOrEmpty reports it as unset.
		/// </summary>
		private int _TemporaryId;

		/// <summary>
		/// Per-field visual state rules. They carry no table data, and their properties are marked
		/// to be skipped by both the XML and the data contract serializers.
		/// </summary>
		private VisualStateRule _CodigoNcmStateRule;

		private VisualStateRule _DataParaTransferenciaStateRule;

		private VisualStateRule _DescricaoStateRule;

		private VisualStateRule _IdStateRule;

		private VisualStateRule _FiltroRepStateRule;

		private VisualStateRule _TabelaRepStateRule;
		#endregion

		#region Properties

		#region CodigoNcm

		/// <summary>
		/// <para>Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_LX_NCM.CODIGO_NCM]</para>
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_LX_NCM.CODIGO_NCM]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELA_LX_NCM.CODIGO_NCM")]
		[DataMember(IsRequired = true, Name = "CodigoNcm", EmitDefaultValue = true)]
		[Display(Name = "Codigo Ncm", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(10)]
		[XmlAttribute]
		public string CodigoNcm
		{
			get
			{
				return this._CodigoNcm;
			}
			set
			{
				// Skips validation and both notifications when the value is unchanged, so
				// assigning the same code again has no effect.
				if (this._CodigoNcm != value)
				{
					// Validation sees the incoming value before the field changes. The attributes
					// above give a required rule and a 10-character limit.
					ValidateProperty("CodigoNcm", value);
					// Changing fires while the old value is still stored, and Changed fires after
					// the new one is in place, so listeners can observe both states.
					RaiseDataMemberChanging("CodigoNcm");
					this._CodigoNcm = (value);
					RaiseDataMemberChanged("CodigoNcm");
				}
			}
		}

		#endregion

		#region DataParaTransferencia

		/// <summary>
		/// <para>Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_LX_NCM.DATA_PARA_TRANSFERENCIA]</para>
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_LX_NCM.DATA_PARA_TRANSFERENCIA]")]
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[Display(Name = "Data Para Transferencia", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELA_LX_NCM.DATA_PARA_TRANSFERENCIA")]
		[Editable(true)]
		[XmlAttribute]
		public DateTime? DataParaTransferencia
		{
			get
			{
				return this._DataParaTransferencia;
			}
			set
			{
				// Uses lifted nullable equality. Null compared with null counts as unchanged,
				// while null compared with a date counts as a change.
				if (this._DataParaTransferencia != value)
				{
					// This is the only data property without a BeltaroRequired rule, which matches
					// IsNull[true] in its metadata.
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = (value);
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}

		#endregion

		#region Descricao

		/// <summary>
		/// <para>Precision[2000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_LX_NCM.DESCRICAO]</para>
		/// </summary>
		[FunctionalPoint("Precision[2000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_LX_NCM.DESCRICAO]")]
		[DataMember(IsRequired = true, Name = "Descricao", EmitDefaultValue = true)]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELA_LX_NCM.DESCRICAO")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(2000)]
		[Display(Name = "Descricao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[Editable(true)]
		[XmlAttribute]
		public string Descricao
		{
			get
			{
				return this._Descricao;
			}
			set
			{
				// Uses the same guard, validate and notify order as CodigoNcm. Here the length
				// attribute allows up to 2000 characters.
				if (this._Descricao != value)
				{
					ValidateProperty("Descricao", value);
					RaiseDataMemberChanging("Descricao");
					this._Descricao = (value);
					RaiseDataMemberChanged("Descricao");
				}
			}
		}

		#endregion

		#region Id

		/// <summary>
		/// <para>Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_LX_NCM.ID]</para>
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_LX_NCM.ID]")]
		[DataMember(IsRequired = true, Name = "Id", EmitDefaultValue = true)]
		[Display(Name = "Id", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal]
		[Key]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELA_LX_NCM.ID")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Id is the key. OnAfterAdd assigns through this setter, so a generated key also
				// goes through validation and both notifications.
				if (this._Id != value)
				{
					ValidateProperty("Id", value);
					RaiseDataMemberChanging("Id");
					this._Id = (value);
					RaiseDataMemberChanged("Id");
				}
			}
		}

		#endregion

		#region FiltroRep

		/// <summary>
		/// <para>Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID_TABELA_LX_NCM=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)TABELA_LX_NCM.ID,10,0))]</para>
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID_TABELA_LX_NCM=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)TABELA_LX_NCM.ID,10,0))]")]
		[DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"ID_TABELA_LX_NCM=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)TABELA_LX_NCM.ID,10,0))")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal]
		[Editable(true)]
		[XmlAttribute]
		public string FiltroRep
		{
			// Per its EdmKey, this value is 'ID_TABELA_LX_NCM=' followed by Id right-aligned in 10
			// characters. For example, Id 42 gives the prefix, then eight spaces, then 42.
			// OnSearching reads the id back from this layout.
			get
			{
				return this._FiltroRep;
			}
			set
			{
				if (this._FiltroRep != value)
				{
					ValidateProperty("FiltroRep", value);
					RaiseDataMemberChanging("FiltroRep");
					this._FiltroRep = (value);
					RaiseDataMemberChanged("FiltroRep");
				}
			}
		}

		#endregion

		#region TabelaRep

		/// <summary>
		/// <para>Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['TABELA_LX_NCM']</para>
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['TABELA_LX_NCM']")]
		[DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"TABELA_LX_NCM\"")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal]
		[Editable(true)]
		[XmlAttribute]
		public string TabelaRep
		{
			// Its EdmKey is the constant table name TABELA_LX_NCM, the same name OnSearching uses
			// to filter repository log rows.
			get
			{
				return this._TabelaRep;
			}
			set
			{
				if (this._TabelaRep != value)
				{
					ValidateProperty("TabelaRep", value);
					RaiseDataMemberChanging("TabelaRep");
					this._TabelaRep = (value);
					RaiseDataMemberChanged("TabelaRep");
				}
			}
		}
		#endregion

		#region TemporaryId
		/// <summary>
		/// 
		/// <para>Id (Tmp)</para>
		/// <para>Temporary: Key</para>
		/// </summary>
		[Display(Name = "Id (Tmp)", Description = "Temporary Key", Order = 4, AutoGenerateField = false, GroupName = "")]
		[Editable(true)]
		[DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
		[XmlAttribute()]
		public int TemporaryId { 
			get
				{
					// When IsNullOrEmpty reports the stored int as unset, the current _Id is
					// copied in. Once a value it accepts is stored, later changes to Id no longer
					// reach this property.
					if (this._TemporaryId.IsNullOrEmpty())
					{
						this._TemporaryId = this._Id;
					}
					return this._TemporaryId; 
				}
			set
			{
				// Unlike the data properties, this setter neither validates nor raises change
				// notifications. It is also serialized under the name EntityKeyLocalRelation.
				if (this._TemporaryId != value)
				{
					this._TemporaryId = value;
				}
			}
		}
		#endregion
		#endregion

		/// <summary>
		/// Starts from the list built by the base class. It reuses the entry for
		/// POS9522.TABELA_LX_NCM when that entry is present; otherwise it creates one bound to the
		/// TABELA_LX_NCM model type.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
		    var edmentitymetadata = base.CreateMetaDataMaps();
		    /*
		     * Start MetaData maps
		     */
		    var metaData_POS9522_TABELA_LX_NCM = edmentitymetadata
		        .Where(e => e.QualifiedEntitySetName == "POS9522.TABELA_LX_NCM").FirstOrDefault();
		    // Adds an entry only when none is found, so this method contributes at most one entry
		    // for this entity set.
		    if (metaData_POS9522_TABELA_LX_NCM == null)
		    {
		        metaData_POS9522_TABELA_LX_NCM = new EdmEntityMetaData
		        {
		            CheckExistence = false,
		            EdmEntityType = typeof(TABELA_LX_NCM),
		            QualifiedEntitySetName = "POS9522.TABELA_LX_NCM"
		        };
		        edmentitymetadata.Add(metaData_POS9522_TABELA_LX_NCM); 
		    }
		
		    // Id is the only map flagged IsKey and the only one that sets TargetKeyName. This
		    // matches the Key attribute and the PrimaryKeys value on the class.
		    metaData_POS9522_TABELA_LX_NCM.PropertiesMap.Add(new EdmEntityPropertydMap
		    {
		        Source = "Id",
		        Target = "ID",
		        TargetKeyName = "",
		        IsKey = true,
		        IsFK = false,
		        QualifiedEntitySetName = "POS9522.TABELA_LX_NCM",
		        RelationPropertyName = "TABELA_LX_NCM"
		    }); 
		    metaData_POS9522_TABELA_LX_NCM.PropertiesMap.Add(new EdmEntityPropertydMap
		    {
		        Source = "Descricao",
		        Target = "DESCRICAO",
		        IsKey = false,
		        IsFK = false,
		        QualifiedEntitySetName = "POS9522.TABELA_LX_NCM",
		        RelationPropertyName = "TABELA_LX_NCM"
		    }); 
		    metaData_POS9522_TABELA_LX_NCM.PropertiesMap.Add(new EdmEntityPropertydMap
		    {
		        Source = "CodigoNcm",
		        Target = "CODIGO_NCM",
		        IsKey = false,
		        IsFK = false,
		        QualifiedEntitySetName = "POS9522.TABELA_LX_NCM",
		        RelationPropertyName = "TABELA_LX_NCM"
		    }); 
		    // Only four of the six data properties are mapped. FiltroRep and TabelaRep get no map,
		    // because their EdmKey values are expressions rather than column names.
		    metaData_POS9522_TABELA_LX_NCM.PropertiesMap.Add(new EdmEntityPropertydMap
		    {
		        Source = "DataParaTransferencia",
		        Target = "DATA_PARA_TRANSFERENCIA",
		        IsKey = false,
		        IsFK = false,
		        QualifiedEntitySetName = "POS9522.TABELA_LX_NCM",
		        RelationPropertyName = "TABELA_LX_NCM"
		    }); 
		    // The returned list contains the base class entries as well as the maps added here.
		    return edmentitymetadata; // return list with all relations
		 } // end CreateMetaDataMaps

		/// <summary>
		/// Adds nothing beyond the base behaviour; this is where reactions to this entity's
		/// property changes would go.
		/// </summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e); // Fire PropertyChanged event
		}

		#region IBusinessExtension

		/// <summary>
		/// Implementa a funcionalidade OnAfterAdd
		/// </summary>
		public void OnAfterAdd()
		{
			// Builds a new Id from the first four bytes of a fresh GUID, made non-negative by
			// masking off the sign bit. No sequence is involved, so two new rows can in
			// principle get the same value.
			this.Id = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}

		/// <summary>
		/// Evento OnBeforeDelete<br/>
		/// Gerado pelo DomainService(AfterBeforeSaveChanges) ao receber uma chamada para exclusão de uma entidade.
		/// <para><b>Inclusões do desenvolvedor neste método serão preservadas</b></para>.
		/// </summary>
		public void OnBeforeDelete()
		{
            // This method remains empty	
		}

		#endregion

		#region IBusinessContextControl Members
		/// <summary>
		/// Implementação do contrato IBusinessContextControl para habilitar informações de contexto em objetos de negócio
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            // The default of an interface type is null, so every instance reports no business
            // context.
            get { return default(IBusinessContextControl); }
        }
		#endregion
		#region Visual State Rules

		#region CodigoNcmStateRule

		/// <summary>
		/// State rule setters use RaisePropertyChanged instead of the DataMember changing and
		/// changed pair, and they skip validation.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodigoNcmStateRule
		{
			get
			{
				return this._CodigoNcmStateRule;
			}
			set
			{
				if (this._CodigoNcmStateRule != value)
				{
					this._CodigoNcmStateRule = value;
					this.RaisePropertyChanged("CodigoNcmStateRule");
				}
			}
		}

		#endregion

		#region DataParaTransferenciaStateRule

		/// <summary>
		/// Follows the same pattern as CodigoNcmStateRule: an inequality guard, then the value is
		/// stored and a notification is raised under the property's own name.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return this._DataParaTransferenciaStateRule;
			}
			set
			{
				if (this._DataParaTransferenciaStateRule != value)
				{
					this._DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}

		#endregion

		#region DescricaoStateRule

		/// <summary>
		/// Stores the rule only when it differs, and raises a single PropertyChanged notification
		/// for DescricaoStateRule.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DescricaoStateRule
		{
			get
			{
				return this._DescricaoStateRule;
			}
			set
			{
				if (this._DescricaoStateRule != value)
				{
					this._DescricaoStateRule = value;
					this.RaisePropertyChanged("DescricaoStateRule");
				}
			}
		}

		#endregion

		#region IdStateRule

		/// <summary>
		/// Holds the display rule for the key field. Notification works the same way as for the
		/// other state rules.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdStateRule
		{
			get
			{
				return this._IdStateRule;
			}
			set
			{
				if (this._IdStateRule != value)
				{
					this._IdStateRule = value;
					this.RaisePropertyChanged("IdStateRule");
				}
			}
		}

		#endregion

		#region FiltroRepStateRule

		/// <summary>
		/// Rule for the replication filter field. It is never serialized, like every state rule
		/// here.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule FiltroRepStateRule
		{
			get
			{
				return this._FiltroRepStateRule;
			}
			set
			{
				if (this._FiltroRepStateRule != value)
				{
					this._FiltroRepStateRule = value;
					this.RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}

		#endregion

		#region TabelaRepStateRule

		/// <summary>
		/// Rule for the table name field. An unchanged reference raises no notification.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule TabelaRepStateRule
		{
			get
			{
				return this._TabelaRepStateRule;
			}
			set
			{
				if (this._TabelaRepStateRule != value)
				{
					this._TabelaRepStateRule = value;
					this.RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}

		#endregion

		#endregion
		#region Search
		/// <summary>
		/// Este evento customizado é invocado imediatamente antes da execução de uma rotina de busca.
		/// <para><b>Inclusões do desenvolvedor neste método serão preservadas</b></para>.
		/// </summary>
		/// <param name = "searchDefinition"> Definição de como a consulta será executada e retornada para a camada de apresentação</param>
		/// <param name = "noAssociations"> parâmetro para indicar se a consulta incluirá dados associados(.Include)</param>
		/// <param name = "searchList">Coleção de Critérios enviados pela camada de apresentação</param>
		public static void OnSearching(ref IQueryable<TabelaLxNcm> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// Reads the query object's Context property through GetPropertyValue. The context is
			// used only inside the export branch below.
			ExtendedPOS9522 context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9522;

			// Export parameters arrive as a search criterion named Exporting; when searchList is
			// null, the ?. operator leaves extraExpressions null. If extraExpressions counts as
			// empty, the query is returned as given.
			var extraExpressions = searchList?.FirstOrDefault(e => e.EntityName == "Exporting");

			// These defaults stand when no Exporting criterion is supplied.
			bool carga = false;
			int paginacao_take = 0;
			if(!extraExpressions.IsNullOrEmpty() ){
				// The casts unbox, so CARGA must be present as a bool and PAGINACAO_TAKE as an
				// int.
				carga = (bool)extraExpressions.GetExpressionValue("CARGA");
				paginacao_take = (int)extraExpressions.GetExpressionValue("PAGINACAO_TAKE");
			}

			// Narrows the query only when export parameters exist and CARGA is false. With CARGA
			// true, every row stays in the result.
			if (!extraExpressions.IsNullOrEmpty() && !carga)
			{
				// These two values select the repository entries that count: only entries for this
				// table, created at or before this moment, with exactly this version.
				DateTime dtHrLeituraRepositorio = (DateTime) extraExpressions.GetExpressionValue("DATA_HORA_CRIACAO");
				string versao = (string) extraExpressions.GetExpressionValue("VERSAO");

				// Each log FILTRO uses the FiltroRep layout, so Substring(17, 10) skips the
				// 17-character 'ID_TABELA_LX_NCM=' prefix and keeps the padded id. StringConvert
				// builds the same 10-character text from each entity Id, so Id 42 becomes eight
				// spaces then 42 on both sides. GroupBy makes each id appear once, so a row
				// matches at most one group and is never duplicated. Take keeps at most
				// paginacao_take ids, so a value of 0 returns no rows. The final Select keeps only
				// the entity.
				searchDefinition = searchDefinition.Join (
					context.LJ_ETL_REPOSITORIO
						.Where ( entityA0 =>
							(entityA0.TABELA == "TABELA_LX_NCM"
								&& entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
								)
								&& entityA0.VERSAO == versao
						)
						.OrderBy ( entityA0 => entityA0.ID)
						.GroupBy(rg0 => new { ID = rg0.FILTRO.Substring(17, 10), TabelaRep = rg0.TABELA })
						.Select(rg0 => new
						{
							ID = rg0.Key.ID,
							TABELA = rg0.Key.TabelaRep
						})
						.Take( paginacao_take )

					, entity0 => new
					{
						ID = SqlFunctions.StringConvert((decimal?)entity0.Id, 10, 0)
					}

					, entity1 => new
					{
						ID = entity1.ID
					},

					(entity0, entity1) => new
					{
						entity0 = entity0,
						entity1 = entity1
					}
				).Select(entity0 => entity0.entity0);
			}
		}
		#endregion

	}
}
