/*
 * Represents one TABELA_LX_CEST row (CEST code, description, optional transfer date and integer
 * key) for reading and export. It also carries two replication fields, FiltroRep and TabelaRep,
 * whose publication keys are expressions: the text "ID_TABELA_LX_CEST=" followed by the ID as a
 * 10-character string, and the literal table name. Each data property setter follows the same
 * sequence of equality guard, validation, changing notification, assignment and changed
 * notification. CreateMetaDataMaps ties four of the properties to EDM columns. OnSearching narrows
 * a query to the IDs logged in LJ_ETL_REPOSITORIO when an incremental export is requested.
 */
using System;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.POS9522.EDM;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using TEMPTABLE_KEY = System.Int32;

namespace Beltaro.ETL9001.BO.LjEtlCestNcm
{
	/// <summary>
	/// Entidade TABELA_LX_CEST
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name = "TabelaLxCest")]
	[BeltaroPublicationView(PrimaryKeys="TABELA_LX_CEST.ID", IsUpdatable=false, EdmName="Beltaro.POS9522.EDM.POS9522")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TabelaLxCest];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[Id];ReadOnly[false];Entities[TABELA_LX_CEST:Id];SubQueryInfo[];EdmEntityName[TABELA_LX_CEST];EdmParentEntityName[];IsIQueryable[true]")] 
	public class TabelaLxCest : Beltaro.Data.Entity
	{
		#region Attributes
		
		/// <summary>
		/// Holds the CEST code, limited to 7 characters and marked required by the attributes on
		/// CodigoCest.
		/// </summary>
		private string _CodigoCest;
		/// <summary>
		/// Nullable, so a row may have no transfer date; the property shows it with the short date
		/// format "d".
		/// </summary>
		private DateTime? _DataParaTransferencia;
		private string _Descricao;
		/// <summary>
		/// Primary key value; it is also the fallback value that the TemporaryId getter copies when
		/// its own field is empty.
		/// </summary>
		private int _Id;
		/// <summary>
		/// Neither this field nor _TabelaRep appears in CreateMetaDataMaps, so their values come
		/// from the publication key expressions rather than from a mapped column.
		/// </summary>
		private string _FiltroRep;
		private string _TabelaRep;

		/// <summary>
		/// Equivale a TABELA_LX_CEST.TemporaryId
		/// </summary>
		private int _TemporaryId;
		#endregion
		#region Events
		#endregion
		#region Atributos
        [DataMember(IsRequired = true, Name = "CodigoCest", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [XmlAttribute]
        [BeltaroStringLength(7)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginalAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TABELA_LX_CEST.CODIGO_CEST")]
        [FunctionalPoint(@"Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_LX_CEST.CODIGO_CEST]")]
		[Display(Name="Codigo Cest", Description="", Order=1, ResourceType=null, GroupName="", AutoGenerateField=true)]
		public string CodigoCest
		{
			get
            {
                return this._CodigoCest;
			}
			set
			{
                // The guard skips validation and both notifications when the same value is
                // assigned again, so rebinding an unchanged value does not mark the entity as
                // changed.
                if (this._CodigoCest != value)
				{
					// Validation comes before the changing notification and the assignment; keep
					// this order so a rejected value is checked before any listener is told of a
					// change.
					this.ValidateProperty("CodigoCest", value);
                    this.RaiseDataMemberChanging("CodigoCest");
                    this._CodigoCest = value;
                    this.RaiseDataMemberChanged("CodigoCest");
				}
			}
		}

        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [XmlAttribute]
        [RoundtripOriginalAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TABELA_LX_CEST.DATA_PARA_TRANSFERENCIA")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_LX_CEST.DATA_PARA_TRANSFERENCIA]")]
		[Display(Name="Data Para Transferencia", Description="", Order=2, ResourceType=null, GroupName="", AutoGenerateField=true)]
		public DateTime? DataParaTransferencia
		{
			get
            {
                return this._DataParaTransferencia;
			}
			set
			{
                // The lifted != on DateTime? treats null against a date as a change and null
                // against null as no change, so clearing an already empty date raises nothing.
                if (this._DataParaTransferencia != value)
				{
					this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}

        [DataMember(IsRequired = true, Name = "Descricao", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [XmlAttribute]
        [BeltaroStringLength(2000)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginalAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TABELA_LX_CEST.DESCRICAO")]
        [FunctionalPoint(@"Precision[2000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_LX_CEST.DESCRICAO]")]
		[Display(Name="Descricao", Description="", Order=3, ResourceType=null, GroupName="", AutoGenerateField=true)]
		public string Descricao
		{
			get
            {
                return this._Descricao;
			}
			set
			{
                if (this._Descricao != value)
				{
					this.ValidateProperty("Descricao", value);
                    this.RaiseDataMemberChanging("Descricao");
                    this._Descricao = value;
                    this.RaiseDataMemberChanged("Descricao");
				}
			}
		}

        /// <summary>
        /// Id is the [Key] of the entity, and its FunctionalPoint marks it as automatically
        /// sequenced; new instances get their value in OnAfterAdd.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Id", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [XmlAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginalAttribute]
        [Key()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TABELA_LX_CEST.ID")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_LX_CEST.ID]")]
		[Display(Name="Id", Description="", Order=4, ResourceType=null, GroupName="", AutoGenerateField=true)]
		public int Id
		{
			get
            {
                return this._Id;
			}
			set
			{
                if (this._Id != value)
				{
					this.ValidateProperty("Id", value);
                    this.RaiseDataMemberChanging("Id");
                    this._Id = value;
                    this.RaiseDataMemberChanged("Id");
				}
			}
		}

        /// <summary>
        /// This field is not editable and is excluded as a filter. Its publication key builds text
        /// such as "ID_TABELA_LX_CEST=        42" for Id 42, because StringConvert right-aligns the
        /// number in 10 characters.
        /// </summary>
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [XmlAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginalAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"ID_TABELA_LX_CEST=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert" +
			"((decimal)TABELA_LX_CEST.ID,10,0))")]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID_TABELA_LX_CEST=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)TABELA_LX_CEST.ID,10,0))]")]
		[Display(Name="", Description="", Order=0, ResourceType=null, GroupName="", AutoGenerateField=true)]
		public string FiltroRep
		{
			get
            {
                return this._FiltroRep;
			}
			set
			{
                if (this._FiltroRep != value)
				{
					this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
				}
			}
		}

        /// <summary>
        /// The publication key is the constant "TABELA_LX_CEST", so every published row carries the
        /// table name, matching the TABELA column that OnSearching filters on.
        /// </summary>
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [XmlAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginalAttribute]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"TABELA_LX_CEST\"")]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['TABELA_LX_CEST']")]
		[Display(Name="", Description="", Order=0, ResourceType=null, GroupName="", AutoGenerateField=true)]
		public string TabelaRep
		{
			get
            {
                return this._TabelaRep;
			}
			set
			{
                if (this._TabelaRep != value)
				{
					this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
				}
			}
		}

		/// <summary>
		/// Gets or sets the key used at client side while in add mode.
		/// </summary>
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = @"Id (Tmp)", Description = @"Temporary Key", Order = 4, ResourceType = null, GroupName = @"", AutoGenerateField=false)]
		public int TemporaryId
		{
			// This getter may write: it fills the temporary key on first read instead of in a
			// constructor.
			get
			{
                // When the temporary key is reported as empty, _Id is copied in and kept. Once it
                // holds a non-empty value, later changes to Id no longer show up here.
                if (this._TemporaryId.IsNullOrEmpty()) {
                    this._TemporaryId = this._Id;
                }

                return this._TemporaryId;
			}
			set
			{
                // Unlike the data properties, this setter runs no validation and raises no change
                // notification.
                if (this._TemporaryId != value)
				{
                    this._TemporaryId = value;
                }
			}
		}

		/// <summary>
		/// Extends the base maps with this entity's column mapping. Only Id, Descricao, CodigoCest
		/// and DataParaTransferencia are mapped, with Id as the key.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
           		List<EdmEntityMetaData> entMetaDataMaps = base.CreateMetaDataMaps();

		// Reuses a map for the entity set that the base already created, so this class's property
		// maps join it instead of creating a second map for the same set.
		var map0 = entMetaDataMaps.Where(e => e.QualifiedEntitySetName == "POS9522.TABELA_LX_CEST").FirstOrDefault();
		if (map0 == null)
		{
			// A new map is created only when the base supplied none for this set, with
			// CheckExistence set to false.
			map0 = new EdmEntityMetaData{ EdmEntityType = typeof(global::Beltaro.POS9522.EDM.TABELA_LX_CEST), QualifiedEntitySetName = "POS9522.TABELA_LX_CEST", CheckExistence = false };
			entMetaDataMaps.Add(map0);
		}
		map0.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Id", Target = "ID", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.TABELA_LX_CEST", RelationPropertyName = "TABELA_LX_CEST" });
		map0.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Descricao", Target = "DESCRICAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.TABELA_LX_CEST", RelationPropertyName = "TABELA_LX_CEST" });
		map0.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "CodigoCest", Target = "CODIGO_CEST", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.TABELA_LX_CEST", RelationPropertyName = "TABELA_LX_CEST" });
		map0.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.TABELA_LX_CEST", RelationPropertyName = "TABELA_LX_CEST" });
				return entMetaDataMaps;
		}

        /// <summary>
        /// Only forwards to the base, so property change handling is exactly the inherited
        /// behaviour.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
		{
            base.OnPropertyChanged(e);
		}
		#endregion

		#region Métodos Add e Delete para o Axial.

		/// <summary>
		/// Método responsável por alimentar os dados da nova instância.
		/// </summary>
		public void OnAfterAdd()
		{
			// The new Id is built from the first 4 bytes of a new Guid, made non-negative.
			this.Id = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}

		/// <summary>
		/// Método chamado antes da operação de delete ser feita.
		/// </summary>
		public void OnBeforeDelete() 
		{
        }
		#endregion		

        /// <summary>
        /// Always null, and it is excluded from both data contract and XML serialization.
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
 
        #region StateRules
        /// <summary>
        /// The state rule fields hold per-property visual state; none of them is serialized. Their
        /// setters raise the plain PropertyChanged event and skip the validation and
        /// changing/changed pair used by data properties.
        /// </summary>
        VisualStateRule _CodigoCestStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodigoCestStateRule
        {
            get { return _CodigoCestStateRule; }
            set
            {
                if (_CodigoCestStateRule != value)
                {
                    _CodigoCestStateRule = value;
                    base.RaisePropertyChanged("CodigoCestStateRule");
                }
            }
        }
        /// <summary>
        /// Visual rule for DataParaTransferencia, with the same guard-and-notify setter as the
        /// other state rules.
        /// </summary>
        VisualStateRule _DataParaTransferenciaStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get { return _DataParaTransferenciaStateRule; }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    base.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        /// <summary>
        /// Visual rule for Descricao; assigning the same instance again raises nothing.
        /// </summary>
        VisualStateRule _DescricaoStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DescricaoStateRule
        {
            get { return _DescricaoStateRule; }
            set
            {
                if (_DescricaoStateRule != value)
                {
                    _DescricaoStateRule = value;
                    base.RaisePropertyChanged("DescricaoStateRule");
                }
            }
        }
        /// <summary>
        /// Visual rule for the key property Id.
        /// </summary>
        VisualStateRule _IdStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdStateRule
        {
            get { return _IdStateRule; }
            set
            {
                if (_IdStateRule != value)
                {
                    _IdStateRule = value;
                    base.RaisePropertyChanged("IdStateRule");
                }
            }
        }
        /// <summary>
        /// Visual rules exist for FiltroRep and TabelaRep too, even though those fields are not
        /// editable.
        /// </summary>
        VisualStateRule _FiltroRepStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule FiltroRepStateRule
        {
            get { return _FiltroRepStateRule; }
            set
            {
                if (_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    base.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        /// <summary>
        /// Visual rule for TabelaRep, the last of the six state rules, one per data property.
        /// </summary>
        VisualStateRule _TabelaRepStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule TabelaRepStateRule
        {
            get { return _TabelaRepStateRule; }
            set
            {
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    base.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        #endregion

		/// <summary>
		/// Método estático chamado no evento Searching do EntityDataSource (visível apenas ao tempo de projeto).
		/// </summary>
		/// <param name="searchList">searchList é o "catálogo" de propriedades BusinessRules.EntitySearch usado para intercambiar informações pertinentes aos critérios de busca.</param>
		public static void OnSearching(ref IQueryable<TabelaLxCest> searchDefinition, Boolean noAssociations, List<EntitySearch> searchList) 
		{
			// The "as" cast gives null when the query's Context value is not an ExtendedPOS9522.
			// The repository query below needs this context.
			ExtendedPOS9522 context_2986 = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9522;
			// The ?. makes a null searchList behave like a list with no "Exporting" entry, and the
			// query is then returned unchanged.
			EntitySearch entityExporting_2988 = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault(); 
			bool isCarga_2989 = false;
			// The defaults stay in effect when no "Exporting" entry exists; in that case neither
			// value is read again.
			int qtdPaginacao_2990 = 0;
			
			// These unboxing casts throw InvalidCastException if CARGA or PAGINACAO_TAKE comes
			// back null or of another type.
			if(!entityExporting_2988.IsNullOrEmpty() )
			{
				isCarga_2989 = (bool)entityExporting_2988.GetExpressionValue("CARGA", 1);
				qtdPaginacao_2990 = (int)entityExporting_2988.GetExpressionValue("PAGINACAO_TAKE", 1);

			}

			// Only an incremental export (an "Exporting" entry with CARGA false) filters the
			// query. A full load keeps every row.
			if(!entityExporting_2988.IsNullOrEmpty() && !isCarga_2989)
			{
				// The creation cutoff and the version restrict the repository entries to those
				// logged up to the export's read time for that version.
				DateTime dtHrLeituraRepositorio = (DateTime)entityExporting_2988.GetExpressionValue("DATA_HORA_CRIACAO", 1);
				string versao = (string)entityExporting_2988.GetExpressionValue("VERSAO", 1);

				// Grouping turns several log entries for the same ID and table into one key.
				// An ID logged with two different ID_ETL_TIPO values still gives one key, and the
				// join then returns the entity once.
				var repositorio = context_2986.LJ_ETL_REPOSITORIO
					.Where(entityA0 => entityA0.TABELA == "TABELA_LX_CEST" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao)
					.OrderBy(entityA0 => entityA0.ID)
					.GroupBy(entityA0 => new { ID = entityA0.FILTRO.Substring(18, 10), TabelaRep = entityA0.TABELA })
					.Select(rg0 => new { ID = rg0.Key.ID, TABELA = rg0.Key.TabelaRep })
					.Take(qtdPaginacao_2990);

				// The inner join keeps only entities whose Id, converted the same way as in
				// FiltroRep, equals the 10 characters after the 18-character prefix. Example: Id
				// 42 gives "        42"; a FILTRO value of "ID_TABELA_LX_CEST=        42" gives
				// the same text through Substring(18, 10), so the row is kept. Take limits the
				// number of distinct keys per page, and a PAGINACAO_TAKE of 0 leaves the join
				// empty.
				searchDefinition = searchDefinition.Join(
					repositorio,
					entity0 => new { ID = SqlFunctions.StringConvert((decimal)entity0.Id, 10, 0) },
					entity1 => new { ID = entity1.ID },
					(entity0, entity1) => entity0);
			}
			
		}
	}
}
