/*
 * Represents one TRIBUT_ORIGEM row as a change-notifying entity. Each data property keeps a
 * private backing field and, on a real change, validates the value, raises the changing event,
 * stores it and raises the changed event. CreateMetaDataMaps ties four of those properties to
 * columns of the POS9531.TRIBUT_ORIGEM entity set; FiltroRep and TabelaRep are left out of that
 * map. OnSearching narrows an incoming query when the search list holds a non-load "Exporting"
 * entry, keeping only rows whose FiltroRep and TabelaRep match change-log groups of this table.
 * The per-field VisualStateRule properties sit beside the data and are excluded from XML and
 * data-contract serialization.
 */
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Beltaro.ETL9001.BO.LjEtlTributOrigem
{
	#pragma warning disable 1591
	/// <summary>
	/// CLASS TYPE: Entity Class
	/// <para>Version: 3.1.13.0</para>
	/// Entity class for <see cref="TributOrigem" />
	/// <para>Table: TRIBUT_ORIGEM</para>
	/// <para>Primary Key(s): TRIBUT_ORIGEM_PK</para>
	/// </summary>
	[Serializable()]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlTributOrigemDomainService:LxStatusRegistro];CompositionHierarchy[TributOrigem];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[TRIBUT_ORIGEM];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "TributOrigem")]
	[InjectClientsideCode("GetIdentity", 
	"\r\n            if (_tributOrigemPk == null) _tributOrigemPk =  String.Empty;")]
	[BeltaroPublicationView(EdmName = "Beltaro.POS9531.EDM.POS9531", IsUpdatable = false, PrimaryKeys = "TRIBUT_ORIGEM.TRIBUT_ORIGEM_PK")]
	public class TributOrigem : Beltaro.Data.Entity
	{
		#region Private Fields

			/// <summary>
			/// Nullable, so a row without a transfer date stays null rather than DateTime.MinValue,
			/// matching IsNull[true] in its FunctionalPoint.
			/// </summary>
			private DateTime? _DataParaTransferencia = default(DateTime?);
			private string _Descricao = default(string);
			private Boolean _Inativo = default(Boolean);
			/// <summary>
			/// Starts as null; the TributOrigemPk getter replaces a null or empty value with
			/// String.Empty the first time it is read.
			/// </summary>
			private String _TributOrigemPk = default(String);
			private String _FiltroRep = default(String);
			private String _TabelaRep = default(String);
		#endregion Private Fields
		#region Private StateRule Fields

			/// <summary>
			/// One rule per data property, named after it; these fields are reached only through
			/// the matching StateRule properties further down.
			/// </summary>
			private VisualStateRule _DataParaTransferenciaStateRule;
			private VisualStateRule _DescricaoStateRule;
			private VisualStateRule _InativoStateRule;
			private VisualStateRule _TributOrigemPkStateRule;
			private VisualStateRule _FiltroRepStateRule;
			private VisualStateRule _TabelaRepStateRule;
		#endregion Private StateRule Fields
		#region Public Properties

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TRIBUT_ORIGEM.DATA_PARA_TRANSFERENCIA")]
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Data Para Transferencia", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TRIBUT_ORIGEM.DATA_PARA_TRANSFERENCIA]")]
		public DateTime? DataParaTransferencia
		{
			get { return _DataParaTransferencia; }
			set
			{
				 // Unchanged assignments return early, so no validation and no events run for
				 // them. Otherwise the order is validate, raise changing, store, raise changed, so
				 // changing listeners still read the old value and changed listeners read the new
				 // one.
				 if (_DataParaTransferencia != value)
				 {
					 ValidateProperty("DataParaTransferencia", value);
					 this.RaiseDataMemberChanging("DataParaTransferencia");
					 _DataParaTransferencia = value;
					 this.RaiseDataMemberChanged("DataParaTransferencia");
				 }
			}
		}
		[Display(Name = "Descricao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TRIBUT_ORIGEM.DESCRICAO")]
		[DataMember(IsRequired = true, Name = "Descricao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TRIBUT_ORIGEM.DESCRICAO]")]
		public string Descricao
		{
			get { return _Descricao; }
			set
			{
				 // Descricao uses the ordinal string comparison for the change check, so a
				 // difference in case counts as a change. Its length is limited to 60 by
				 // BeltaroStringLength.
				 if (_Descricao != value)
				 {
					 ValidateProperty("Descricao", value);
					 this.RaiseDataMemberChanging("Descricao");
					 _Descricao = value;
					 this.RaiseDataMemberChanged("Descricao");
				 }
			}
		}
		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TRIBUT_ORIGEM.INATIVO")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TRIBUT_ORIGEM.INATIVO]")]
		public Boolean Inativo
		{
			get { return _Inativo; }
			set
			{
				 // Inativo starts as false, so assigning false to a new entity counts as no change
				 // and raises nothing.
				 if (_Inativo != value)
				 {
					 ValidateProperty("Inativo", value);
					 this.RaiseDataMemberChanging("Inativo");
					 _Inativo = value;
					 this.RaiseDataMemberChanged("Inativo");
				 }
			}
		}
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TRIBUT_ORIGEM.TRIBUT_ORIGEM_PK")]
		[DataMember(IsRequired = true, Name = "TributOrigemPk", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Tribut Origem Pk", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key()]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TRIBUT_ORIGEM.TRIBUT_ORIGEM_PK]")]
		public String TributOrigemPk
		{
			// Reading has a side effect: the field is rewritten to String.Empty when IsNullOrEmpty
			// holds for it, so after one read the field is never null.
			get { if (_TributOrigemPk.IsNullOrEmpty()) _TributOrigemPk = String.Empty; return _TributOrigemPk; }
			set
			{
				 // The check compares against the raw field, not the getter. If the field is still
				 // null (never read) and "" is assigned, null != "" holds, so validation and both
				 // events fire even though the getter would already have returned "".
				 if (_TributOrigemPk != value)
				 {
					 ValidateProperty("TributOrigemPk", value);
					 this.RaiseDataMemberChanging("TributOrigemPk");
					 _TributOrigemPk = value;
					 this.RaiseDataMemberChanged("TributOrigemPk");
				 }
			}
		}
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"TRIBUT_ORIGEM=\" + TRIBUT_ORIGEM.TRIBUT_ORIGEM_PK")]
		[DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['TRIBUT_ORIGEM=' + TRIBUT_ORIGEM.TRIBUT_ORIGEM_PK]")]
		public String FiltroRep
		{
			get { return _FiltroRep; }
			set
			{
				 // FiltroRep and TabelaRep are the pair OnSearching joins on, so their values must
				 // equal FILTRO and TABELA of the change-log rows. Its EdmKey builds it as
				 // "TRIBUT_ORIGEM=" plus the key, so key "7" gives "TRIBUT_ORIGEM=7".
				 if (_FiltroRep != value)
				 {
					 ValidateProperty("FiltroRep", value);
					 this.RaiseDataMemberChanging("FiltroRep");
					 _FiltroRep = value;
					 this.RaiseDataMemberChanged("FiltroRep");
				 }
			}
		}
		[Editable(true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['TRIBUT_ORIGEM']")]
		[RoundtripOriginal()]
		[DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"TRIBUT_ORIGEM\"")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public String TabelaRep
		{
			get { return _TabelaRep; }
			set
			{
				 // Its EdmKey is the literal "TRIBUT_ORIGEM", the same text OnSearching filters
				 // TABELA by, so every row of this entity has one TabelaRep value.
				 if (_TabelaRep != value)
				 {
					 ValidateProperty("TabelaRep", value);
					 this.RaiseDataMemberChanging("TabelaRep");
					 _TabelaRep = value;
					 this.RaiseDataMemberChanged("TabelaRep");
				 }
			}
		}
		#endregion Public properties

        #region Metadata Map
        /// <summary>
        /// Used to define the map from Entity to EDM
        /// </summary>
        /// <returns></returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base maps come first; an entry for POS9531.TRIBUT_ORIGEM is reused if the base
            // list already has one, and only otherwise created with CheckExistence off and
            // appended.
            List<EdmEntityMetaData> mapList = base.CreateMetaDataMaps();
            EdmEntityMetaData map = mapList.Where(e => e.QualifiedEntitySetName == "POS9531.TRIBUT_ORIGEM").FirstOrDefault();
            if (map == null)
            {
                map = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    QualifiedEntitySetName = "POS9531.TRIBUT_ORIGEM",
                    EdmEntityType = typeof(Beltaro.POS9531.EDM.TRIBUT_ORIGEM)
                };
                mapList.Add(map);
            }
            // Four properties are mapped, and only TributOrigemPk is flagged IsKey, in line with
            // its [Key] attribute. FiltroRep and TabelaRep get no column map here.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TRIBUT_ORIGEM", RelationPropertyName = "TRIBUT_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Descricao", Target = "DESCRICAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TRIBUT_ORIGEM", RelationPropertyName = "TRIBUT_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TributOrigemPk", Target = "TRIBUT_ORIGEM_PK", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.TRIBUT_ORIGEM", RelationPropertyName = "TRIBUT_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TRIBUT_ORIGEM", RelationPropertyName = "TRIBUT_ORIGEM" });

            return mapList;
        }
        #endregion Metadata Map

		/// <summary>
		/// Adds nothing of its own; every property notification goes straight to the base handling.
		/// </summary>
		protected override void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
		}
		/// <summary>
		/// The body is empty, so calling it changes no state; the same holds for OnBeforeDelete.
		/// </summary>
		public void OnAfterAdd()
		{
		}

		public void OnBeforeDelete()
		{
		}

		#region Object Members
		#region Properties
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            // Always returns null, and the property is skipped by both XML and data-contract
            // serialization.
            get { return null; }
        }
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return _DataParaTransferenciaStateRule;
			}
			set
			{
				// The state rule setters raise only PropertyChanged with the rule's own name. They
				// skip ValidateProperty and the data-member changing/changed pair, so assigning a
				// rule never marks data as changed.
				if (_DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value;
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DescricaoStateRule
		{
			get
			{
				return _DescricaoStateRule;
			}
			set
			{
				if (_DescricaoStateRule != value)
				{
					_DescricaoStateRule = value;
					RaisePropertyChanged("DescricaoStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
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
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule TributOrigemPkStateRule
		{
			get
			{
				return _TributOrigemPkStateRule;
			}
			set
			{
				if (_TributOrigemPkStateRule != value)
				{
					_TributOrigemPkStateRule = value;
					RaisePropertyChanged("TributOrigemPkStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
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
		[XmlIgnore()]
		[IgnoreDataMember()]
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
		#endregion Properties
		#region OnSearching

				/// <summary>
				/// The context is read from the query's "Context" property and cast with as, so the
				/// change-log query below runs on the same ExtendedPOS9531 context as
				/// searchDefinition and can be joined to it.
				/// </summary>
				public static void OnSearching(ref IQueryable<global::Beltaro.ETL9001.BO.LjEtlTributOrigem.TributOrigem> searchDefinition, bool noAssociations, List<Tools.EntitySearch> searchList)
		{
			Beltaro.POS9531.EDM.ExtendedPOS9531 context = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9531.EDM.ExtendedPOS9531;
			// Only the first search entry named "Exporting" is used. Without one, carga stays
			// false, pagTake stays 0 and searchDefinition is returned unchanged.
			var s = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
			bool carga = false;
			int pagTake = 0;
			if (!s.IsNullOrEmpty())
			{
				// Both values are unboxed by direct cast, so the entry has to carry CARGA as bool
				// and PAGINACAO_TAKE as Int32.
				carga = (bool)s.GetExpressionValue("CARGA");
				pagTake = (Int32)s.GetExpressionValue("PAGINACAO_TAKE");
			}
			// Three cases: no Exporting entry leaves the query alone; CARGA true leaves it alone
			// as well, so a full load returns every row; CARGA false replaces the query with the
			// change-log join below.
			if ((!s.IsNullOrEmpty()) && (!carga))
			{
				// The read time and version come from the same Exporting entry as CARGA, so one
				// export run uses one cut-off time and one version for the whole query.
				var leitura = new
				{
					dtHrLeituraRepositorio = (DateTime)s.GetExpressionValue("DATA_HORA_CRIACAO"),
					versao = (String)s.GetExpressionValue("VERSAO")
				};

				// Takes change-log rows for this table created at or before the export's read time
				// and matching its version. They are grouped on filter and table, so
				// repeated changes to one record give one key. Take(pagTake) caps
				// the number of groups, not raw log rows. A pagTake of 0 yields no groups, so the
				// export returns nothing.
				var TOs = (from ler in context.LJ_ETL_REPOSITORIO
						   where
							 ler.TABELA == "TRIBUT_ORIGEM"
						   && ler.DATA_HORA_CRIACAO <= leitura.dtHrLeituraRepositorio
						   && ler.VERSAO == leitura.versao
						   orderby
							 ler.ID
						   group ler by new { ler.FILTRO, ler.TABELA } into rg
						   select new
						   {
							 // Only the grouping key is projected, so each element of TOs is one
							 // (FILTRO, TABELA) pair and carries no log ID or creation time.
							 rg.Key.FILTRO,
							 rg.Key.TABELA
							}).Take(pagTake);
				
				// The inner join keeps an entity once for each matching group. A record logged
				// under two different ID_ETL_TIPO values forms one group and appears once in the result.
				searchDefinition = from entity0 in searchDefinition
								   join entity1 in TOs
								   on new
								   {
									   // C# needs both join keys to be anonymous types with the
									   // same property names and types, which is why FILTRO and
									   // TABELA are renamed to FiltroRep and TabelaRep on the
									   // right. For example, an entity with FiltroRep
									   // "TRIBUT_ORIGEM=7" and TabelaRep "TRIBUT_ORIGEM" matches
									   // the group {FILTRO "TRIBUT_ORIGEM=7", TABELA
									   // "TRIBUT_ORIGEM"}.
									   entity0.FiltroRep,
									   entity0.TabelaRep
								   } equals new
								   {
									   FiltroRep = entity1.FILTRO,
									   TabelaRep = entity1.TABELA
								   }
								   select entity0;
			}
		}

		#endregion OnSearching

			#endregion Object Members
	}	
}
#pragma warning restore 1591
