namespace Beltaro.ETL9001.BO.LjEtlClassifFiscalImposto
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
	/// A tax rate of a fiscal classification range (CLASSIF_FISCAL_IMPOSTO of POS9531), as the service's queries project
	/// and save it, written in the shape of the part's entities from the model's columns and the queries' projections:
	/// the table's columns, the replication key the queries build (each key column, "{#}" between them), the metadata
	/// maps and the export search hook on the ETL repository.
	/// </summary>
	[DataContract(Name = "ClassifFiscalImposto", IsReference = false)]
	[BeltaroPublicationViewAttribute(PrimaryKeys = "CLASSIF_FISCAL_IMPOSTO.CLASSIF_FISCAL_FINAL,CLASSIF_FISCAL_IMPOSTO.CLASSIF_FISCAL_INICIAL,CLASSIF_FISCAL_IMPOSTO.ID_IMPOSTO,CLASSIF_FISCAL_IMPOSTO.UF,CLASSIF_FISCAL_IMPOSTO.CODIGO_FILIAL", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
	[FunctionalPoint(Attributes = "ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlClassifFiscalImpostoDomainService:LxStatusRegistro];CompositionHierarchy[ClassifFiscalImposto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[CLASSIF_FISCAL_IMPOSTO];EdmParentEntityName[];IsIQueryable[true]")]
	[Serializable]
	public class ClassifFiscalImposto : Beltaro.Data.Entity
	{
		private string _FiltroRep;
		private string _TabelaRep;
		private decimal _Aliquota;
		private string _ClassifFiscalFinal;
		private string _ClassifFiscalInicial;
		private string _CodigoFilial;
		private global::System.Nullable<global::System.DateTime> _DataParaTransferencia;
		private byte _IdImposto;
		private bool _Inativo;
		private byte[] _LxHash;
		private string _Uf;

		[DisplayAttribute(Name = @"Aliquota", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLASSIF_FISCAL_IMPOSTO.ALIQUOTA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLASSIF_FISCAL_IMPOSTO.ALIQUOTA")]
		[DataMember(EmitDefaultValue = true, Name = "Aliquota", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public decimal Aliquota
		{
			get
			{
				return _Aliquota;
			}
			set
			{
				if (_Aliquota != value)
				{
					ValidateProperty("Aliquota", value);
					RaiseDataMemberChanging("Aliquota");
					_Aliquota = value;
					RaiseDataMemberChanged("Aliquota");
				}
			}
		}

		[DisplayAttribute(Name = @"Classif Fiscal Final", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLASSIF_FISCAL_IMPOSTO.CLASSIF_FISCAL_FINAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLASSIF_FISCAL_IMPOSTO.CLASSIF_FISCAL_FINAL")]
		[DataMember(EmitDefaultValue = true, Name = "ClassifFiscalFinal", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[Key()]
		public string ClassifFiscalFinal
		{
			get
			{
				if (_ClassifFiscalFinal.IsNullOrEmpty()){_ClassifFiscalFinal = string.Empty;}
				return _ClassifFiscalFinal;
			}
			set
			{
				if (_ClassifFiscalFinal != value)
				{
					ValidateProperty("ClassifFiscalFinal", value);
					RaiseDataMemberChanging("ClassifFiscalFinal");
					_ClassifFiscalFinal = value;
					RaiseDataMemberChanged("ClassifFiscalFinal");
				}
			}
		}

		[DisplayAttribute(Name = @"Classif Fiscal Inicial", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLASSIF_FISCAL_IMPOSTO.CLASSIF_FISCAL_INICIAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLASSIF_FISCAL_IMPOSTO.CLASSIF_FISCAL_INICIAL")]
		[DataMember(EmitDefaultValue = true, Name = "ClassifFiscalInicial", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[Key()]
		public string ClassifFiscalInicial
		{
			get
			{
				if (_ClassifFiscalInicial.IsNullOrEmpty()){_ClassifFiscalInicial = string.Empty;}
				return _ClassifFiscalInicial;
			}
			set
			{
				if (_ClassifFiscalInicial != value)
				{
					ValidateProperty("ClassifFiscalInicial", value);
					RaiseDataMemberChanging("ClassifFiscalInicial");
					_ClassifFiscalInicial = value;
					RaiseDataMemberChanged("ClassifFiscalInicial");
				}
			}
		}

		[DisplayAttribute(Name = @"Codigo Filial", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLASSIF_FISCAL_IMPOSTO.CODIGO_FILIAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLASSIF_FISCAL_IMPOSTO.CODIGO_FILIAL")]
		[DataMember(EmitDefaultValue = true, Name = "CodigoFilial", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[Key()]
		public string CodigoFilial
		{
			get
			{
				if (_CodigoFilial.IsNullOrEmpty()){_CodigoFilial = string.Empty;}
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

		[DisplayAttribute(Name = @"Data Para Transferencia", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLASSIF_FISCAL_IMPOSTO.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLASSIF_FISCAL_IMPOSTO.DATA_PARA_TRANSFERENCIA")]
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

		[DisplayAttribute(Name = @"Id Imposto", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLASSIF_FISCAL_IMPOSTO.ID_IMPOSTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLASSIF_FISCAL_IMPOSTO.ID_IMPOSTO")]
		[DataMember(EmitDefaultValue = true, Name = "IdImposto", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[Key()]
		public byte IdImposto
		{
			get
			{
				return _IdImposto;
			}
			set
			{
				if (_IdImposto != value)
				{
					ValidateProperty("IdImposto", value);
					RaiseDataMemberChanging("IdImposto");
					_IdImposto = value;
					RaiseDataMemberChanged("IdImposto");
				}
			}
		}

		[DisplayAttribute(Name = @"Inativo", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLASSIF_FISCAL_IMPOSTO.INATIVO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLASSIF_FISCAL_IMPOSTO.INATIVO")]
		[DataMember(EmitDefaultValue = true, Name = "Inativo", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				if (_Inativo != value)
				{
					ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					RaiseDataMemberChanged("Inativo");
				}
			}
		}

		[DisplayAttribute(Name = @"Lx Hash", Description = @"", Order = 8, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLASSIF_FISCAL_IMPOSTO.LX_HASH]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLASSIF_FISCAL_IMPOSTO.LX_HASH")]
		[DataMember(EmitDefaultValue = true, Name = "LxHash", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public byte[] LxHash
		{
			get
			{
				return _LxHash;
			}
			set
			{
				if (_LxHash != value)
				{
					ValidateProperty("LxHash", value);
					RaiseDataMemberChanging("LxHash");
					_LxHash = value;
					RaiseDataMemberChanged("LxHash");
				}
			}
		}

		[DisplayAttribute(Name = @"Uf", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLASSIF_FISCAL_IMPOSTO.UF]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLASSIF_FISCAL_IMPOSTO.UF")]
		[DataMember(EmitDefaultValue = true, Name = "Uf", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[Key()]
		public string Uf
		{
			get
			{
				if (_Uf.IsNullOrEmpty()){_Uf = string.Empty;}
				return _Uf;
			}
			set
			{
				if (_Uf != value)
				{
					ValidateProperty("Uf", value);
					RaiseDataMemberChanging("Uf");
					_Uf = value;
					RaiseDataMemberChanged("Uf");
				}
			}
		}

		[DisplayAttribute(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CLASSIF_FISCAL_FINAL=' + CLASSIF_FISCAL_IMPOSTO.CLASSIF_FISCAL_FINAL + '{#}CLASSIF_FISCAL_INICIAL=' + CLASSIF_FISCAL_IMPOSTO.CLASSIF_FISCAL_INICIAL + '{#}CODIGO_FILIAL=' + CLASSIF_FISCAL_IMPOSTO.CODIGO_FILIAL + '{#}ID_IMPOSTO=' + CLASSIF_FISCAL_IMPOSTO.ID_IMPOSTO + '{#}UF=' + CLASSIF_FISCAL_IMPOSTO.UF]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CLASSIF_FISCAL_FINAL=\" + CLASSIF_FISCAL_IMPOSTO.CLASSIF_FISCAL_FINAL + \"{#}CLASSIF_FISCAL_INICIAL=\" + CLASSIF_FISCAL_IMPOSTO.CLASSIF_FISCAL_INICIAL + \"{#}CODIGO_FILIAL=\" + CLASSIF_FISCAL_IMPOSTO.CODIGO_FILIAL + \"{#}ID_IMPOSTO=\" + CLASSIF_FISCAL_IMPOSTO.ID_IMPOSTO + \"{#}UF=\" + CLASSIF_FISCAL_IMPOSTO.UF")]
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
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CLASSIF_FISCAL_IMPOSTO']")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CLASSIF_FISCAL_IMPOSTO\"")]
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
		/// The table's columns (FiltroRep and TabelaRep are computed, not mapped).
		/// </summary>
		public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData parentMetaData;
			var res = base.CreateMetaDataMaps();
			parentMetaData = res.Where(e => e.QualifiedEntitySetName == "POS9531.CLASSIF_FISCAL_IMPOSTO").FirstOrDefault();
			if (parentMetaData == null)
			{
				parentMetaData = new EdmEntityMetaData() {EdmEntityType = typeof (Beltaro.POS9531.EDM.CLASSIF_FISCAL_IMPOSTO), QualifiedEntitySetName = "POS9531.CLASSIF_FISCAL_IMPOSTO", CheckExistence = false};
				res.Add(parentMetaData);
			}
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Aliquota", Target = "ALIQUOTA", IsKey = false, IsFK = false, RelationPropertyName = "CLASSIF_FISCAL_IMPOSTO", QualifiedEntitySetName = "POS9531.CLASSIF_FISCAL_IMPOSTO" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ClassifFiscalFinal", Target = "CLASSIF_FISCAL_FINAL", TargetKeyName = "", IsKey = true, IsFK = false, RelationPropertyName = "CLASSIF_FISCAL_IMPOSTO", QualifiedEntitySetName = "POS9531.CLASSIF_FISCAL_IMPOSTO" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ClassifFiscalInicial", Target = "CLASSIF_FISCAL_INICIAL", TargetKeyName = "", IsKey = true, IsFK = false, RelationPropertyName = "CLASSIF_FISCAL_IMPOSTO", QualifiedEntitySetName = "POS9531.CLASSIF_FISCAL_IMPOSTO" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, RelationPropertyName = "CLASSIF_FISCAL_IMPOSTO", QualifiedEntitySetName = "POS9531.CLASSIF_FISCAL_IMPOSTO" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, RelationPropertyName = "CLASSIF_FISCAL_IMPOSTO", QualifiedEntitySetName = "POS9531.CLASSIF_FISCAL_IMPOSTO" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdImposto", Target = "ID_IMPOSTO", TargetKeyName = "", IsKey = true, IsFK = false, RelationPropertyName = "CLASSIF_FISCAL_IMPOSTO", QualifiedEntitySetName = "POS9531.CLASSIF_FISCAL_IMPOSTO" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, RelationPropertyName = "CLASSIF_FISCAL_IMPOSTO", QualifiedEntitySetName = "POS9531.CLASSIF_FISCAL_IMPOSTO" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxHash", Target = "LX_HASH", IsKey = false, IsFK = false, RelationPropertyName = "CLASSIF_FISCAL_IMPOSTO", QualifiedEntitySetName = "POS9531.CLASSIF_FISCAL_IMPOSTO" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Uf", Target = "UF", TargetKeyName = "", IsKey = true, IsFK = false, RelationPropertyName = "CLASSIF_FISCAL_IMPOSTO", QualifiedEntitySetName = "POS9531.CLASSIF_FISCAL_IMPOSTO" } );
			return res;
		}

		public void OnAfterAdd()
		{
		}

		public void OnBeforeDelete()
		{
		}

		/// <summary>
		/// Narrows an incremental export (an "Exporting" search entry with CARGA false) to the tax rates logged in
		/// LJ_ETL_REPOSITORIO for CLASSIF_FISCAL_IMPOSTO and the run's version up to its read time, as the
		/// part's other replicated entities do; any other search leaves the query as it is.
		/// </summary>
		public static void OnSearching(ref System.Linq.IQueryable<ClassifFiscalImposto> searchDefinition, bool noAssociations, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList)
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
												   where ((entityA0.TABELA == "CLASSIF_FISCAL_IMPOSTO" && entityA0.DATA_HORA_CRIACAO <= context.dtHrLeituraRepositorio) && entityA0.VERSAO == context.versao) orderby entityA0.ID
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
