namespace Beltaro.ETL9001.BO.LjEtlAdministradoraCartaoBloq
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;

	/// <summary>
	/// A card administrator blocked at a store (the view W_ETL_ADMINISTRADORAS_CARTAO_BLOQ of POS9531), as the service's
	/// queries project and save it, written as the part's built WEtl* views are (WEtlCtbExcecaoImpostoItemAjuste): the
	/// view's columns, the replication key the queries build ("CODIGO_ADMINISTRADORA=" and the administrator, table
	/// ADMINISTRADORAS_CARTAO_BLOQ), the view's metadata maps and the export search hook on the ETL repository.
	/// </summary>
	[DataContract(Name = "WEtlAdministradorasCartaoBloq", IsReference = false)]
	[BeltaroPublicationViewAttribute(PrimaryKeys = "W_ETL_ADMINISTRADORAS_CARTAO_BLOQ.CODIGO_ADMINISTRADORA,W_ETL_ADMINISTRADORAS_CARTAO_BLOQ.COD_FILIAL", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
	[FunctionalPoint(Attributes = "ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlAdministradoraCartaoBloqDomainService:LxStatusRegistro];CompositionHierarchy[WEtlAdministradorasCartaoBloq];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[W_ETL_ADMINISTRADORAS_CARTAO_BLOQ];EdmParentEntityName[];IsIQueryable[true]")]
	[Serializable]
	public class WEtlAdministradorasCartaoBloq : Beltaro.Data.Entity
	{
		private string _FiltroRep;
		private string _TabelaRep;
		private string _CodFilial;
		private string _CodigoAdministradora;
		private string _CodigoFilial;
		private global::System.Nullable<global::System.DateTime> _DataParaTransferencia;

		[DisplayAttribute(Name = @"Cod Filial", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_ADMINISTRADORAS_CARTAO_BLOQ.COD_FILIAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"W_ETL_ADMINISTRADORAS_CARTAO_BLOQ.COD_FILIAL")]
		[DataMember(EmitDefaultValue = true, Name = "CodFilial", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[Key()]
		public string CodFilial
		{
			get
			{
				if (_CodFilial.IsNullOrEmpty()){_CodFilial = string.Empty;}
				return _CodFilial;
			}
			set
			{
				if (_CodFilial != value)
				{
					ValidateProperty("CodFilial", value);
					RaiseDataMemberChanging("CodFilial");
					_CodFilial = value;
					RaiseDataMemberChanged("CodFilial");
				}
			}
		}

		[DisplayAttribute(Name = @"Codigo Administradora", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_ADMINISTRADORAS_CARTAO_BLOQ.CODIGO_ADMINISTRADORA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"W_ETL_ADMINISTRADORAS_CARTAO_BLOQ.CODIGO_ADMINISTRADORA")]
		[DataMember(EmitDefaultValue = true, Name = "CodigoAdministradora", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[Key()]
		public string CodigoAdministradora
		{
			get
			{
				if (_CodigoAdministradora.IsNullOrEmpty()){_CodigoAdministradora = string.Empty;}
				return _CodigoAdministradora;
			}
			set
			{
				if (_CodigoAdministradora != value)
				{
					ValidateProperty("CodigoAdministradora", value);
					RaiseDataMemberChanging("CodigoAdministradora");
					_CodigoAdministradora = value;
					RaiseDataMemberChanged("CodigoAdministradora");
				}
			}
		}

		[DisplayAttribute(Name = @"Codigo Filial", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_ADMINISTRADORAS_CARTAO_BLOQ.CODIGO_FILIAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"W_ETL_ADMINISTRADORAS_CARTAO_BLOQ.CODIGO_FILIAL")]
		[DataMember(EmitDefaultValue = true, Name = "CodigoFilial", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string CodigoFilial
		{
			get
			{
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

		[DisplayAttribute(Name = @"Data Para Transferencia", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_ADMINISTRADORAS_CARTAO_BLOQ.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"W_ETL_ADMINISTRADORAS_CARTAO_BLOQ.DATA_PARA_TRANSFERENCIA")]
		[DataMember(EmitDefaultValue = true, Name = "DataParaTransferencia", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public global::System.Nullable<global::System.DateTime> DataParaTransferencia
		{
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
				if (_DataParaTransferencia != value)
				{
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}

		[DisplayAttribute(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_ADMINISTRADORA=' + W_ETL_ADMINISTRADORAS_CARTAO_BLOQ.CODIGO_ADMINISTRADORA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CODIGO_ADMINISTRADORA=\" + W_ETL_ADMINISTRADORAS_CARTAO_BLOQ.CODIGO_ADMINISTRADORA")]
		[DataMember(EmitDefaultValue = true, Name = "FiltroRep", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string FiltroRep
		{
			get
			{
				return _FiltroRep;
			}
			set
			{
				if (_FiltroRep != value)
				{
					ValidateProperty("FiltroRep", value);
					RaiseDataMemberChanging("FiltroRep");
					_FiltroRep = value;
					RaiseDataMemberChanged("FiltroRep");
				}
			}
		}

		[DisplayAttribute(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ADMINISTRADORAS_CARTAO_BLOQ']")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"ADMINISTRADORAS_CARTAO_BLOQ\"")]
		[DataMember(EmitDefaultValue = true, Name = "TabelaRep", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string TabelaRep
		{
			get
			{
				return _TabelaRep;
			}
			set
			{
				if (_TabelaRep != value)
				{
					ValidateProperty("TabelaRep", value);
					RaiseDataMemberChanging("TabelaRep");
					_TabelaRep = value;
					RaiseDataMemberChanged("TabelaRep");
				}
			}
		}

		/// <summary>
		/// The view's columns (FiltroRep and TabelaRep are computed, not mapped).
		/// </summary>
		public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData parentMetaData;
			var res = base.CreateMetaDataMaps();
			parentMetaData = res.Where(e => e.QualifiedEntitySetName == "POS9531.W_ETL_ADMINISTRADORAS_CARTAO_BLOQ").FirstOrDefault();
			if (parentMetaData == null)
			{
				parentMetaData = new EdmEntityMetaData() {EdmEntityType = typeof (Beltaro.POS9531.EDM.W_ETL_ADMINISTRADORAS_CARTAO_BLOQ), QualifiedEntitySetName = "POS9531.W_ETL_ADMINISTRADORAS_CARTAO_BLOQ", CheckExistence = false};
				res.Add(parentMetaData);
			}
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodFilial", Target = "COD_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, RelationPropertyName = "W_ETL_ADMINISTRADORAS_CARTAO_BLOQ", QualifiedEntitySetName = "POS9531.W_ETL_ADMINISTRADORAS_CARTAO_BLOQ" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoAdministradora", Target = "CODIGO_ADMINISTRADORA", TargetKeyName = "", IsKey = true, IsFK = false, RelationPropertyName = "W_ETL_ADMINISTRADORAS_CARTAO_BLOQ", QualifiedEntitySetName = "POS9531.W_ETL_ADMINISTRADORAS_CARTAO_BLOQ" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", IsKey = false, IsFK = false, RelationPropertyName = "W_ETL_ADMINISTRADORAS_CARTAO_BLOQ", QualifiedEntitySetName = "POS9531.W_ETL_ADMINISTRADORAS_CARTAO_BLOQ" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, RelationPropertyName = "W_ETL_ADMINISTRADORAS_CARTAO_BLOQ", QualifiedEntitySetName = "POS9531.W_ETL_ADMINISTRADORAS_CARTAO_BLOQ" } );
			return res;
		}

		public void OnAfterAdd()
		{
		}

		public void OnBeforeDelete()
		{
		}

		/// <summary>
		/// Narrows an incremental export (an "Exporting" search entry with CARGA false) to the blocks logged in
		/// LJ_ETL_REPOSITORIO for ADMINISTRADORAS_CARTAO_BLOQ and the run's version up to its read time, as the
		/// part's other views do; any other search leaves the query as it is.
		/// </summary>
		public static void OnSearching(ref System.Linq.IQueryable<WEtlAdministradorasCartaoBloq> searchDefinition, bool noAssociations, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList)
		{
			Beltaro.POS9531.EDM.ExtendedPOS9531 ctx = ((System.Linq.IQueryable)searchDefinition).GetPropertyValue("Context") as Beltaro.POS9531.EDM.ExtendedPOS9531;
			Beltaro.Tools.EntitySearch exportOpt = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
			bool isCarga = false;
			int take = 0;
			if (!exportOpt.IsNullOrEmpty())
			{
				isCarga = (bool)exportOpt.GetExpressionValue("CARGA", 1);
				take = (int)exportOpt.GetExpressionValue("PAGINACAO_TAKE", 1);
			}
			if (!exportOpt.IsNullOrEmpty() && !isCarga)
			{
				var context = new { dtHrLeituraRepositorio = (DateTime)exportOpt.GetExpressionValue("DATA_HORA_CRIACAO", 1), versao = (string)exportOpt.GetExpressionValue("VERSAO", 1) };
				searchDefinition = from entity0 in searchDefinition
								   join repdef in (from entityA0 in ctx.LJ_ETL_REPOSITORIO
												   where ((entityA0.TABELA == "ADMINISTRADORAS_CARTAO_BLOQ" && entityA0.DATA_HORA_CRIACAO <= context.dtHrLeituraRepositorio) && entityA0.VERSAO == context.versao) orderby entityA0.ID
												   group entityA0 by new
												   {
													   FiltroRep = entityA0.FILTRO,
													   TabelaRep = entityA0.TABELA
												   } into rg0
												   select new
												   {
													   FILTRO = rg0.Key.FiltroRep,
													   TABELA = rg0.Key.TabelaRep
												   }).Take(take) on new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep } equals new { FiltroRep = repdef.FILTRO, TabelaRep = repdef.TABELA }
								   where repdef.TABELA == entity0.TabelaRep
								   select entity0;
			}
		}
	}
}
