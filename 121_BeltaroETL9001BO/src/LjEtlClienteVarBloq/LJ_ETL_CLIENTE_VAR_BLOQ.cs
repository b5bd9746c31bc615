/*
 * Defines the ClienteVarBloq entity keyed by TipoBloqueio, plus an attribute that checks query
 * authorization for it. The attribute gets request headers from the domain service, which it takes
 * from Authorize or from the authorization context, or else from the current HTTP request.
 * OnSearching narrows an entity query only when the search list carries an "Exporting" entry with
 * CARGA false. It then joins the query to LJ_ETL_REPOSITORIO rows for this table on the
 * FiltroRep/TabelaRep pair. CreateMetaDataMaps maps only TipoBloqueio and DataParaTransferencia to
 * columns; FiltroRep and TabelaRep carry the join keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations.Linx;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9001.BO.LjEtlClienteVarBloq
{
	#region CustomAuthorizationAttribute
	public class ClienteVarBloqQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the service passed to the most recent Authorize call; it stays set until the next
		/// Authorize call replaces it.
		/// </summary>
		LjEtlClienteVarBloqDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = this._domainService;
			if (domainService == null)
			{
				// A null context, or one without this service, leaves it null.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlClienteVarBloqDomainService)) as LjEtlClienteVarBloqDomainService;
			}

			// With no service, headers come from the current HTTP request; otherwise the service's
			// own Headers are validated for query access.
			return LinxAutorization.ValidateAuthorization(AuthorizationType.QueryAuthorization, "Linx.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Direct entry point for callers outside the RIA pipeline. Passing null clears any service
		/// stored by an earlier call, so the HTTP headers are used unless a context supplies one.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlClienteVarBloqDomainService domainService = null)
		{
			this._domainService = domainService;
			// Null principal and context mean the context lookup yields nothing, so only the
			// service stored above can supply headers.
			return IsAuthorized(null, null);
		}
	}
	#endregion

	#region BusinessObject
	[Serializable]
	[DataContract(IsReference = false,
		Name = "ClienteVarBloq")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlClienteVarBloqDomainService:LxStatusRegistro];CompositionHierarchy[ClienteVarBloq];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[CLIENTE_VAR_BLOQ];EdmParentEntityName[];IsIQueryable[true]")]
	[Beltaro.Tools.LinxPublicationView(PrimaryKeys = "CLIENTE_VAR_BLOQ.TIPO_BLOQUEIO", IsUpdatable = false, EdmName = "Linx.POS9531.EDM.POS9531")]
	[InjectClientsideCode("GetIdentity", "\r\n            if (_tipoBloqueio == null) _tipoBloqueio =  String.Empty;")]
	public class ClienteVarBloq : Entity
	{
		/// <summary>
		/// When no "Exporting" entry exists, or CARGA is true, the method returns without touching
		/// searchDefinition and the query stays unfiltered.
		/// </summary>
		public static void OnSearching(ref System.Linq.IQueryable<ClienteVarBloq> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// The repository set is taken from the same context as the incoming query, read by
			// reflection from its "Context" property, so both sides of the join below run against
			// one context.
			var context = ObjectExtension.GetPropertyValue(searchDefinition, "Context") as Beltaro.POS9531.EDM.ExtendedPOS9531;

			// FirstOrDefault yields null when the entry is absent, which the IsNullOrEmpty checks
			// below handle.
			var exporting = searchList.FirstOrDefault(e => e.EntityName == "Exporting");
			var carga = false;

			var paginacaoTake = 0;

			if (!exporting.IsNullOrEmpty())
			{
				// These are unboxing casts, so the stored values must be exactly a bool and an
				// int.
				carga = (bool)exporting.GetExpressionValue("CARGA", 1);

				paginacaoTake = (int)exporting.GetExpressionValue("PAGINACAO_TAKE", 1);
			}

			// Example: CARGA true skips the join; CARGA false with PAGINACAO_TAKE 500 keeps only
			// entities whose (FiltroRep, TabelaRep) match one of the first 500 distinct repository
			// keys.
			if (!exporting.IsNullOrEmpty() && carga == false)
			{
				// Only repository rows created at or before this time and tagged with this exact
				// version are considered for the join.
				var dtHrLeituraRepositorio = (DateTime)exporting.GetExpressionValue("DATA_HORA_CRIACAO", 1);
				string versao = (string)exporting.GetExpressionValue("VERSAO", 1);

				// Entries are ordered by ID, then grouped by (FILTRO, TABELA) so that
				// repeated change records for one key collapse to a single row.
				// Take(paginacaoTake) then limits the page; with paginacaoTake 0 the page, and so
				// the result, is empty.
				searchDefinition = searchDefinition.Join(context.LJ_ETL_REPOSITORIO.Where(entityA0 =>
								entityA0.TABELA == ("CLIENTE_VAR_BLOQ") &&
								entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio &&
								entityA0.VERSAO == versao)
						.OrderBy(entityA0 => entityA0.ID)
						.GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA })
						.Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep })
						.Take(paginacaoTake), entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep }, entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }, (entity0, entity1) => new { entity0 = entity0, entity1 = entity1 })

						.Select(entity0 => entity0.entity0);
			}
		}

		/// <summary>
		/// Nullable date; a null value is allowed by the IsNull[true] point.
		/// </summary>
		[EditableAttribute(true)]
		[RoundtripOriginal]
		[XmlAttribute]
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[Beltaro.Tools.LinxPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTE_VAR_BLOQ.DATA_PARA_TRANSFERENCIA")]
		[Display(
			ResourceType = null,
			AutoGenerateField = true,
			Description = "",
			GroupName = "",
			Name = "Data Para Transferencia",
			Order = 1)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTE_VAR_BLOQ.DATA_PARA_TRANSFERENCIA]")]
		public System.Nullable<System.DateTime> DataParaTransferencia
		{
			get
			{
				return this._DataParaTransferencia;
			}
			set
			{
				// The setter runs only on a real change, so assigning the same value raises no
				// events and skips validation.
				if ((this._DataParaTransferencia != value))
				{
					this.ValidateProperty("DataParaTransferencia", value);
					// Changing is raised before the field is written and Changed after, so
					// listeners see the old value and then the new one.
					this.RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		private System.Nullable<System.DateTime> _DataParaTransferencia;

		/// <summary>
		/// Sole key of the entity, limited to 25 characters, and the value the FiltroRep key is
		/// built from.
		/// </summary>
		[EditableAttribute(true)]
		[RoundtripOriginal]
		[KeyAttribute]
		[XmlAttribute]
		[DataMember(Name = "TipoBloqueio", EmitDefaultValue = true, IsRequired = true)]
		[Beltaro.Tools.LinxPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTE_VAR_BLOQ.TIPO_BLOQUEIO")]
		[Display(
			ResourceType = null,
			AutoGenerateField = true,
			Description = "",
			GroupName = "",
			Name = "Tipo Bloqueio",
			Order = 4)]
		[LinxRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[LinxStringLength(25)]
		[Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTE_VAR_BLOQ.TIPO_BLOQUEIO]")]
		public string TipoBloqueio
		{
			get
			{
				// A null or empty field is normalised to String.Empty on read, the same rule as
				// the injected client GetIdentity code, so the key is never read as null. This
				// write raises no change events.
				if (_TipoBloqueio.IsNullOrEmpty())
				{
					_TipoBloqueio =  String.Empty;
				}
				return this._TipoBloqueio;
			}
			set
			{
				// Assigning null is stored as null but reads back as an empty string.
				if ((this._TipoBloqueio != value))
				{
					this.ValidateProperty("TipoBloqueio", value);
					this.RaiseDataMemberChanging("TipoBloqueio");
					this._TipoBloqueio = value;
					this.RaiseDataMemberChanged("TipoBloqueio");
				}
			}
		}
		private string _TipoBloqueio;

		/// <summary>
		/// Its EdmKey builds the value as "TIPO_BLOQUEIO=" plus the key, e.g. TipoBloqueio "X"
		/// gives "TIPO_BLOQUEIO=X"; OnSearching joins on it against the repository's FILTRO.
		/// </summary>
		[RoundtripOriginal]
		[XmlAttribute]
		[DataMember(Name = "FiltroRep", EmitDefaultValue = true, IsRequired = true)]
		[Beltaro.Tools.LinxPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"TIPO_BLOQUEIO=\" + CLIENTE_VAR_BLOQ.TIPO_BLOQUEIO")]
		[EditableAttribute(true)]
		[Display(
			Name = "",
			Description = "",
			Order = 0,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null)]
		[LinxRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['TIPO_BLOQUEIO=' + CLIENTE_VAR_BLOQ.TIPO_BLOQUEIO]")]
		public string FiltroRep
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
		private string _FiltroRep;

		/// <summary>
		/// Its EdmKey is the constant "CLIENTE_VAR_BLOQ", which matches the TABELA filter used in
		/// OnSearching and is joined against TABELA.
		/// </summary>
		[RoundtripOriginal]
		[XmlAttribute]
		[DataMember(Name = "TabelaRep", EmitDefaultValue = true, IsRequired = true)]
		[Beltaro.Tools.LinxPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CLIENTE_VAR_BLOQ\"")]
		[EditableAttribute(true)]
		[Display(
			Name = "",
			Description = "",
			Order = 0,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null)]
		[LinxRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CLIENTE_VAR_BLOQ']")]
		public string TabelaRep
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
		private string _TabelaRep;

		/// <summary>
		/// Reuses the base map for POS9531.CLIENTE_VAR_BLOQ when one exists, else adds a new one.
		/// It then appends property maps for the two stored columns only.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> allMaps = base.CreateMetaDataMaps();
			EdmEntityMetaData map;
			map = allMaps.Where(e => e.QualifiedEntitySetName == "POS9531.CLIENTE_VAR_BLOQ").FirstOrDefault();
			if (map == null)
			{
				map = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.POS9531.EDM.CLIENTE_VAR_BLOQ),
					QualifiedEntitySetName = "POS9531.CLIENTE_VAR_BLOQ",
				};
				allMaps.Add(map);
			}
			// TipoBloqueio is marked IsKey, mirroring its KeyAttribute and the TIPO_BLOQUEIO
			// primary key named on the class.
			map.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "TipoBloqueio",
				Target = "TIPO_BLOQUEIO",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.CLIENTE_VAR_BLOQ",
				RelationPropertyName = "CLIENTE_VAR_BLOQ",
			});
			map.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "DataParaTransferencia",
				Target = "DATA_PARA_TRANSFERENCIA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.CLIENTE_VAR_BLOQ",
				RelationPropertyName = "CLIENTE_VAR_BLOQ",
			});
			return allMaps;
		}

		/// <summary>
		/// Adds nothing to the base behaviour; changes are handled only by the base class.
		/// </summary>
		protected override void OnPropertyChanged(PropertyChangedEventArgs e)
		{
		
			base.OnPropertyChanged(e);
		}

		/// <summary>
		/// Empty hook, called by name elsewhere if at all; adding logic here changes nothing in the
		/// shown code.
		/// </summary>
		public void OnAfterAdd()
		{
		}

		public void OnBeforeDelete()
		{
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			// Always null: the entity exposes no business context control.
			get { return null; }

		}

		/// <summary>
		/// The state rule properties are excluded from XML and data-contract serialization. They
		/// raise plain property-change notifications, bypassing the validation and data-member
		/// events the data properties use.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
		{
			get { return this._DataParaTransferenciaStateRule; }
			set
			{
				if (this._DataParaTransferenciaStateRule != value)
				{
					this._DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;

		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule TipoBloqueioStateRule
		{
			get { return this._TipoBloqueioStateRule; }
			set
			{
				if (this._TipoBloqueioStateRule != value)
				{
					this._TipoBloqueioStateRule = value;
					this.RaisePropertyChanged("TipoBloqueioStateRule");
				}
			}
		}
		private Beltaro.Tools.VisualStateRule _TipoBloqueioStateRule;

		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule FiltroRepStateRule
		{
			get { return this._FiltroRepStateRule; }
			set
			{
				if (this._FiltroRepStateRule != value)
				{
					this._FiltroRepStateRule = value;
					this.RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}
		private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;

		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule TabelaRepStateRule
		{
			get { return this._TabelaRepStateRule; }
			set
			{
				if (this._TabelaRepStateRule != value)
				{
					this._TabelaRepStateRule = value;
					this.RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}
		private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;

	}
	#endregion
}
