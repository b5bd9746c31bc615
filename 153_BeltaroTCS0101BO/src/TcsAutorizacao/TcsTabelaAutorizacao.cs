/*
 * Defines an entity bound to the TCS_TABELA_AUTORIZACAO table, together with lookup fields that
 * are read from the related TCS_TRANSACAO_AUTORIZACAO table. Each data property setter does
 * nothing when the value is unchanged. Otherwise it validates the value, raises the changing
 * notification, stores the value and raises the changed notification. CreateMetaDataMaps tells the
 * data layer which property maps to which EDM column. OnAfterAdd gives a new record its Guid key,
 * and TemporaryUidTabela lazily copies that key. The VisualStateRule properties hold UI state that
 * is kept out of serialization and raises only PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Resources.Localization;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.TcsAutorizacao
{
	[Serializable]
	[DataContract(IsReference = false, Name = "TcsTabelaAutorizacao")]
	[BeltaroPublicationView(PrimaryKeys = "TCS_TABELA_AUTORIZACAO.UID_TABELA", IsUpdatable = false, EdmName = "Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsTabelaAutorizacao];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidTabela];ReadOnly[false];Entities[TCS_TABELA_AUTORIZACAO:UidTabela|TCS_TRANSACAO_AUTORIZACAO:UidTransacao];SubQueryInfo[];EdmEntityName[TCS_TABELA_AUTORIZACAO];EdmParentEntityName[];IsIQueryable[true]")]
	public class TcsTabelaAutorizacao : Entity
	{
		#region Campos

		/// <summary>
		/// Backing fields for the serialized data properties, written through the property setters
		/// so that validation and change notifications run.
		/// </summary>
		private string _ClasseNome;
		private string _DescTabela;
		private string _DescTransacao;
		private string _NomeTabela;
		private Guid _UidTabela;
		private Guid? _UidTransacao;
		/// <summary>
		/// Local copy of the key, filled lazily from _UidTabela the first time TemporaryUidTabela
		/// is read.
		/// </summary>
		private Guid _TemporaryUidTabela;
		/// <summary>
		/// Per-field UI state rules, exposed through the VisualStateRules region and never
		/// serialized.
		/// </summary>
		private VisualStateRule _ClasseNomeStateRule;
		private VisualStateRule _DescTabelaStateRule;
		private VisualStateRule _DescTransacaoStateRule;
		private VisualStateRule _NomeTabelaStateRule;
		private VisualStateRule _UidTabelaStateRule;
		private VisualStateRule _UidTransacaoStateRule;
		
		#endregion Campos
		
		#region Properties
		
		/// <summary>
		/// Lookup column taken from the joined transaction table, at most 40 characters and
		/// nullable. Its EdmKey goes through TCS_TRANSACAO_AUTORIZACAO rather than this table.
		/// </summary>
		[Display(Name = "Formulário", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "ClasseNome", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TABELA_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.CLASSE_NOME]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#ClasseNome#false#::LookUpTcsTransacaoAutorizacaoTab##false#false#TCS_TRANSACAO_AUTORIZACAO#TCS_TRANSACAO_AUTORIZACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable", EdmKey = "TCS_TABELA_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.CLASSE_NOME")]
		[BeltaroStringLength(40)]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		public string ClasseNome
		{
			get
			{
				return this._ClasseNome;
			}
			set
			{
				// Guard so that assigning the current value skips validation and raises no events.
				// Strings compare by value here, so a new instance with the same text counts as
				// unchanged.
				if ((this._ClasseNome != value))
				{
					// Validation sees the new value before any notification. The field is assigned
					// between Changing and Changed, so handlers of the first still read the old
					// value and handlers of the second read the new one.
					ValidateProperty("ClasseNome", value);
					this.RaiseDataMemberChanging("ClasseNome");
					this._ClasseNome = value;
					this.RaiseDataMemberChanged("ClasseNome");
				}
			}
		}
		
		/// <summary>
		/// Required column of this table, limited to 80 characters; RequiredMessage is the error
		/// key used when it is missing.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_TABELA_AUTORIZACAO.DESC_TABELA")]
		[FunctionalPoint("Precision[80:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TABELA_AUTORIZACAO.DESC_TABELA]")]
		[DataMember(IsRequired = true, Name = "DescTabela", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Descrição", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(80)]
		public string DescTabela
		{
			get
			{
				return this._DescTabela;
			}
			set
			{
				if ((this._DescTabela != value))
				{
					ValidateProperty("DescTabela", value);
					this.RaiseDataMemberChanging("DescTabela");
					this._DescTabela = value;
					this.RaiseDataMemberChanged("DescTabela");
				}
			}
		}
		
		/// <summary>
		/// Second lookup column from the transaction table, limited to 60 characters. Its metadata
		/// names ClasseNome as the connected field, so both come from the same looked-up
		/// transaction row.
		/// </summary>
		[DataMember(Name = "DescTransacao", EmitDefaultValue = true)]
		[Display(Name = "Descrição", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescTransacao#false#::LookUpTcsTransacaoAutorizacaoTab##false#false#TCS_TRANSACAO_AUTORIZACAO#TCS_TRANSACAO_AUTORIZACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable", EdmKey = "TCS_TABELA_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.DESC_TRANSACAO")]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[ClasseNome];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TABELA_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.DESC_TRANSACAO]")]
		public string DescTransacao
		{
			get
			{
				return this._DescTransacao;
			}
			set
			{
				if ((this._DescTransacao != value))
				{
					ValidateProperty("DescTransacao", value);
					this.RaiseDataMemberChanging("DescTransacao");
					this._DescTransacao = value;
					this.RaiseDataMemberChanged("DescTransacao");
				}
			}
		}
		
		/// <summary>
		/// Required column of this table, limited to 250 characters.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_TABELA_AUTORIZACAO.NOME_TABELA")]
		[Editable(true)]
		[DataMember(IsRequired = true, Name = "NomeTabela", EmitDefaultValue = true)]
		[XmlAttribute]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TABELA_AUTORIZACAO.NOME_TABELA]")]
		[Display(Name = "Nome Tabela", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(250)]
		public string NomeTabela
		{
			get
			{
				return this._NomeTabela;
			}
			set
			{
				if ((this._NomeTabela != value))
				{
					ValidateProperty("NomeTabela", value);
					this.RaiseDataMemberChanging("NomeTabela");
					this._NomeTabela = value;
					this.RaiseDataMemberChanged("NomeTabela");
				}
			}
		}
		
		/// <summary>
		/// Primary key of the entity. It is marked as an automatic sequence and hidden from
		/// generated UI, and OnAfterAdd fills it with a fresh Guid.
		/// </summary>
		[XmlAttribute]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name = "UidTabela", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TABELA_AUTORIZACAO.UID_TABELA]")]
		[Editable(true)]
		[Display(Name = "Uid Tabela", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[Key]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_TABELA_AUTORIZACAO.UID_TABELA")]
		[RoundtripOriginal]
		public Guid UidTabela
		{
			get
			{
				return this._UidTabela;
			}
			set
			{
				if ((this._UidTabela != value))
				{
					ValidateProperty("UidTabela", value);
					this.RaiseDataMemberChanging("UidTabela");
					this._UidTabela = value;
					this.RaiseDataMemberChanged("UidTabela");
				}
			}
		}
		
		/// <summary>
		/// Nullable foreign key to the transaction table, set through the same lookup that supplies
		/// ClasseNome and DescTransacao.
		/// </summary>
		[DataMember(Name = "UidTransacao", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Guid#UidTransacao#true#::LookUpTcsTransacaoAutorizacaoTab##false#false#TCS_TRANSACAO_AUTORIZACAO#TCS_TRANSACAO_AUTORIZACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable", EdmKey = "TCS_TABELA_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.UID_TRANSACAO")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Uid Transacao", Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TABELA_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.UID_TRANSACAO]")]
		public Guid? UidTransacao
		{
			get
			{
				return this._UidTransacao;
			}
			set
			{
				// Lifted nullable comparison: null against null counts as equal, and null against
				// any Guid counts as a change.
				if ((this._UidTransacao != value))
				{
					ValidateProperty("UidTransacao", value);
					this.RaiseDataMemberChanging("UidTransacao");
					this._UidTransacao = value;
					this.RaiseDataMemberChanged("UidTransacao");
				}
			}
		}
		
		/// <summary>
		/// Temporary key serialized under the contract name EntityKeyLocalRelation. Its setter
		/// raises no notifications and runs no validation.
		/// </summary>
		[DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Uid Tabela (Tmp)", Description = "Temporary Key", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public Guid TemporaryUidTabela
		{
			get
			{
				// Lazy copy. Example: OnAfterAdd sets UidTabela to G, and the first read here
				// returns G and stores it. If UidTabela later changes to H, this still returns G,
				// because the field is no longer reported empty.
				if (this._TemporaryUidTabela.IsNullOrEmpty())
					this._TemporaryUidTabela = this._UidTabela;
				
				return this._TemporaryUidTabela;
			}
			set
			{
				// Plain assignment, so changing the temporary key is invisible to change tracking.
				if (this._TemporaryUidTabela != value)
					this._TemporaryUidTabela = value;
			}
		}
		
		#endregion Properties
		
		#region EntityServicesPublic
		
		/// <summary>
		/// Extends the base metadata list with this table's entity-set map and its
		/// property-to-column mappings, then returns the same list.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var maps = base.CreateMetaDataMaps();
  
			// Reuses a map the base class already created for this entity set; FirstOrDefault
			// yields null when there is none.
			var map = maps.Where(e => e.QualifiedEntitySetName == "TCS0101_AUTORIZACAO.TCS_TABELA_AUTORIZACAO").FirstOrDefault();
			if (map == null)
			{
				// New map tied to the generated EDM type TCS_TABELA_AUTORIZACAO, with
				// CheckExistence turned off.
				map = new EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(TCS_TABELA_AUTORIZACAO),
					QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_TABELA_AUTORIZACAO"
				};
  
				maps.Add(map);
			}
  
			// UidTabela is the only mapping flagged IsKey. The PropertiesMap.Add calls append, so
			// a reused map keeps any entries it already had.
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UidTabela", Target = "UID_TABELA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_TABELA_AUTORIZACAO", RelationPropertyName = "TCS_TABELA_AUTORIZACAO"});
			// DescTabela and NomeTabela map to plain columns of this table. ClasseNome and
			// DescTransacao get no entry in this method.
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescTabela", Target = "DESC_TABELA", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_TABELA_AUTORIZACAO", RelationPropertyName = "TCS_TABELA_AUTORIZACAO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NomeTabela", Target = "NOME_TABELA", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_TABELA_AUTORIZACAO", RelationPropertyName = "TCS_TABELA_AUTORIZACAO"});
			// UidTransacao is the only foreign key. Its entry names the transaction entity set and
			// relation, not this table, even though it is added to this table's map.
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UidTransacao", Target = "UID_TRANSACAO", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO", RelationPropertyName = "TCS_TRANSACAO_AUTORIZACAO"});
			
			return maps;
		}
		
		/// <summary>
		/// Generates the key on the client and assigns it through the property, so validation and
		/// change notifications run. Each call replaces any key already set.
		/// </summary>
		public void OnAfterAdd()
		{
			this.UidTabela = Guid.NewGuid();
		}
		
		public void OnBeforeDelete()
		{
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		public IBusinessContextControl BusinessControl
		{
			// Always returns null. It is excluded from both XML and data-contract serialization.
			get
			{
				return null;
			}
		}
		
		#endregion EntityServicesPublic
		
		#region VisualStateRules
		
		/// <summary>
		/// UI state rules raise PropertyChanged, not the data-member change events, and are ignored
		/// by both serializers. Assigning an equal rule raises nothing.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ClasseNomeStateRule
		{
			get { return _ClasseNomeStateRule; }
			set
			{
				if (_ClasseNomeStateRule != value)
				{
					_ClasseNomeStateRule = value;
					this.RaisePropertyChanged("ClasseNomeStateRule");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as ClasseNomeStateRule, applied to the DescTabela field.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DescTabelaStateRule
		{
			get { return _DescTabelaStateRule; }
			set
			{
				if (_DescTabelaStateRule != value)
				{
					_DescTabelaStateRule = value;
					this.RaisePropertyChanged("DescTabelaStateRule");
				}
			}
		}
		
		/// <summary>
		/// Same pattern, applied to the DescTransacao lookup field.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DescTransacaoStateRule
		{
			get { return _DescTransacaoStateRule; }
			set
			{
				if (_DescTransacaoStateRule != value)
				{
					_DescTransacaoStateRule = value;
					this.RaisePropertyChanged("DescTransacaoStateRule");
				}
			}
		}
		
		/// <summary>
		/// Same pattern, applied to the NomeTabela field.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule NomeTabelaStateRule
		{
			get { return _NomeTabelaStateRule; }
			set
			{
				if (_NomeTabelaStateRule != value)
				{
					_NomeTabelaStateRule = value;
					this.RaisePropertyChanged("NomeTabelaStateRule");
				}
			}
		}
		
		/// <summary>
		/// Same pattern, applied to the UidTabela key field.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule UidTabelaStateRule
		{
			get { return _UidTabelaStateRule; }
			set
			{
				if (_UidTabelaStateRule != value)
				{
					_UidTabelaStateRule = value;
					this.RaisePropertyChanged("UidTabelaStateRule");
				}
			}
		}
		
		/// <summary>
		/// Same pattern, applied to the UidTransacao foreign key field.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule UidTransacaoStateRule
		{
			get { return _UidTransacaoStateRule; }
			set
			{
				if (_UidTransacaoStateRule != value)
				{
					_UidTransacaoStateRule = value;
					this.RaisePropertyChanged("UidTransacaoStateRule");
				}
			}
		}
		
		#endregion VisualStateRules
	}
}
