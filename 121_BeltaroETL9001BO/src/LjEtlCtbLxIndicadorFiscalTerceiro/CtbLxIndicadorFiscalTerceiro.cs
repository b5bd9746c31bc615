/*
 * Defines a serializable entity for one row of CTB_LX_INDICADOR_FISCAL_TERCEIRO: a byte key, a
 * description, an inactive flag, a transfer date, and two string properties, FiltroRep and
 * TabelaRep, that pair the row with ETL repository entries. A caller's query passes by reference
 * through OnSearching. For a non-paged export, OnSearching narrows the query to rows whose
 * FiltroRep and TabelaRep pair appears among grouped LJ_ETL_REPOSITORIO entries.
 * CreateMetaDataMaps ties four properties to column names for the data layer. Each data property
 * validates and raises changing/changed events only on a real change, while the StateRule
 * properties hold per-field visual rules outside serialization.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlCtbLxIndicadorFiscalTerceiro
{
	using Beltaro.ETL9001;
	using Beltaro.ETL9001.BO;
	using System;
	using System.Collections.Generic;
	using System.Data.EntityClient;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Data;
	using System.ComponentModel.DataAnnotations;
	using Beltaro.Tools;
	using System.Data.Objects;
	using System.Xml.Serialization;
	using System.Data.SqlClient;
	
	
	/// <summary>
	/// ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlCtbLxIndicadorFiscalTerceiroDomainService:LxStatusRegistro];CompositionHierarchy[CtbLxIndicadorFiscalTerceiro];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[CTB_LX_INDICADOR_FISCAL_TERCEIRO];EdmParentEntityName[];IsIQueryable[true]
	/// </summary>
	[DataContract(IsReference=false, Name="CtbLxIndicadorFiscalTerceiro")]
	[BeltaroPublicationViewAttribute(PrimaryKeys="CTB_LX_INDICADOR_FISCAL_TERCEIRO.INDICADOR_FISCAL_TERCEIRO", IsUpdatable=false, EdmName="Beltaro.POS9531.EDM.POS9531")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlCtbLxIndicadorFiscalTerceiroDomainService:LxStatusRegistro];CompositionHierarchy[CtbLxIndicadorFiscalTerceiro];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[CTB_LX_INDICADOR_FISCAL_TERCEIRO];EdmParentEntityName[];IsIQueryable[true]")]
	[Serializable()]
	public class CtbLxIndicadorFiscalTerceiro : Entity
	{

		#region Private FieldsDeclaration
				
		/// <summary>
		/// Backing fields start at the type defaults: null date, null strings, false flag and key
		/// 0, until the data layer or a caller sets them.
		/// </summary>
		DateTime? _DataParaTransferencia = null;
		string _DescricaoFiscalTerceiro = default(String);
		bool _Inativo = default(Boolean);
		byte _IndicadorFiscalTerceiro = default(Byte);
		string _FiltroRep = default(String);
		string _TabelaRep = default(String);

		// VisualStateRule
		VisualStateRule _DataParaTransferenciaStateRule = null;

		VisualStateRule _DescricaoFiscalTerceiroStateRule = null;

		VisualStateRule _InativoStateRule = null;

		VisualStateRule _IndicadorFiscalTerceiroStateRule = null;

		VisualStateRule _FiltroRepStateRule = null;

		VisualStateRule _TabelaRepStateRule = null;
		#endregion
		
		#region Methods

		/// <summary>
		/// The query is passed by ref so this hook can swap in a narrowed query; with no Exporting
		/// entry, or when CARGA is true, the caller's query comes back untouched.
		/// </summary>
		public static void OnSearching(ref System.Linq.IQueryable<CtbLxIndicadorFiscalTerceiro> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// Reads the query's Context property by name; the as-cast yields null when that object
			// is not an ExtendedPOS9531.
			var searchContext = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9531.EDM.ExtendedPOS9531;
			
			// Only the first search entry named Exporting is used; FirstOrDefault gives null when
			// there is none, and the values are read only after the IsNullOrEmpty check passes.
			var searchExporting = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
			var paginado = false;
			var take = 0;
			if (!searchExporting.IsNullOrEmpty())
			{
				// These are direct casts, so a missing value or a value of another type throws
				// here instead of being treated as false or 0.
				paginado = (bool)searchExporting.GetExpressionValue("CARGA");
				take = (int)searchExporting.GetExpressionValue("PAGINACAO_TAKE");
			}

			// Filtering applies only to the non-paged export, which is CARGA false; a paged load
			// keeps every row of the incoming query.
			if (!searchExporting.IsNullOrEmpty() && !paginado)
			{


				// filtra as linhas únicas
				var dtHrLeitura = (DateTime)searchExporting.GetExpressionValue("DATA_HORA_CRIACAO");
				// DATA_HORA_CRIACAO and VERSAO scope the repository entries to one read time and
				// one version, so entries created after the read time are left out.
				var versao = (string)searchExporting.GetExpressionValue("VERSAO");
				// The inner query keeps repository entries for this table created at or before
				// dtHrLeitura with the same VERSAO, collapses them into distinct FILTRO/TABELA
				// pairs, and keeps at most take pairs. The inner join then returns each entity
				// whose own FiltroRep/TabelaRep pair equals one kept pair. Example: entries with
				// FILTRO "INDICADOR_FISCAL_TERCEIRO=7" (twice) and "INDICADOR_FISCAL_TERCEIRO=9",
				// with take 2, give two pairs, so only the rows with keys 7 and 9 come back.
				searchDefinition = (from entityA0 in searchDefinition
									 join g in (from l in searchContext.LJ_ETL_REPOSITORIO
											   where
											   l.TABELA == "CTB_LX_INDICADOR_FISCAL_TERCEIRO" &&
											   l.DATA_HORA_CRIACAO <= dtHrLeitura &&
											   l.VERSAO == versao
											   orderby l.ID
											   group l by new { l.FILTRO, l.TABELA } into g
											   select new
											   {
												   // Grouping by FILTRO and TABELA
												   // collapses repeated repository entries, so one key
												   // yields at most one group, even when the entries
												   // differ in ID_ETL_TIPO, and the join returns the
												   // entity once.
												   FiltroRep = g.Key.FILTRO,
												   TabelaRep = g.Key.TABELA
											   }).Take(take)
									 on new { FiltroRep = entityA0.FiltroRep, TabelaRep = entityA0.TabelaRep } equals new { FiltroRep = g.FiltroRep, TabelaRep = g.TabelaRep }
									 select entityA0);
			}
		}
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_INDICADOR_FISCAL_TERCEIRO.DATA_PARA_TRANSFERENCIA]
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="DataParaTransferencia")]
		[Display(Name="Data Para Transferencia", Description="", Order=1, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CTB_LX_INDICADOR_FISCAL_TERCEIRO.DATA_PARA_TRANSFERENCIA")]
		[RoundtripOriginal]
		[XmlAttribute]
		[Editable(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_INDICADOR_FISCAL_TERCEIRO.DATA_PARA_TRANSFERENCIA]")]
		public DateTime? DataParaTransferencia
		{
			// Plain read of the backing field; no validation or events on get.
			get { return this._DataParaTransferencia; }
			
			set {
				// The lifted != on DateTime? treats two nulls as equal, so assigning null over
				// null raises no events.
				if (this._DataParaTransferencia != value)
				{
					// Validation runs before the changing event and the write, so if it throws,
					// the field keeps its old value and no change events fire.
					this.ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		
		/// <summary>
		/// Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_INDICADOR_FISCAL_TERCEIRO.DESCRICAO_FISCAL_TERCEIRO]
		/// </summary>
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="DescricaoFiscalTerceiro")]
		[Display(Name="Descricao Fiscal Terceiro", Description="", Order=1, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CTB_LX_INDICADOR_FISCAL_TERCEIRO.DESCRICAO_FISCAL_TERCEIRO")]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(40)]
		[XmlAttribute]
		[Editable(true)]
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_INDICADOR_FISCAL_TERCEIRO.DESCRICAO_FISCAL_TERCEIRO]")]
		public string DescricaoFiscalTerceiro
		{
			get { return this._DescricaoFiscalTerceiro; }
			
			set {
				// String != compares by value, so assigning an equal string in a new instance is a
				// no-op.
				if (this._DescricaoFiscalTerceiro != value)
				{
					// The value is passed to ValidateProperty together with the property name,
					// ahead of the write.
					this.ValidateProperty("DescricaoFiscalTerceiro", value);
					this.RaiseDataMemberChanging("DescricaoFiscalTerceiro");
					this._DescricaoFiscalTerceiro = value;
					this.RaiseDataMemberChanged("DescricaoFiscalTerceiro");
				}
			}
		}
		
		/// <summary>
		/// Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_INDICADOR_FISCAL_TERCEIRO.INATIVO]
		/// </summary>
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="Inativo")]
		[Display(Name="Inativo", Description="", Order=2, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CTB_LX_INDICADOR_FISCAL_TERCEIRO.INATIVO")]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[XmlAttribute]
		[Editable(true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_INDICADOR_FISCAL_TERCEIRO.INATIVO]")]
		public bool Inativo
		{
			get { return this._Inativo; }
			
			set {
				// Only a flip of the flag between true and false gets past this check and fires
				// the events.
				if (this._Inativo != value)
				{
					this.ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
					this._Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}
		
		/// <summary>
		/// Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_INDICADOR_FISCAL_TERCEIRO.INDICADOR_FISCAL_TERCEIRO]
		/// </summary>
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="IndicadorFiscalTerceiro")]
		[Display(Name="Indicador Fiscal Terceiro", Description="", Order=3, GroupName="", AutoGenerateField=true)]
		[Editable(true)]
		[Key()]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CTB_LX_INDICADOR_FISCAL_TERCEIRO.INDICADOR_FISCAL_TERCEIRO")]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[RoundtripOriginal]
		[XmlAttribute]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_LX_INDICADOR_FISCAL_TERCEIRO.INDICADOR_FISCAL_TERCEIRO]")]
		public byte IndicadorFiscalTerceiro
		{
			// The key is a byte, so its values range from 0 to 255.
			get { return this._IndicadorFiscalTerceiro; }
			
			set {
				// Changing the key in memory does not rewrite FiltroRep; the setter touches only
				// this field.
				if (this._IndicadorFiscalTerceiro != value)
				{
					this.ValidateProperty("IndicadorFiscalTerceiro", value);
					this.RaiseDataMemberChanging("IndicadorFiscalTerceiro");
					this._IndicadorFiscalTerceiro = value;
					this.RaiseDataMemberChanged("IndicadorFiscalTerceiro");
				}
			}
		}
		
		/// <summary>
		/// Its EdmKey builds the text "INDICADOR_FISCAL_TERCEIRO=" plus the key converted with
		/// SqlFunctions.StringConvert and trimmed of its left padding, so key 7 gives
		/// "INDICADOR_FISCAL_TERCEIRO=7", the form OnSearching matches against repository FILTRO.
		/// </summary>
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="FiltroRep")]
		[Display(Name="", Description="", Order=0, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"INDICADOR_FISCAL_TERCEIRO=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CTB_LX_INDICADOR_FISCAL_TERCEIRO.INDICADOR_FISCAL_TERCEIRO)).Trim()")]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[XmlAttribute]
		[Editable(true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['INDICADOR_FISCAL_TERCEIRO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CTB_LX_INDICADOR_FISCAL_TERCEIRO.INDICADOR_FISCAL_TERCEIRO)).Trim()]")]
		public string FiltroRep
		{
			get { return this._FiltroRep; }
			
			set {
				if (this._FiltroRep != value)
				{
					// FiltroRep goes through the same validate-then-notify order as the mapped
					// properties, even though CreateMetaDataMaps gives it no column map.
					this.ValidateProperty("FiltroRep", value);
					this.RaiseDataMemberChanging("FiltroRep");
					this._FiltroRep = value;
					this.RaiseDataMemberChanged("FiltroRep");
				}
			}
		}
		
		/// <summary>
		/// Its EdmKey is the constant table name, the same literal OnSearching uses to pick
		/// repository entries, so the join's TABELA half matches for every row of this entity.
		/// </summary>
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="TabelaRep")]
		[Display(Name="", Description="", Order=0, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"CTB_LX_INDICADOR_FISCAL_TERCEIRO\"")]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[XmlAttribute]
		[Editable(true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CTB_LX_INDICADOR_FISCAL_TERCEIRO']")]
		public string TabelaRep
		{
			get { return this._TabelaRep; }
			
			set {
				if (this._TabelaRep != value)
				{
					this.ValidateProperty("TabelaRep", value);
					this.RaiseDataMemberChanging("TabelaRep");
					this._TabelaRep = value;
					this.RaiseDataMemberChanged("TabelaRep");
				}
			}
		}
		#endregion
		
		#region DataOperations
		
		/// <summary>
		/// Extends the base list of entity-set metadata with this entity's column map; FiltroRep
		/// and TabelaRep get no entry here.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var result = base.CreateMetaDataMaps();
			EdmEntityMetaData ret;

			// Reuses an entry for this entity set if the base list already holds one, so the
			// property maps are added to it instead of to a second entry.
			ret = result.Where(e => e.QualifiedEntitySetName == "POS9531.CTB_LX_INDICADOR_FISCAL_TERCEIRO").FirstOrDefault();
			if (ret == null)
			{
				// A new entry binds the set name to the generated EDM type, with CheckExistence
				// false.
				ret = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9531.EDM.CTB_LX_INDICADOR_FISCAL_TERCEIRO), QualifiedEntitySetName = "POS9531.CTB_LX_INDICADOR_FISCAL_TERCEIRO" };
				result.Add(ret);
			}

			// Each map pairs a property name (Source) with its column (Target) in the same entity
			// set.
			ret.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_LX_INDICADOR_FISCAL_TERCEIRO", RelationPropertyName = "CTB_LX_INDICADOR_FISCAL_TERCEIRO" });
			ret.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_LX_INDICADOR_FISCAL_TERCEIRO", RelationPropertyName = "CTB_LX_INDICADOR_FISCAL_TERCEIRO" });
			ret.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescricaoFiscalTerceiro", Target = "DESCRICAO_FISCAL_TERCEIRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_LX_INDICADOR_FISCAL_TERCEIRO", RelationPropertyName = "CTB_LX_INDICADOR_FISCAL_TERCEIRO" });
			// IndicadorFiscalTerceiro is the only map flagged IsKey, matching the [Key] attribute
			// and the view's PrimaryKeys.
			ret.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IndicadorFiscalTerceiro", Target = "INDICADOR_FISCAL_TERCEIRO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_LX_INDICADOR_FISCAL_TERCEIRO", RelationPropertyName = "CTB_LX_INDICADOR_FISCAL_TERCEIRO" });

		return result;
		}

		/// <summary>
		/// Only forwards to the base; any per-property reaction would be added here after the base
		/// call.
		/// </summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
		}
		
		/// <summary>
		/// OnAfterAdd has an empty body, so calling it changes nothing.
		/// </summary>
		public void OnAfterAdd()
		{
		}
		
		
		/// <summary>
		/// OnBeforeDelete has an empty body, so calling it changes nothing.
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		
		#endregion
		#region IBusinessContextControl Members
		
		/// <summary>
		/// Kept out of both DataContract and XML serialization.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				// Always null; this entity has no business context control.
				return null;
			}
		}
		
		
		/// <summary>
		/// Gets or sets VisualStateRule for DataParaTransferencia
		/// </summary> 
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{ 
				return this._DataParaTransferenciaStateRule; 
			}
			
			set 
			{ 
				// StateRule setters skip ValidateProperty and the data-member events; they raise
				// only RaisePropertyChanged, and only when the != check on VisualStateRule finds a
				// different value.
				if (this._DataParaTransferenciaStateRule != value)
				{
					this._DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			} 
		}
		
		
		/// <summary>
		/// Gets or sets VisualStateRule for DescricaoFiscalTerceiro
		/// </summary> 
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DescricaoFiscalTerceiroStateRule
		{
			get
			{ 
				return this._DescricaoFiscalTerceiroStateRule; 
			}
			
			set 
			{ 
				// The same setter pattern as the other StateRule properties, for the description
				// field.
				if (this._DescricaoFiscalTerceiroStateRule != value)
				{
					this._DescricaoFiscalTerceiroStateRule = value;
					this.RaisePropertyChanged("DescricaoFiscalTerceiroStateRule");
				}
			} 
		}
		
		
		/// <summary>
		/// Gets or sets VisualStateRule for Inativo
		/// </summary> 
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule InativoStateRule
		{
			get
			{ 
				return this._InativoStateRule; 
			}
			
			set 
			{ 
				// The same setter pattern, for the inactive flag.
				if (this._InativoStateRule != value)
				{
					this._InativoStateRule = value;
					this.RaisePropertyChanged("InativoStateRule");
				}
			} 
		}
		
		
		/// <summary>
		/// Gets or sets VisualStateRule for IndicadorFiscalTerceiro
		/// </summary> 
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IndicadorFiscalTerceiroStateRule
		{
			get
			{ 
				return this._IndicadorFiscalTerceiroStateRule; 
			}
			
			set 
			{ 
				// The same setter pattern, for the key field.
				if (this._IndicadorFiscalTerceiroStateRule != value)
				{
					this._IndicadorFiscalTerceiroStateRule = value;
					this.RaisePropertyChanged("IndicadorFiscalTerceiroStateRule");
				}
			} 
		}
		
		
		/// <summary>
		/// Gets or sets VisualStateRule for FiltroRep
		/// </summary> 
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule FiltroRepStateRule
		{
			get
			{ 
				return this._FiltroRepStateRule; 
			}
			
			set 
			{ 
				// The same setter pattern, for FiltroRep.
				if (this._FiltroRepStateRule != value)
				{
					this._FiltroRepStateRule = value;
					this.RaisePropertyChanged("FiltroRepStateRule");
				}
			} 
		}
		
		
		/// <summary>
		/// Gets or sets VisualStateRule for TabelaRep
		/// </summary> 
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule TabelaRepStateRule
		{
			get
			{ 
				return this._TabelaRepStateRule; 
			}
			
			set 
			{ 
				// The same setter pattern, for TabelaRep, raising the event name
				// TabelaRepStateRule.
				if (this._TabelaRepStateRule != value)
				{
					this._TabelaRepStateRule = value;
					this.RaisePropertyChanged("TabelaRepStateRule");
				}
			} 
		}
		#endregion
		}
}
