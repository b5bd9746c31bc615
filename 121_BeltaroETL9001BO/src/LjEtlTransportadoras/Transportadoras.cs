/*
 * Defines a read-only publication entity for the TRANSPORTADORAS table. Its properties mirror the
 * table's columns, and its attributes carry column keys, lengths, required flags and display
 * hints. CreateMetaDataMaps pairs each property with its column in the metadata list built by the
 * base class. OnSearching runs before a search and receives the query and the search parameters.
 * When an incremental export is requested, it narrows the query to carriers whose keys appear in
 * the repository log, matching on the computed FiltroRep and TabelaRep values. Each column
 * property has a matching StateRule property that holds visual state and is never serialized.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using Beltaro.Data;
using System.Xml.Serialization;
using System.Xml;
using System.Runtime.Serialization.Json;

namespace Beltaro.ETL9001.BO.LjEtlTransportadoras
{
	#region Entity

	/// <summary>
	/// The class-level attributes name TRANSPORTADORAS.TRANSPORTADORA as the single primary key,
	/// which agrees with the only IsKey entry in CreateMetaDataMaps and the [Key] on
	/// Transportadora. The injected client code sets a null _transportadora to String.Empty inside
	/// GetIdentity, which mirrors what the server-side Transportadora getter does. The view is
	/// marked IsUpdatable = false and LoadDetailsOnDemand is true in the functional point string.
	/// </summary>
	[BeltaroPublicationViewAttribute(PrimaryKeys = "TRANSPORTADORAS.TRANSPORTADORA", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
	[DataContract(Name = "Transportadoras", IsReference = false)]
	[InjectClientsideCodeAttribute("GetIdentity", "\r\n            if (_transportadora == null) _transportadora =  String.Empty;")]
	[FunctionalPointAttribute("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlTransportadorasDomainService:LxStatusRegistro];CompositionHierarchy[Transportadoras];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[TRANSPORTADORAS];EdmParentEntityName[];IsIQueryable[true]")]
	[Serializable()]
	public class Transportadoras : Entity
	{
		#region Default constructor
		#endregion

		#region Extensibility methods

		/// <summary>
		/// The override only forwards to the base implementation. Any logic added here should keep
		/// the base call, because that call is the whole of the current behavior.
		/// </summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
		}

		#endregion

		#region IBusinessRulesDefiner

		/// <summary>
		/// Builds the property-to-column map for this entity on top of the list returned by the
		/// base class. If the list already holds an entry for "POS9531.TRANSPORTADORAS", the maps
		/// below are appended to that entry's existing PropertiesMap and nothing is replaced. If no
		/// such entry exists, a new one is created and added first. The same list instance is
		/// returned with the entry in it.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData emd;
			List<EdmEntityMetaData> metaDataMapList = base.CreateMetaDataMaps();

			// The lookup compares QualifiedEntitySetName exactly, so the string must match the one
			// used when the entry is created below. Otherwise a second entry for the same table
			// would be added. FirstOrDefault yields null when there is no match, which the next
			// check relies on.
			emd = metaDataMapList
				.Where(e => e.QualifiedEntitySetName == "POS9531.TRANSPORTADORAS")
				.FirstOrDefault();
			if (emd == null)
			{
				// A new entry is tied to the EDM type TRANSPORTADORAS and has CheckExistence
				// turned off. It is added to the list before the property maps are filled, so the
				// returned list contains it even though emd is changed afterwards.
				emd = new EdmEntityMetaData();
				emd.CheckExistence = false;
				emd.EdmEntityType = typeof(Beltaro.POS9531.EDM.TRANSPORTADORAS);
				emd.QualifiedEntitySetName = "POS9531.TRANSPORTADORAS";
				metaDataMapList.Add(emd);
			}
			// Each map links an entity property (Source) to its table column (Target) under the
			// same entity set and relation name. For example, RazaoSocial maps to RAZAO_SOCIAL and
			// DataParaTransferencia maps to DATA_PARA_TRANSFERENCIA. All entries except
			// Transportadora have IsKey false, and none is marked as a foreign key.
			emd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Uf", Target = "UF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TRANSPORTADORAS", RelationPropertyName = "TRANSPORTADORAS" });
			emd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Cep", Target = "CEP", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TRANSPORTADORAS", RelationPropertyName = "TRANSPORTADORAS" });
			emd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Cgc", Target = "CGC", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TRANSPORTADORAS", RelationPropertyName = "TRANSPORTADORAS" });
			emd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ddd", Target = "DDD", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TRANSPORTADORAS", RelationPropertyName = "TRANSPORTADORAS" });
			emd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Fax", Target = "FAX", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TRANSPORTADORAS", RelationPropertyName = "TRANSPORTADORAS" });
			emd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Email", Target = "EMAIL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TRANSPORTADORAS", RelationPropertyName = "TRANSPORTADORAS" });
			emd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PfPj", Target = "PF_PJ", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TRANSPORTADORAS", RelationPropertyName = "TRANSPORTADORAS" });
			emd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Bairro", Target = "BAIRRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TRANSPORTADORAS", RelationPropertyName = "TRANSPORTADORAS" });
			emd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Cidade", Target = "CIDADE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TRANSPORTADORAS", RelationPropertyName = "TRANSPORTADORAS" });
			emd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TRANSPORTADORAS", RelationPropertyName = "TRANSPORTADORAS" });
			emd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Endereco", Target = "ENDERECO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TRANSPORTADORAS", RelationPropertyName = "TRANSPORTADORAS" });
			emd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Telefone", Target = "TELEFONE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TRANSPORTADORAS", RelationPropertyName = "TRANSPORTADORAS" });
			emd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Inscricao", Target = "INSCRICAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TRANSPORTADORAS", RelationPropertyName = "TRANSPORTADORAS" });
			emd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Complemento", Target = "COMPLEMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TRANSPORTADORAS", RelationPropertyName = "TRANSPORTADORAS" });
			emd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "RazaoSocial", Target = "RAZAO_SOCIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TRANSPORTADORAS", RelationPropertyName = "TRANSPORTADORAS" });
			emd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoTransp", Target = "CODIGO_TRANSP", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TRANSPORTADORAS", RelationPropertyName = "TRANSPORTADORAS" });
			emd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "RegiaoAtuacao", Target = "REGIAO_ATUACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TRANSPORTADORAS", RelationPropertyName = "TRANSPORTADORAS" });
			// This is the only map with IsKey = true, and the only one that sets TargetKeyName,
			// here to an empty string. It matches the PrimaryKeys value on the class attribute, so
			// renaming the key column means changing both places.
			emd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Transportadora", Target = "TRANSPORTADORA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.TRANSPORTADORAS", RelationPropertyName = "TRANSPORTADORAS" });
			emd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoTransporte", Target = "TIPO_TRANSPORTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TRANSPORTADORAS", RelationPropertyName = "TRANSPORTADORAS" });
			emd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TRANSPORTADORAS", RelationPropertyName = "TRANSPORTADORAS" });

			// FiltroRep and TabelaRep have no entry in this list. Only the twenty column-backed
			// properties are mapped to columns.
			return metaDataMapList;
		}

		#region Virtual methods

		/// <summary>
		/// Empty hook. Adding an entity runs no extra logic here.
		/// </summary>
		public void OnAfterAdd()
		{
		}

		/// <summary>
		/// Empty hook. Deleting an entity runs no extra logic here.
		/// </summary>
		public void OnBeforeDelete()
		{
		}

		/// <summary>
		/// Called before execute search to alter search definition
		/// </summary>
		/// <param name="searchDefinition"></param>
		public static void OnSearching(ref IQueryable<Transportadoras> searchDefinition, Boolean noAssociations, List<EntitySearch> searchList)
		{

			// The context is read reflectively from the query's "Context" property and cast with
			// as, so it is null when the query does not come from an ExtendedPOS9531 context. It
			// is only dereferenced inside the incremental branch below.
			ExtendedPOS9531 extendedPOS9531 = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
			// The export parameters travel as an EntitySearch named "Exporting". FirstOrDefault
			// returns null when the search list holds no such entry, and that case leaves the
			// query untouched.
			EntitySearch exporting = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
			// With no Exporting entry, carga stays false and pagination stays 0. Neither value is
			// used in that case, because the filter branch also requires Exporting to be present.
			Boolean carga = false;
			Int32 pagination = 0;


			// Both values are unboxed with direct casts, so the stored objects must be exactly
			// Boolean and Int32. A null value or a boxed value of another numeric type, such as
			// Int64, throws InvalidCastException or NullReferenceException instead of converting.
			if (!exporting.IsNullOrEmpty())
			{
				carga = (Boolean)exporting.GetExpressionValue("CARGA", 1);
				pagination = (Int32)exporting.GetExpressionValue("PAGINACAO_TAKE", 1);
			}

			// Filtering applies only to an incremental export, meaning Exporting is present and
			// CARGA is false. When CARGA is true (a full load) the query is returned unchanged, so
			// every carrier the caller's query selects is exported.
			if (!exporting.IsNullOrEmpty() && (!carga))
			{
				// DATA_HORA_CRIACAO works as a cutoff: only log rows created at or before this
				// moment are taken. Rows written while the export runs are left for the next pass.
				// VERSAO restricts the log to rows recorded under the same version string.
				DateTime dtHrLeituraRepositorio = (DateTime)exporting.GetExpressionValue("DATA_HORA_CRIACAO", 1);
				String versao = (String)exporting.GetExpressionValue("VERSAO", 1);

				// Selects the repository log rows for this table up to the cutoff and for the
				// given version, ordered by ID. The query is only composed here and is not
				// executed; execution happens when the final searchDefinition is enumerated.
				var whereClause = (from entityA0 in extendedPOS9531.LJ_ETL_REPOSITORIO
								   where ((entityA0.TABELA == "TRANSPORTADORAS") && (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio) && (entityA0.VERSAO == versao))
								   orderby entityA0.ID ascending
								   select entityA0);

				// Grouping collapses repeated log entries for the same carrier filter and table
				// into one row, so a carrier changed many times is counted once against the
				// page size.
				var distinctItens = whereClause.GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA })
									.Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep })
									.Take(pagination);
				// Take(pagination) limits how many distinct filter/table pairs join the carriers.
				// A PAGINACAO_TAKE of 0 yields no pairs, so the search returns no carriers. The
				// result selector keeps only entity0, so the type stays
				// IQueryable<Transportadoras> and can be written back through the ref parameter.
				// Both key selectors must build the same anonymous type with the same property
				// names and types, which is why the log side is renamed to FiltroRep and
				// TabelaRep. For example, a log row with FILTRO "TRANSPORTADORA=ABC" and TABELA
				// "TRANSPORTADORAS" matches the carrier whose Transportadora is "ABC", because of
				// FiltroRep's EdmKey expression.
				searchDefinition = searchDefinition.Join(distinctItens,
														entity0 => new { entity0.FiltroRep, entity0.TabelaRep },
														entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },
														(entity0, entity1) => entity0);
			}
		}


		#endregion

		#endregion

		#region Entity properties

		/// <summary>
		/// Bairro holds up to 40 characters and may be null. Like every column property here, its
		/// setter does nothing when the new value equals the current one. Otherwise it calls
		/// ValidateProperty, raises the changing notification, stores the value and raises the
		/// changed notification, in that order. The field is written only after validation returns.
		/// </summary>
		private String _Bairro;
		[BeltaroPublicationField(EdmKey = "TRANSPORTADORAS.BAIRRO", IsSuggestion = false, LookUpInfo = "")]
		[EditableAttribute(true)]
		[DataMember(Name = "Bairro", EmitDefaultValue = true)]
		[BeltaroStringLength(40)]
		[RoundtripOriginalAttribute]
		[FunctionalPointAttribute("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TRANSPORTADORAS.BAIRRO]")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Bairro", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public String Bairro
		{
			get
			{
				return this._Bairro;
			}
			set
			{
				if ((this._Bairro != value))
				{
					// Validation runs before RaiseDataMemberChanging, so a rejected value never
					// produces change notifications and never reaches the field.
					this.ValidateProperty("Bairro", value);
					this.RaiseDataMemberChanging("Bairro");
					this._Bairro = value;
					this.RaiseDataMemberChanged("Bairro");
				}
			}
		}

		/// <summary>
		/// Cep holds up to 9 characters and may be null.
		/// </summary>
		private String _Cep;
		[BeltaroPublicationField(EdmKey = "TRANSPORTADORAS.CEP", IsSuggestion = false, LookUpInfo = "")]
		[BeltaroStringLength(9)]
		[DataMember(Name = "Cep", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute]
		[FunctionalPointAttribute("Precision[9:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TRANSPORTADORAS.CEP]")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cep", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public String Cep
		{
			get
			{
				return this._Cep;
			}
			set
			{
				if ((this._Cep != value))
				{
					this.ValidateProperty("Cep", value);
					this.RaiseDataMemberChanging("Cep");
					this._Cep = value;
					this.RaiseDataMemberChanged("Cep");
				}
			}
		}

		/// <summary>
		/// Cgc holds up to 19 characters and is required, both through BeltaroRequiredAttribute and
		/// DataMember IsRequired. Its functional point marks it IsNull[false].
		/// </summary>
		private String _Cgc;
		[BeltaroPublicationField(EdmKey = "TRANSPORTADORAS.CGC", IsSuggestion = false, LookUpInfo = "")]
		[BeltaroStringLength(19)]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name = "Cgc", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute]
		[FunctionalPointAttribute("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TRANSPORTADORAS.CGC]")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cgc", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public String Cgc
		{
			get
			{
				return this._Cgc;
			}
			set
			{
				if ((this._Cgc != value))
				{
					this.ValidateProperty("Cgc", value);
					this.RaiseDataMemberChanging("Cgc");
					this._Cgc = value;
					this.RaiseDataMemberChanged("Cgc");
				}
			}
		}

		/// <summary>
		/// Cidade holds up to 35 characters and may be null.
		/// </summary>
		private String _Cidade;
		[BeltaroPublicationField(EdmKey = "TRANSPORTADORAS.CIDADE", IsSuggestion = false, LookUpInfo = "")]
		[BeltaroStringLength(35)]
		[DataMember(Name = "Cidade", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute]
		[FunctionalPointAttribute("Precision[35:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TRANSPORTADORAS.CIDADE]")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cidade", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public String Cidade
		{
			get
			{
				return this._Cidade;
			}
			set
			{
				if ((this._Cidade != value))
				{
					this.ValidateProperty("Cidade", value);
					this.RaiseDataMemberChanging("Cidade");
					this._Cidade = value;
					this.RaiseDataMemberChanged("Cidade");
				}
			}
		}

		/// <summary>
		/// CodigoTransp holds up to 5 characters and is required.
		/// </summary>
		private String _CodigoTransp;
		[BeltaroPublicationField(EdmKey = "TRANSPORTADORAS.CODIGO_TRANSP", IsSuggestion = false, LookUpInfo = "")]
		[BeltaroStringLength(5)]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name = "CodigoTransp", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute]
		[FunctionalPointAttribute("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TRANSPORTADORAS.CODIGO_TRANSP]")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Codigo Transp", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public String CodigoTransp
		{
			get
			{
				return this._CodigoTransp;
			}
			set
			{
				if ((this._CodigoTransp != value))
				{
					this.ValidateProperty("CodigoTransp", value);
					this.RaiseDataMemberChanging("CodigoTransp");
					this._CodigoTransp = value;
					this.RaiseDataMemberChanged("CodigoTransp");
				}
			}
		}

		/// <summary>
		/// Complemento holds up to 10 characters and may be null.
		/// </summary>
		private String _Complemento;
		[BeltaroPublicationField(EdmKey = "TRANSPORTADORAS.COMPLEMENTO", IsSuggestion = false, LookUpInfo = "")]
		[BeltaroStringLength(10)]
		[DataMember(Name = "Complemento", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute]
		[FunctionalPointAttribute("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TRANSPORTADORAS.COMPLEMENTO]")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Complemento", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public String Complemento
		{
			get
			{
				return this._Complemento;
			}
			set
			{
				if ((this._Complemento != value))
				{
					this.ValidateProperty("Complemento", value);
					this.RaiseDataMemberChanging("Complemento");
					this._Complemento = value;
					this.RaiseDataMemberChanged("Complemento");
				}
			}
		}

		/// <summary>
		/// DataParaTransferencia is a nullable date shown with the short date format "d". It is the
		/// only property with OrderBySequence 1, which makes it the only explicit sort column;
		/// every other property uses -1.
		/// </summary>
		private Nullable<System.DateTime> _DataParaTransferencia;
		[BeltaroPublicationField(EdmKey = "TRANSPORTADORAS.DATA_PARA_TRANSFERENCIA", IsSuggestion = false, LookUpInfo = "")]
		[EditableAttribute(true)]
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[RoundtripOriginalAttribute]
		[FunctionalPointAttribute("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TRANSPORTADORAS.DATA_PARA_TRANSFERENCIA]")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data Para Transferencia", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public Nullable<System.DateTime> DataParaTransferencia
		{
			get
			{
				return this._DataParaTransferencia;
			}
			set
			{
				// For Nullable<DateTime>, != is lifted. Two nulls count as equal, so assigning
				// null to an already-null value raises nothing, while null against any date counts
				// as a change.
				if ((this._DataParaTransferencia != value))
				{
					this.ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}

		/// <summary>
		/// Ddd holds up to 5 characters and may be null.
		/// </summary>
		private String _Ddd;
		[BeltaroPublicationField(EdmKey = "TRANSPORTADORAS.DDD", IsSuggestion = false, LookUpInfo = "")]
		[BeltaroStringLength(5)]
		[DataMember(Name = "Ddd", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute]
		[FunctionalPointAttribute("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TRANSPORTADORAS.DDD]")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Ddd", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public String Ddd
		{
			get
			{
				return this._Ddd;
			}
			set
			{
				if ((this._Ddd != value))
				{
					this.ValidateProperty("Ddd", value);
					this.RaiseDataMemberChanging("Ddd");
					this._Ddd = value;
					this.RaiseDataMemberChanged("Ddd");
				}
			}
		}

		/// <summary>
		/// Email holds up to 60 characters and may be null. No format check is declared beyond the
		/// length.
		/// </summary>
		private String _Email;
		[BeltaroPublicationField(EdmKey = "TRANSPORTADORAS.EMAIL", IsSuggestion = false, LookUpInfo = "")]
		[EditableAttribute(true)]
		[DataMember(Name = "Email", EmitDefaultValue = true)]
		[BeltaroStringLength(60)]
		[RoundtripOriginalAttribute]
		[FunctionalPointAttribute("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TRANSPORTADORAS.EMAIL]")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Email", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public String Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.ValidateProperty("Email", value);
					this.RaiseDataMemberChanging("Email");
					this._Email = value;
					this.RaiseDataMemberChanged("Email");
				}
			}
		}

		/// <summary>
		/// Endereco holds up to 90 characters and may be null.
		/// </summary>
		private String _Endereco;
		[BeltaroPublicationField(EdmKey = "TRANSPORTADORAS.ENDERECO", IsSuggestion = false, LookUpInfo = "")]
		[BeltaroStringLength(90)]
		[DataMember(Name = "Endereco", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute]
		[FunctionalPointAttribute("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TRANSPORTADORAS.ENDERECO]")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Endereco", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public String Endereco
		{
			get
			{
				return this._Endereco;
			}
			set
			{
				if ((this._Endereco != value))
				{
					this.ValidateProperty("Endereco", value);
					this.RaiseDataMemberChanging("Endereco");
					this._Endereco = value;
					this.RaiseDataMemberChanged("Endereco");
				}
			}
		}

		/// <summary>
		/// Fax holds up to 10 characters and may be null.
		/// </summary>
		private String _Fax;
		[BeltaroPublicationField(EdmKey = "TRANSPORTADORAS.FAX", IsSuggestion = false, LookUpInfo = "")]
		[BeltaroStringLength(10)]
		[DataMember(Name = "Fax", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute]
		[FunctionalPointAttribute("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TRANSPORTADORAS.FAX]")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Fax", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public String Fax
		{
			get
			{
				return this._Fax;
			}
			set
			{
				if ((this._Fax != value))
				{
					this.ValidateProperty("Fax", value);
					this.RaiseDataMemberChanging("Fax");
					this._Fax = value;
					this.RaiseDataMemberChanged("Fax");
				}
			}
		}

		/// <summary>
		/// Inativo is a non-nullable Boolean rendered as a check box. A new instance starts at
		/// false, so the required attribute is always satisfied.
		/// </summary>
		private Boolean _Inativo;
		[BeltaroPublicationField(EdmKey = "TRANSPORTADORAS.INATIVO", IsSuggestion = false, LookUpInfo = "")]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute]
		[FunctionalPointAttribute("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TRANSPORTADORAS.INATIVO]")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Inativo", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public Boolean Inativo
		{
			get
			{
				return this._Inativo;
			}
			set
			{
				if ((this._Inativo != value))
				{
					this.ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
					this._Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}

		/// <summary>
		/// Inscricao holds up to 19 characters and may be null.
		/// </summary>
		private String _Inscricao;
		[BeltaroPublicationField(EdmKey = "TRANSPORTADORAS.INSCRICAO", IsSuggestion = false, LookUpInfo = "")]
		[BeltaroStringLength(19)]
		[DataMember(Name = "Inscricao", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute]
		[FunctionalPointAttribute("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TRANSPORTADORAS.INSCRICAO]")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Inscricao", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public String Inscricao
		{
			get
			{
				return this._Inscricao;
			}
			set
			{
				if ((this._Inscricao != value))
				{
					this.ValidateProperty("Inscricao", value);
					this.RaiseDataMemberChanging("Inscricao");
					this._Inscricao = value;
					this.RaiseDataMemberChanged("Inscricao");
				}
			}
		}

		/// <summary>
		/// PfPj is a nullable Boolean, so it has three states: true, false and unset. The lifted !=
		/// treats null and false as different values.
		/// </summary>
		private Nullable<Boolean> _PfPj;
		[BeltaroPublicationField(EdmKey = "TRANSPORTADORAS.PF_PJ", IsSuggestion = false, LookUpInfo = "")]
		[DataMember(Name = "PfPj", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute]
		[FunctionalPointAttribute("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TRANSPORTADORAS.PF_PJ]")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Pf Pj", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public Nullable<Boolean> PfPj
		{
			get
			{
				return this._PfPj;
			}
			set
			{
				if ((this._PfPj != value))
				{
					this.ValidateProperty("PfPj", value);
					this.RaiseDataMemberChanging("PfPj");
					this._PfPj = value;
					this.RaiseDataMemberChanged("PfPj");
				}
			}
		}

		/// <summary>
		/// RazaoSocial holds up to 90 characters and may be null.
		/// </summary>
		private String _RazaoSocial;
		[BeltaroPublicationField(EdmKey = "TRANSPORTADORAS.RAZAO_SOCIAL", IsSuggestion = false, LookUpInfo = "")]
		[EditableAttribute(true)]
		[DataMember(Name = "RazaoSocial", EmitDefaultValue = true)]
		[BeltaroStringLength(90)]
		[RoundtripOriginalAttribute]
		[FunctionalPointAttribute("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TRANSPORTADORAS.RAZAO_SOCIAL]")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Razao Social", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public String RazaoSocial
		{
			get
			{
				return this._RazaoSocial;
			}
			set
			{
				if ((this._RazaoSocial != value))
				{
					this.ValidateProperty("RazaoSocial", value);
					this.RaiseDataMemberChanging("RazaoSocial");
					this._RazaoSocial = value;
					this.RaiseDataMemberChanged("RazaoSocial");
				}
			}
		}

		/// <summary>
		/// RegiaoAtuacao holds up to 40 characters and may be null.
		/// </summary>
		private String _RegiaoAtuacao;
		[BeltaroPublicationField(EdmKey = "TRANSPORTADORAS.REGIAO_ATUACAO", IsSuggestion = false, LookUpInfo = "")]
		[EditableAttribute(true)]
		[DataMember(Name = "RegiaoAtuacao", EmitDefaultValue = true)]
		[BeltaroStringLength(40)]
		[RoundtripOriginalAttribute]
		[FunctionalPointAttribute("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TRANSPORTADORAS.REGIAO_ATUACAO]")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Regiao Atuacao", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public String RegiaoAtuacao
		{
			get
			{
				return this._RegiaoAtuacao;
			}
			set
			{
				if ((this._RegiaoAtuacao != value))
				{
					this.ValidateProperty("RegiaoAtuacao", value);
					this.RaiseDataMemberChanging("RegiaoAtuacao");
					this._RegiaoAtuacao = value;
					this.RaiseDataMemberChanged("RegiaoAtuacao");
				}
			}
		}

		/// <summary>
		/// Telefone holds up to 10 characters and may be null.
		/// </summary>
		private String _Telefone;
		[BeltaroPublicationField(EdmKey = "TRANSPORTADORAS.TELEFONE", IsSuggestion = false, LookUpInfo = "")]
		[BeltaroStringLength(10)]
		[DataMember(Name = "Telefone", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute]
		[FunctionalPointAttribute("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TRANSPORTADORAS.TELEFONE]")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Telefone", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public String Telefone
		{
			get
			{
				return this._Telefone;
			}
			set
			{
				if ((this._Telefone != value))
				{
					this.ValidateProperty("Telefone", value);
					this.RaiseDataMemberChanging("Telefone");
					this._Telefone = value;
					this.RaiseDataMemberChanged("Telefone");
				}
			}
		}

		/// <summary>
		/// TipoTransporte holds up to 5 characters and is required.
		/// </summary>
		private String _TipoTransporte;
		[BeltaroPublicationField(EdmKey = "TRANSPORTADORAS.TIPO_TRANSPORTE", IsSuggestion = false, LookUpInfo = "")]
		[BeltaroStringLength(5)]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name = "TipoTransporte", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute]
		[FunctionalPointAttribute("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TRANSPORTADORAS.TIPO_TRANSPORTE]")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Tipo Transporte", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public String TipoTransporte
		{
			get
			{
				return this._TipoTransporte;
			}
			set
			{
				if ((this._TipoTransporte != value))
				{
					this.ValidateProperty("TipoTransporte", value);
					this.RaiseDataMemberChanging("TipoTransporte");
					this._TipoTransporte = value;
					this.RaiseDataMemberChanged("TipoTransporte");
				}
			}
		}

		/// <summary>
		/// Transportadora is the key, at most 25 characters and required. It is the only property
		/// marked IsAutomaticSequency[true] in its functional point string. Its value also feeds
		/// FiltroRep's EdmKey expression, which OnSearching joins against.
		/// </summary>
		private String _Transportadora;
		[BeltaroPublicationField(EdmKey = "TRANSPORTADORAS.TRANSPORTADORA", IsSuggestion = false, LookUpInfo = "")]
		[BeltaroStringLength(25)]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name = "Transportadora", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute]
		[FunctionalPointAttribute("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TRANSPORTADORAS.TRANSPORTADORA]")]
		[KeyAttribute()]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Transportadora", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]

		public String Transportadora
		{
			get
			{
				// A null or empty field is replaced with String.Empty on read, so callers of the
				// key never see null. The replacement writes the field directly and raises no
				// change notification.
				if (this._Transportadora.IsNullOrEmpty()) this._Transportadora =  String.Empty;
				return this._Transportadora;
			}
			set
			{
				// The setter compares against the raw field, not the getter. If the field is still
				// null and the value is "", they differ, so validation and notifications run even
				// though the getter would already have returned "".
				if ((this._Transportadora != value))
				{
					this.ValidateProperty("Transportadora", value);
					this.RaiseDataMemberChanging("Transportadora");
					this._Transportadora = value;
					this.RaiseDataMemberChanged("Transportadora");
				}
			}
		}

		/// <summary>
		/// Uf holds at most 2 characters and is required.
		/// </summary>
		private String _Uf;
		[BeltaroPublicationField(EdmKey = "TRANSPORTADORAS.UF", IsSuggestion = false, LookUpInfo = "")]
		[BeltaroStringLength(2)]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name = "Uf", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute]
		[FunctionalPointAttribute("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TRANSPORTADORAS.UF]")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Uf", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public String Uf
		{
			get
			{
				return this._Uf;
			}
			set
			{
				if ((this._Uf != value))
				{
					this.ValidateProperty("Uf", value);
					this.RaiseDataMemberChanging("Uf");
					this._Uf = value;
					this.RaiseDataMemberChanged("Uf");
				}
			}
		}

		/// <summary>
		/// FiltroRep is computed rather than column-backed. Its EdmKey is "TRANSPORTADORA="
		/// followed by the key column, so for key "ABC" the value is "TRANSPORTADORA=ABC".
		/// OnSearching matches this against FILTRO in the repository log. It is excluded as a
		/// filter and has no map in CreateMetaDataMaps.
		/// </summary>
		private String _FiltroRep;
		[BeltaroPublicationField(EdmKey = "\"TRANSPORTADORA=\" + TRANSPORTADORAS.TRANSPORTADORA", IsSuggestion = false, LookUpInfo = "")]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute]
		[FunctionalPointAttribute("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['TRANSPORTADORA=' + TRANSPORTADORAS.TRANSPORTADORA]")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public String FiltroRep
		{
			get
			{
				return this._FiltroRep;
			}
			set
			{
				if ((this._FiltroRep != value))
				{
					this.ValidateProperty("FiltroRep", value);
					this.RaiseDataMemberChanging("FiltroRep");
					this._FiltroRep = value;
					this.RaiseDataMemberChanged("FiltroRep");
				}
			}
		}

		/// <summary>
		/// TabelaRep's EdmKey is the literal "TRANSPORTADORAS". This matches the TABELA value that
		/// OnSearching both filters on and joins against, so every carrier row joins only log
		/// entries for this table.
		/// </summary>
		private String _TabelaRep;
		[BeltaroPublicationField(EdmKey = "\"TRANSPORTADORAS\"", IsSuggestion = false, LookUpInfo = "")]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute]
		[FunctionalPointAttribute("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['TRANSPORTADORAS']")]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public String TabelaRep
		{
			get
			{
				return this._TabelaRep;
			}
			set
			{
				if ((this._TabelaRep != value))
				{
					this.ValidateProperty("TabelaRep", value);
					this.RaiseDataMemberChanging("TabelaRep");
					this._TabelaRep = value;
					this.RaiseDataMemberChanged("TabelaRep");
				}
			}
		}

		#endregion

		#region Fabric Data Source Rules


		#region Fabric disabled

		#endregion
		#endregion

		#region IBusinessControled Members

		/// <summary>
		/// BusinessControl always returns null and is left out of both data-contract and XML
		/// serialization. No business context control is supplied for this entity.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public IBusinessContextControl BusinessControl
		{
			get { return null; }
		}

		#endregion

		#region State Rule


		#region Fabric disabled





		/// <summary>
		/// BairroStateRule holds per-field visual state for Bairro. Like every StateRule property
		/// below, it is excluded from data-contract and XML serialization. Its setter raises
		/// RaisePropertyChanged directly, bypassing ValidateProperty and the data-member change
		/// notifications. Assigning the value it already holds raises nothing.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule BairroStateRule
		{
			get
			{
				return _BairroStateRule;
			}
			set
			{
				// The change check uses the != operator on VisualStateRule. Setting the value
				// already held, including null over null, skips the notification.
				if (_BairroStateRule != value)
				{
					_BairroStateRule = value;
					RaisePropertyChanged("BairroStateRule");
				}
			
		}
		}
		private VisualStateRule _BairroStateRule;



		/// <summary>
		/// CepStateRule holds visual state for Cep. It has the same non-serialized,
		/// notify-on-change pattern as BairroStateRule.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CepStateRule
		{
			get
			{
				return _CepStateRule;
			}
			set
			{
				if (_CepStateRule != value)
				{
					_CepStateRule = value;
					RaisePropertyChanged("CepStateRule");
				}
			
		}
		}
		private VisualStateRule _CepStateRule;



		/// <summary>
		/// CgcStateRule holds visual state for the required Cgc field.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CgcStateRule
		{
			get
			{
				return _CgcStateRule;
			}
			set
			{
				if (_CgcStateRule != value)
				{
					_CgcStateRule = value;
					RaisePropertyChanged("CgcStateRule");
				}
			
		}
		}
		private VisualStateRule _CgcStateRule;



		/// <summary>
		/// CidadeStateRule holds visual state for Cidade.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CidadeStateRule
		{
			get
			{
				return _CidadeStateRule;
			}
			set
			{
				if (_CidadeStateRule != value)
				{
					_CidadeStateRule = value;
					RaisePropertyChanged("CidadeStateRule");
				}
			
		}
		}
		private VisualStateRule _CidadeStateRule;



		/// <summary>
		/// CodigoTranspStateRule holds visual state for the required CodigoTransp field.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CodigoTranspStateRule
		{
			get
			{
				return _CodigoTranspStateRule;
			}
			set
			{
				if (_CodigoTranspStateRule != value)
				{
					_CodigoTranspStateRule = value;
					RaisePropertyChanged("CodigoTranspStateRule");
				}
			
		}
		}
		private VisualStateRule _CodigoTranspStateRule;



		/// <summary>
		/// ComplementoStateRule holds visual state for Complemento.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ComplementoStateRule
		{
			get
			{
				return _ComplementoStateRule;
			}
			set
			{
				if (_ComplementoStateRule != value)
				{
					_ComplementoStateRule = value;
					RaisePropertyChanged("ComplementoStateRule");
				}
			
		}
		}
		private VisualStateRule _ComplementoStateRule;



		/// <summary>
		/// DataParaTransferenciaStateRule holds visual state for the date field that defines the
		/// sort order.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DataParaTransferenciaStateRule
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
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			
		}
		}
		private VisualStateRule _DataParaTransferenciaStateRule;



		/// <summary>
		/// DddStateRule holds visual state for Ddd.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DddStateRule
		{
			get
			{
				return _DddStateRule;
			}
			set
			{
				if (_DddStateRule != value)
				{
					_DddStateRule = value;
					RaisePropertyChanged("DddStateRule");
				}
			
		}
		}
		private VisualStateRule _DddStateRule;



		/// <summary>
		/// EmailStateRule holds visual state for Email.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule EmailStateRule
		{
			get
			{
				return _EmailStateRule;
			}
			set
			{
				if (_EmailStateRule != value)
				{
					_EmailStateRule = value;
					RaisePropertyChanged("EmailStateRule");
				}
			
		}
		}
		private VisualStateRule _EmailStateRule;



		/// <summary>
		/// EnderecoStateRule holds visual state for Endereco.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule EnderecoStateRule
		{
			get
			{
				return _EnderecoStateRule;
			}
			set
			{
				if (_EnderecoStateRule != value)
				{
					_EnderecoStateRule = value;
					RaisePropertyChanged("EnderecoStateRule");
				}
			
		}
		}
		private VisualStateRule _EnderecoStateRule;



		/// <summary>
		/// FaxStateRule holds visual state for Fax.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule FaxStateRule
		{
			get
			{
				return _FaxStateRule;
			}
			set
			{
				if (_FaxStateRule != value)
				{
					_FaxStateRule = value;
					RaisePropertyChanged("FaxStateRule");
				}
			
		}
		}
		private VisualStateRule _FaxStateRule;



		/// <summary>
		/// InativoStateRule holds visual state for the Inativo check box.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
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
		private VisualStateRule _InativoStateRule;



		/// <summary>
		/// InscricaoStateRule holds visual state for Inscricao.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule InscricaoStateRule
		{
			get
			{
				return _InscricaoStateRule;
			}
			set
			{
				if (_InscricaoStateRule != value)
				{
					_InscricaoStateRule = value;
					RaisePropertyChanged("InscricaoStateRule");
				}
			
		}
		}
		private VisualStateRule _InscricaoStateRule;



		/// <summary>
		/// PfPjStateRule holds visual state for the three-state PfPj check box.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule PfPjStateRule
		{
			get
			{
				return _PfPjStateRule;
			}
			set
			{
				if (_PfPjStateRule != value)
				{
					_PfPjStateRule = value;
					RaisePropertyChanged("PfPjStateRule");
				}
			
		}
		}
		private VisualStateRule _PfPjStateRule;



		/// <summary>
		/// RazaoSocialStateRule holds visual state for RazaoSocial.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule RazaoSocialStateRule
		{
			get
			{
				return _RazaoSocialStateRule;
			}
			set
			{
				if (_RazaoSocialStateRule != value)
				{
					_RazaoSocialStateRule = value;
					RaisePropertyChanged("RazaoSocialStateRule");
				}
			
		}
		}
		private VisualStateRule _RazaoSocialStateRule;



		/// <summary>
		/// RegiaoAtuacaoStateRule holds visual state for RegiaoAtuacao.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule RegiaoAtuacaoStateRule
		{
			get
			{
				return _RegiaoAtuacaoStateRule;
			}
			set
			{
				if (_RegiaoAtuacaoStateRule != value)
				{
					_RegiaoAtuacaoStateRule = value;
					RaisePropertyChanged("RegiaoAtuacaoStateRule");
				}
			
		}
		}
		private VisualStateRule _RegiaoAtuacaoStateRule;



		/// <summary>
		/// TelefoneStateRule holds visual state for Telefone.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule TelefoneStateRule
		{
			get
			{
				return _TelefoneStateRule;
			}
			set
			{
				if (_TelefoneStateRule != value)
				{
					_TelefoneStateRule = value;
					RaisePropertyChanged("TelefoneStateRule");
				}
			
		}
		}
		private VisualStateRule _TelefoneStateRule;



		/// <summary>
		/// TipoTransporteStateRule holds visual state for the required TipoTransporte field.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule TipoTransporteStateRule
		{
			get
			{
				return _TipoTransporteStateRule;
			}
			set
			{
				if (_TipoTransporteStateRule != value)
				{
					_TipoTransporteStateRule = value;
					RaisePropertyChanged("TipoTransporteStateRule");
				}
			
		}
		}
		private VisualStateRule _TipoTransporteStateRule;



		/// <summary>
		/// TransportadoraStateRule holds visual state for the key field. Changing it does not touch
		/// the key value or its empty-string defaulting.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule TransportadoraStateRule
		{
			get
			{
				return _TransportadoraStateRule;
			}
			set
			{
				if (_TransportadoraStateRule != value)
				{
					_TransportadoraStateRule = value;
					RaisePropertyChanged("TransportadoraStateRule");
				}
			
		}
		}
		private VisualStateRule _TransportadoraStateRule;



		/// <summary>
		/// UfStateRule holds visual state for the two-character Uf field.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule UfStateRule
		{
			get
			{
				return _UfStateRule;
			}
			set
			{
				if (_UfStateRule != value)
				{
					_UfStateRule = value;
					RaisePropertyChanged("UfStateRule");
				}
			
		}
		}
		private VisualStateRule _UfStateRule;



		/// <summary>
		/// FiltroRepStateRule holds visual state for the computed FiltroRep value used as the join
		/// key in OnSearching.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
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
		private VisualStateRule _FiltroRepStateRule;



		/// <summary>
		/// TabelaRepStateRule holds visual state for the computed TabelaRep value. It is the last
		/// of the state rules, one for each data property declared above.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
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
		private VisualStateRule _TabelaRepStateRule;




		#endregion

		#endregion
	}

	#endregion

}
