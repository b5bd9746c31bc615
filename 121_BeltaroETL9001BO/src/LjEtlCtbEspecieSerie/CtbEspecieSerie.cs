/*
 * Defines the `CtbEspecieSerie` entity, which maps the CTB_ESPECIE_SERIE table for query, edit and
 * export. Each column property validates and raises data-member change events. A temporary key and
 * per-field visual state rules support UI binding. `CreateMetaDataMaps` ties four of the
 * properties to their table columns. In an exporting search that is not a full load, `OnSearching`
 * narrows the query to rows listed in the LJ_ETL_REPOSITORIO table by joining on the computed
 * `FiltroRep`/`TabelaRep` pair.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Data.Objects.SqlClient;
using System.Data.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;
using System.ComponentModel;

namespace Beltaro.ETL9001.BO.LjEtlCtbEspecieSerie
{
	[Serializable()]
	[global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlCtbEspecieSerieDomainService:LxStatusRegistro];CompositionHierarchy[CtbEspecieSerie];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[EspecieSerie];ReadOnly[false];Entities[CTB_ESPECIE_SERIE:EspecieSerie];SubQueryInfo[];EdmEntityName[CTB_ESPECIE_SERIE];EdmParentEntityName[];IsIQueryable[true]")]
	[global::Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "CTB_ESPECIE_SERIE.ESPECIE_SERIE", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
	[DataContractAttribute(Name = "CtbEspecieSerie", IsReference = false)]
	public partial class CtbEspecieSerie : global::Beltaro.Data.Entity
	{
		/// <summary>
		/// Because the query is passed by ref, the join below replaces the caller's query, so the
		/// caller runs the filtered version. The query stays unchanged in two cases: when
		/// `searchList` holds no entry named "Exporting`, and when CARGA is true.
		/// </summary>
		public static void OnSearching(ref IQueryable<CtbEspecieSerie> searchDefinition, bool noAssociations, List<global::Beltaro.Tools.EntitySearch> searchList)
		{
			// The context is read through a property named "Context" and cast with `as`, so a
			// different context type yields null. It is only used in the non-full-load branch.
			var extendedContext = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9531.EDM.ExtendedPOS9531;
			// A null `searchList` leaves `exportingSearch` null through the ?. operator. With
			// duplicate "Exporting" entries, only the first is used.
			var exportingSearch = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
			var carga = false;
			var take = 0;
			if (!exportingSearch.IsNullOrEmpty())
			{
				// Both CARGA and PAGINACAO_TAKE are read whenever an exporting search exists, even
				// though `take` only matters in the filtering branch below.
				carga = (bool)exportingSearch.GetExpressionValue("CARGA", 1);
				take = (int)exportingSearch.GetExpressionValue("PAGINACAO_TAKE", 1);
			}
			// A CARGA of true means a full load: every row is returned, with no repository filter.
			if (!exportingSearch.IsNullOrEmpty() && !(carga))
			{
				// Only repository rows created at or before this moment and tagged with this
				// VERSAO are considered. For example, a VERSAO of "v2" ignores rows tagged "v1"
				// and rows written after the read time.
				var dtHrLeituraRepositorio = (DateTime)exportingSearch.GetExpressionValue("DATA_HORA_CRIACAO", 1);
				var versao = (string)exportingSearch.GetExpressionValue("VERSAO", 1);

				// This is an inner join, so an entity survives only if a repository row has the
				// same FILTRO and TABELA as its `FiltroRep` and `TabelaRep`. The result selector
				// returns the entity itself, so the result is still `IQueryable<CtbEspecieSerie>`.
				searchDefinition = searchDefinition.Join(

					(from entityA0 in extendedContext.LJ_ETL_REPOSITORIO
								 .Where(entityA0 => (((entityA0.TABELA == "CTB_ESPECIE_SERIE") && (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio)) && (entityA0.VERSAO == versao)))
					 orderby entityA0.ID
					 select new
					 {
						 // Grouping on FILTRO and TABELA collapses repeated
						 // repository entries for the same row, so one entity is not emitted once
						 // per entry, even when the entries differ in ID_ETL_TIPO.
						 FILTRO = entityA0.FILTRO,
						 TABELA = entityA0.TABELA
					 }).GroupBy(entityA1 => new
					 {
						 FiltroRep = entityA1.FILTRO,
						 TabelaRep = entityA1.TABELA
					 }).Select(rg0 => new
					 {
						 FILTRO = rg0.Key.FiltroRep,
						 TABELA = rg0.Key.TabelaRep
					 }).Take(take),

					entity0 => new {
						FiltroRep = entity0.FiltroRep,
						TabelaRep = entity0.TabelaRep}
					,

					entity1 => new {
						FiltroRep = entity1.FILTRO,
						TabelaRep = entity1.TABELA}
					, (entity0, entity1) => entity0);
			}
		}
	}

	partial class CtbEspecieSerie
	{
		/// <summary>
		/// Nullable column, so null is a valid stored value. The date format string "d" and
		/// OrderBySequence 1 make it the only property with a sort sequence set.
		/// </summary>
		private System.Nullable<DateTime> _DataParaTransferencia;
		[global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_ESPECIE_SERIE.DATA_PARA_TRANSFERENCIA]")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_ESPECIE_SERIE.DATA_PARA_TRANSFERENCIA")]
		[DataMember(EmitDefaultValue = true, Name = "DataParaTransferencia")]
		[RoundtripOriginal]
		[XmlAttribute]
		[Editable(true)]
		[Display(Order = 1, Name = "Data Para Transferencia", Description = "", AutoGenerateField = true, GroupName = "")]
		public System.Nullable<DateTime> DataParaTransferencia
		{
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
				// Assigning an equal value does nothing: no validation and no events. Otherwise
				// ValidateProperty runs first, then Changing, the store, and Changed, so listeners
				// see Changing while the old value is still in place. The other column setters
				// follow the same order.
				if (_DataParaTransferencia != value)
				{
					this.ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}

		/// <summary>
		/// Required, with at most 40 characters as declared by `BeltaroStringLength(40)`.
		/// </summary>
		private string _DescEspecieSerie;
		[global::Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_ESPECIE_SERIE.DESC_ESPECIE_SERIE]")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_ESPECIE_SERIE.DESC_ESPECIE_SERIE")]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DescEspecieSerie")]
		[RoundtripOriginal]
		[XmlAttribute]
		[Editable(true)]
		[Display(Order = 1, Name = "Desc Especie Serie", Description = "", AutoGenerateField = true, GroupName = "")]
		[global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[global::Beltaro.Tools.BeltaroStringLength(40)]
		public string DescEspecieSerie
		{
			get
			{
				return _DescEspecieSerie;
			}
			set
			{
				if (_DescEspecieSerie != value)
				{
					this.ValidateProperty("DescEspecieSerie", value);
					this.RaiseDataMemberChanging("DescEspecieSerie");
					_DescEspecieSerie = value;
					this.RaiseDataMemberChanged("DescEspecieSerie");
				}
			}
		}

		/// <summary>
		/// This is the primary key, matching the view's PrimaryKeys and the `Key` attribute.
		/// IsAutomaticSequency is true, and `OnAfterAdd` assigns a value to new rows.
		/// </summary>
		private int _EspecieSerie;
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_ESPECIE_SERIE.ESPECIE_SERIE]")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_ESPECIE_SERIE.ESPECIE_SERIE")]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "EspecieSerie")]
		[Key]
		[RoundtripOriginal]
		[XmlAttribute]
		[Editable(true)]
		[Display(Order = 2, Name = "Especie Serie", Description = "", AutoGenerateField = true, GroupName = "")]
		[global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
		public int EspecieSerie
		{
			get
			{
				return _EspecieSerie;
			}
			set
			{
				if (_EspecieSerie != value)
				{
					this.ValidateProperty("EspecieSerie", value);
					this.RaiseDataMemberChanging("EspecieSerie");
					_EspecieSerie = value;
					this.RaiseDataMemberChanged("EspecieSerie");
				}
			}
		}

		/// <summary>
		/// Required, with at most 3 characters as declared by `BeltaroStringLength(3)`.
		/// </summary>
		private string _NumeroModeloFiscal;
		[global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_ESPECIE_SERIE.NUMERO_MODELO_FISCAL]")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_ESPECIE_SERIE.NUMERO_MODELO_FISCAL")]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "NumeroModeloFiscal")]
		[RoundtripOriginal]
		[XmlAttribute]
		[Editable(true)]
		[Display(Order = 4, Name = "Numero Modelo Fiscal", Description = "", AutoGenerateField = true, GroupName = "")]
		[global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[global::Beltaro.Tools.BeltaroStringLength(3)]
		public string NumeroModeloFiscal
		{
			get
			{
				return _NumeroModeloFiscal;
			}
			set
			{
				if (_NumeroModeloFiscal != value)
				{
					this.ValidateProperty("NumeroModeloFiscal", value);
					this.RaiseDataMemberChanging("NumeroModeloFiscal");
					_NumeroModeloFiscal = value;
					this.RaiseDataMemberChanged("NumeroModeloFiscal");
				}
			}
		}

		/// <summary>
		/// Not a table column. Its EdmKey builds "ESPECIE_SERIE=" plus the key converted to text
		/// and trimmed, so key 42 gives "ESPECIE_SERIE=42". That text is matched against the
		/// repository's FILTRO in `OnSearching`. Trim strips the padding that StringConvert adds on
		/// the left.
		/// </summary>
		private string _FiltroRep;
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ESPECIE_SERIE=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CTB_ESPECIE_SERIE.ESPECIE_SERIE)).Trim()]")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"ESPECIE_SERIE=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CTB_ESPECIE_SERIE.ESPECIE_SERIE)).Trim()")]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "FiltroRep")]
		[RoundtripOriginal]
		[XmlAttribute]
		[Editable(true)]
		[Display(Order = 0, Name = "", Description = "", AutoGenerateField = true, GroupName = "")]
		[global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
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
					this.ValidateProperty("FiltroRep", value);
					this.RaiseDataMemberChanging("FiltroRep");
					_FiltroRep = value;
					this.RaiseDataMemberChanged("FiltroRep");
				}
			}
		}

		/// <summary>
		/// Not a table column. Its EdmKey is the constant "CTB_ESPECIE_SERIE", which is matched
		/// against the repository's TABELA in the join, the same table name the repository filter
		/// selects.
		/// </summary>
		private string _TabelaRep;
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CTB_ESPECIE_SERIE']")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CTB_ESPECIE_SERIE\"")]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "TabelaRep")]
		[RoundtripOriginal]
		[XmlAttribute]
		[Editable(true)]
		[Display(Order = 0, Name = "", Description = "", AutoGenerateField = true, GroupName = "")]
		[global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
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
					this.ValidateProperty("TabelaRep", value);
					this.RaiseDataMemberChanging("TabelaRep");
					_TabelaRep = value;
					this.RaiseDataMemberChanged("TabelaRep");
				}
			}
		}

		private int _TemporaryEspecieSerie;
		[DataMember(EmitDefaultValue = true, Name = "EntityKeyLocalRelation")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Order = 2, Name = "Especie Serie (Tmp)", GroupName = "", Description = "Temporary Key", AutoGenerateField = false)]
		public int TemporaryEspecieSerie
		{
			get
			{
				// When `IsNullOrEmpty` reports the field as empty, the getter copies in the
				// current key. Once filled, it keeps that value even if `EspecieSerie` changes
				// later.
				if ((_TemporaryEspecieSerie.IsNullOrEmpty()))
				{
					this._TemporaryEspecieSerie = this._EspecieSerie;
				}
				return this._TemporaryEspecieSerie;
			}
			set
			{
				// Unlike the column setters, this setter neither validates nor raises any change
				// event.
				if (_TemporaryEspecieSerie != value)
				{
					this._TemporaryEspecieSerie = value;
				}
			}
		}

		/// <summary>
		/// The base list is reused. The entry for "POS9531.CTB_ESPECIE_SERIE" is only created when
		/// the base did not supply one, and the property maps are then appended to whichever entry
		/// was found.
		/// </summary>
		public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			var metaDataMaps = base.CreateMetaDataMaps();
			var mainMap = metaDataMaps.Where(e => (e.QualifiedEntitySetName == "POS9531.CTB_ESPECIE_SERIE")).FirstOrDefault();
			if ((mainMap == null))
			{
			  mainMap = new Beltaro.Data.EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.POS9531.EDM.CTB_ESPECIE_SERIE),
					QualifiedEntitySetName = "POS9531.CTB_ESPECIE_SERIE"
				};
				metaDataMaps.Add(mainMap);
			}
			// Only the key entry is marked IsKey and sets TargetKeyName. `FiltroRep`, `TabelaRep`
			// and the temporary key get no map, so only these four properties are tied to columns.
			mainMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
				 IsKey = true,
				 IsFK = false,
				 QualifiedEntitySetName = "POS9531.CTB_ESPECIE_SERIE",
				 RelationPropertyName = "CTB_ESPECIE_SERIE",
				 Source = "EspecieSerie",
				 Target = "ESPECIE_SERIE",
				 TargetKeyName = ""
			});
			mainMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
				 IsKey = false,
				 IsFK = false,
				 QualifiedEntitySetName = "POS9531.CTB_ESPECIE_SERIE",
				 RelationPropertyName = "CTB_ESPECIE_SERIE",
				 Source = "DescEspecieSerie",
				 Target = "DESC_ESPECIE_SERIE"
			});
			mainMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
				 IsKey = false,
				 IsFK = false,
				 QualifiedEntitySetName = "POS9531.CTB_ESPECIE_SERIE",
				 RelationPropertyName = "CTB_ESPECIE_SERIE",
				 Source = "NumeroModeloFiscal",
				 Target = "NUMERO_MODELO_FISCAL"
			});
			mainMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
				 IsKey = false,
				 IsFK = false,
				 QualifiedEntitySetName = "POS9531.CTB_ESPECIE_SERIE",
				 RelationPropertyName = "CTB_ESPECIE_SERIE",
				 Source = "DataParaTransferencia",
				 Target = "DATA_PARA_TRANSFERENCIA"
			});
			return metaDataMaps;
		}
	}

	partial class CtbEspecieSerie
	{
		/// <summary>
		/// Adds nothing beyond the base behavior. It remains a place to react to any property
		/// change.
		/// </summary>
		protected override void OnPropertyChanged(PropertyChangedEventArgs e)
		{
		  base.OnPropertyChanged(e);
		}

		/// <summary>
		/// Called after a new entity is added, to give it a key before it is saved.
		/// </summary>
		public void OnAfterAdd()
		{
			// New keys come from the first four bytes of a fresh Guid, made non-negative, so they
			// fall in 0..int.MaxValue. Uniqueness is not checked.
			this.EspecieSerie = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}

		/// <summary>
		/// Deletion requires no preparation for this entity.
		/// </summary>
		public void OnBeforeDelete()
		{
		}

		/// <summary>
		/// Excluded from both serializers, and it always returns null.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Each state rule is excluded from serialization. Its setter raises `RaisePropertyChanged`
		/// instead of the `RaiseDataMember` pair and skips validation, so the rules do not count as
		/// data changes.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return _DataParaTransferenciaStateRule;
			}
			set
			{
				if (_DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}

		/// <summary>
		/// Visual state rule for `DescEspecieSerie`, with the same equality check and notification
		/// pattern as the rule above.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _DescEspecieSerieStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule DescEspecieSerieStateRule
		{
			get
			{
				return _DescEspecieSerieStateRule;
			}
			set
			{
				if (_DescEspecieSerieStateRule != value)
				{
					_DescEspecieSerieStateRule = value;
					this.RaisePropertyChanged("DescEspecieSerieStateRule");
				}
			}
		}

		/// <summary>
		/// Visual state rule for the key `EspecieSerie`. Setting it only notifies bindings and does
		/// not touch the key value.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _EspecieSerieStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule EspecieSerieStateRule
		{
			get
			{
				return _EspecieSerieStateRule;
			}
			set
			{
				if (_EspecieSerieStateRule != value)
				{
					_EspecieSerieStateRule = value;
					this.RaisePropertyChanged("EspecieSerieStateRule");
				}
			}
		}

		/// <summary>
		/// Visual state rule for `NumeroModeloFiscal`. Assigning the same instance again raises no
		/// event.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _NumeroModeloFiscalStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule NumeroModeloFiscalStateRule
		{
			get
			{
				return _NumeroModeloFiscalStateRule;
			}
			set
			{
				if (_NumeroModeloFiscalStateRule != value)
				{
					_NumeroModeloFiscalStateRule = value;
					this.RaisePropertyChanged("NumeroModeloFiscalStateRule");
				}
			}
		}

		/// <summary>
		/// Visual state rule for the computed `FiltroRep`, even though that property is not mapped
		/// to a column.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule FiltroRepStateRule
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
					this.RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}

		/// <summary>
		/// Visual state rule for the computed `TabelaRep`. It follows the same pattern as the other
		/// rules.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule TabelaRepStateRule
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
					this.RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}
	}
}
