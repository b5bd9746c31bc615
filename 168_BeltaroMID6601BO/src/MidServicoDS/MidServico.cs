/*
 * Holds one MID_SERVICO row for a domain service, together with read-only values pulled in through
 * its municipality, UF, product and QR-code URL lookups, and a child collection of
 * MidServicoDetalhe rows composed under it. CreateMetaDataMaps ties sixteen entity properties to
 * MID_SERVICO columns and foreign keys, while the lookup-only properties reach other tables
 * through their EdmKey paths. A new service gets a random provisional IdServico in OnAfterAdd; on
 * save, OnSavingContextChanges renumbers inserted services from the current maximum,
 * AdjustHierarchyForSaving links unattached detail entries of the change set to their parent, and
 * the per-entity and static hooks run MidServicoRules and the ETL step for inserts and updates
 * while deletes skip them. The two BeforeGetLookUp methods build EntitySearch filters from the
 * service's IdUf and its details' highest schema version, and the StateRule properties carry
 * per-field visual rules that are never serialized.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;

using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.Resources;


namespace Beltaro.MID6601.BO.MidServicoDS
{
	/// <summary>
	/// The attributes publish this class as an updatable view whose primary key is
	/// MID_SERVICO.ID_SERVICO. The FunctionalPoint string lists the composition hierarchy
	/// MidServico to MidServico.MidServicoDetalhe, the joined tables with their key properties
	/// (MID_SERVICO:IdServico, GEO_MUNICIPIO:IdMunicipio, MID_PRODUTO:IdProduto,
	/// MID_URL_QRCODE:IdUrlQrcode), details loaded on demand, and IdServico as the temporary key
	/// name that TemporaryIdServico below mirrors.
	/// </summary>
	[BeltaroPublicationView(PrimaryKeys = "MID_SERVICO.ID_SERVICO", IsUpdatable = true, EdmName = "Beltaro.MID6601.EDM.MID6601")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[MidServicoDSDomainService:LxStatusEtl];CompositionHierarchy[MidServico,MidServico.MidServicoDetalhe];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdServico];ReadOnly[false];Entities[MID_SERVICO:IdServico|GEO_MUNICIPIO:IdMunicipio|MID_PRODUTO:IdProduto|MID_URL_QRCODE:IdUrlQrcode];SubQueryInfo[];EdmEntityName[MID_SERVICO];EdmParentEntityName[];IsIQueryable[true]")]
	[Serializable]
	[DataContract(IsReference=false, Name = "MidServico")]
	public class MidServico:Beltaro.Data.Entity
	{
		/// <summary>
		/// Backing fields for the data properties further down. Only some of them have a
		/// MID_SERVICO column entry in CreateMetaDataMaps; the rest (municipality code and name,
		/// product description and status, UF description and abbreviations, UF keys and QR-code
		/// URL data) hold values read from related tables named in each property's EdmKey.
		/// </summary>
		private string _CodMunicipioIbge;
		private string _DescMunicipio;
		private string _DescrProduto;
		private string _DescrServico;
		private string _DescUf;
		private int _EnvioIntervalo;
		private int _EnvioQtde;
		private Nullable<int> _IdMunicipio;
		private int _IdProduto;
		private int _IdServico;
		/// <summary>
		/// IdUf is a non-nullable Int16 that starts at 0 on a new entity, while the UF keys read
		/// from lookups (_IdUfFk, _IdUfQrCode) are nullable; the lookup filters compare those
		/// nullable fields against this value.
		/// </summary>
		private System.Int16 _IdUf;
		private Nullable<short> _IdUfFk;
		private Nullable<short> _IdUfQrCode;
		private Nullable<int> _IdUrlQrcode;
		private bool _Inativo;
		private bool _IndicaAssincrono;
		private bool _IndicaEnvioCompactado;
		/// <summary>
		/// Stored as a byte; OnLxGrupoServicoChanging compares incoming values with
		/// dmvLxGrupoServico values parsed to byte.
		/// </summary>
		private byte _LxGrupoServico;
		private bool _ProdutoInativo;
		private string _SiglaUf;
		private string _SiglaUf_;
		private bool _Simulacao;
		private string _Uf;
		private string _Url;
		private string _UrlHomologacao;
		private string _UrlHomologacaoQrCode;
		private string _UrlQrCode;
		private string _VersaoQrCode;
		private string _VersaoSchemaQrcode;
		/// <summary>
		/// Stays 0 until it is assigned or until the TemporaryIdServico getter copies _IdServico
		/// into it.
		/// </summary>
		private int _TemporaryIdServico;

		/// <summary>
		/// Null until MidServicoDetalheList is first read or assigned; the getter swaps null for an
		/// empty list, so callers such as AdjustHierarchyForSaving can count it without a null
		/// check.
		/// </summary>
		private IEnumerable<MidServicoDetalhe> _MidServicoDetalheList;


		#region Virtual Anotherfields

		#region Componentes

		#endregion

		#region Instance Methods

		/// <summary>
		/// Deve ser chamado no Reload.
		/// </summary>
		public virtual void FillDetails(MidServicoDSDomainService context, string serializedEntitySearch = null)
		{
			
			// Replaces the detail list with the rows the domain service returns for
			// serializedEntitySearch (null when no search is given), kept only where IdServico
			// equals this service's key. ToArray fixes the result as a snapshot, so an empty match
			// leaves an empty array rather than null. Because ToArray yields a new array on each
			// call, the setter always sees a different reference and raises the
			// MidServicoDetalheList notification.
			MidServicoDetalheList = context.GetMidServicoDetalheByEntitySearchNoAssociations(serializedEntitySearch).Where(a => a.IdServico == this.IdServico).ToArray();
					

		}

		/// <summary>
		/// Deve ser chamado no ChangeSetGetter do DomainSerice sempre que um objeto for incluído, alterado ou excluído.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
				// Stays false unless this call links detail entries, letting the caller tell
				// whether the change set was rewritten.
				bool Result = false;
				// Picks detail entries in the same change set that still lack a parent: no
				// MidServico reference, no Associations and no OriginalAssociations, and an
				// IdServico equal to this service's key. Details that already carry association
				// data of any kind are not touched.
				List<ChangeSetEntry> itens = changeSet.ChangeSetEntries.Where(e => e.Entity is MidServicoDetalhe && ((MidServicoDetalhe)e.Entity).MidServico == null && e.Associations == null && e.OriginalAssociations == null && ((MidServicoDetalhe)e.Entity).IdServico == IdServico).ToList();
				// Runs only when there is something to link and this service has no details yet.
				// The getter never returns null, so Count() cannot fail on a missing list; once
				// the list is filled here, a second call finds it non-empty and returns false, so
				// each parent is wired at most once.
				if (itens.Count > 0 && MidServicoDetalheList.Count() == 0)
				{
					// The parent's list becomes exactly the matched detail objects, in change-set
					// order.
					MidServicoDetalheList = itens.Select(e => (MidServicoDetalhe)e.Entity).ToList();
					List<int> newAssociation = new List<int>();
					// Associations are recorded as positions in ChangeSetEntries, so this index is
					// how each detail refers back to its parent entry.
					int thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);

					foreach (ChangeSetEntry e in itens)
					{
						// Collects each detail's position for the parent's MidServicoDetalheList
						// association. Example: parent at index 0 and details at indices 2 and 3
						// give newAssociation = [2, 3].
						newAssociation.Add(changeSet.ChangeSetEntries.IndexOf(e));
						((MidServicoDetalhe)e.Entity).MidServico = this;
						// The filter guaranteed Associations was null, so a fresh dictionary is
						// created whose MidServico key points back to the parent index, e.g. {
						// MidServico: [0] } in the example above. The MidServico reference set
						// just before makes the detail's parent non-null, so the same detail
						// cannot match the filter again.
						e.Associations = new Dictionary<string,int[]>();
						((Dictionary<string,int[]>)e.Associations).Add("MidServico", new[] { thisIndex });
	
					}

					Result = true;

					// The parent entry may already have associations of its own, so an existing
					// dictionary is reused and a new one is made only when absent. The cast below
					// expects a Dictionary<string, int[]>, and Dictionary.Add throws if it already
					// holds a MidServicoDetalheList key.
					if (entity.Associations == null)
					{
						entity.Associations = new Dictionary<string, int[]>();
					}
					((Dictionary<string,int[]>)entity.Associations).Add("MidServicoDetalheList", newAssociation.ToArray());
				}
				return Result;

			}
		#endregion

		#region Relations to Multiple Foreign Keys




		#endregion

		#endregion

		#region Base Entity Class Implementation

				/// <summary>
				/// Returns the base class's metadata list extended with the MID_SERVICO entry and
				/// its column mappings. Each EdmEntityPropertydMap ties an entity property (Source)
				/// to a database column (Target) within a qualified entity set; IsKey marks the
				/// primary key and IsFK marks columns that point at another set, in which case
				/// QualifiedEntitySetName and RelationPropertyName name that target set and
				/// relation instead of MID_SERVICO.
				/// </summary>
				public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            Beltaro.Data.EdmEntityMetaData edmEntityMetaData;
            // The base list is the one returned at the end; this method adds to it rather than
            // building a separate list.
            System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> edmEntityMetaDataMap = base.CreateMetaDataMaps();
            // Reuses an entry for MID6601.MID_SERVICO if the base list already has one, so the
            // mappings below are appended to it instead of to a second entry for the same set.
            // FirstOrDefault yields null when none exists.
            edmEntityMetaData = edmEntityMetaDataMap.Where(e => e.QualifiedEntitySetName == "MID6601.MID_SERVICO").FirstOrDefault();
            if (edmEntityMetaData == null)
            {
                // The new entry has CheckExistence set to false and is bound to the MID_SERVICO
                // EDM class through EdmEntityType, then added to the list before its property maps
                // are filled.
                edmEntityMetaData = new Beltaro.Data.EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_SERVICO),
                    QualifiedEntitySetName = "MID6601.MID_SERVICO"
                };
                edmEntityMetaDataMap.Add(edmEntityMetaData);
            }
            // Plain columns start here: Uf maps to UF, and the same pattern follows for Url,
            // Inativo, Simulacao, EnvioQtde and the others. Properties with no entry in this
            // method, such as DescMunicipio or UrlQrCode, have no MID_SERVICO column mapping; they
            // are the values read through lookups.
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "Uf",
                Target = "UF",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_SERVICO",
                RelationPropertyName = "MID_SERVICO"
            });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "Url",
                Target = "URL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_SERVICO",
                RelationPropertyName = "MID_SERVICO"
            });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "Inativo",
                Target = "INATIVO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_SERVICO",
                RelationPropertyName = "MID_SERVICO"
            });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "Simulacao",
                Target = "SIMULACAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_SERVICO",
                RelationPropertyName = "MID_SERVICO"
            });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "EnvioQtde",
                Target = "ENVIO_QTDE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_SERVICO",
                RelationPropertyName = "MID_SERVICO"
            });
            // IdServico is the only entry with IsKey true, matching the view's PrimaryKeys and the
            // [Key] attribute on the property. For new rows its value is the sequential number
            // given in OnSavingContextChanges.
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "IdServico",
                Target = "ID_SERVICO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_SERVICO",
                RelationPropertyName = "MID_SERVICO"
            });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "DescrServico",
                Target = "DESCR_SERVICO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_SERVICO",
                RelationPropertyName = "MID_SERVICO"
            });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "EnvioIntervalo",
                Target = "ENVIO_INTERVALO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_SERVICO",
                RelationPropertyName = "MID_SERVICO"
            });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "UrlHomologacao",
                Target = "URL_HOMOLOGACAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_SERVICO",
                RelationPropertyName = "MID_SERVICO"
            });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "LxGrupoServico",
                Target = "LX_GRUPO_SERVICO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_SERVICO",
                RelationPropertyName = "MID_SERVICO"
            });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "IndicaAssincrono",
                Target = "INDICA_ASSINCRONO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_SERVICO",
                RelationPropertyName = "MID_SERVICO"
            });
            // First foreign key: IdProduto targets MID6601.MID_PRODUTO through the relation named
            // MPRODUTO, the same name that appears in the product lookup's LookUpInfo and EdmKey
            // strings.
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "IdProduto",
                Target = "ID_PRODUTO",
                TargetKeyName = "",
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "MID6601.MID_PRODUTO",
                RelationPropertyName = "MPRODUTO"
            });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "IndicaEnvioCompactado",
                Target = "INDICA_ENVIO_COMPACTADO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_SERVICO",
                RelationPropertyName = "MID_SERVICO"
            });
            // IdMunicipio is nullable on the entity, so a service without a city leaves this
            // foreign key empty.
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "IdMunicipio",
                Target = "ID_MUNICIPIO",
                TargetKeyName = "",
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "MID6601.GEO_MUNICIPIO",
                RelationPropertyName = "GEO_MUNICIPIO"
            });
            // IdUf links to GEO_UNIDADE_FEDERACAO; it is the value that both the municipality and
            // the QR-code lookup filters compare against.
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "IdUf",
                Target = "ID_UF",
                TargetKeyName = "",
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "MID6601.GEO_UNIDADE_FEDERACAO",
                RelationPropertyName = "GEO_UNIDADE_FEDERACAO"
            });
            // IdUrlQrcode links to MID_URL_QRCODE, the table whose URL, version and UF columns
            // fill the QR-code properties of this entity.
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "IdUrlQrcode",
                Target = "ID_URL_QRCODE",
                TargetKeyName = "",
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "MID6601.MID_URL_QRCODE",
                RelationPropertyName = "MID_URL_QRCODE"
            });
            return edmEntityMetaDataMap;
        }

		#endregion

		#region Partial Methods
		/// <summary>
		/// Per-entity save hook: for an insert or update it runs MidServicoRules on this service,
		/// first PreencheUrlsUnicas and then fvServico with the operation; a delete or any other
		/// operation does nothing. The context argument is not read here.
		/// </summary>
		public void OnSavingChanges(MidServicoDSDomainService context, ChangeOperation changeOperation)
		{
			if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
			{
				// A new rules object is created for each call; the transacted hook builds its own,
				// so no rules state is shared between the two.
				Beltaro.MID6601.BO.Classes.MidServicoRules regras = new Beltaro.MID6601.BO.Classes.MidServicoRules();
				// PreencheUrlsUnicas runs before fvServico, so fvServico sees whatever URL values
				// it leaves on the entity.
				regras.PreencheUrlsUnicas(this);
				
				regras.fvServico(this, changeOperation);
			}
		
		}

		/// <summary>
		/// Gives every inserted service in the batch a sequential key just above the largest
		/// IdServico the domain service already returns, replacing the provisional key from
		/// OnAfterAdd. Example: stored keys 5, 12 and 41 with two inserts give 42 and 43; with no
		/// stored services the inserts get 1 and 2. Updated and deleted entries keep their keys.
		/// </summary>
		public static void OnSavingContextChanges(MidServicoDSDomainService context, ChangeSetEntry[] entities)
		{
			int rangeIncrement = 0;
		
			// Max throws on an empty sequence, so the count check guards it and leaves
			// rangeIncrement at 0 for an empty table.
			if (context.GetMidServico().Count() > 0)
			{
				rangeIncrement = context.GetMidServico().Max(f => f.IdServico);
			}
			// Moves one past the current maximum, so the first insert never reuses a stored key.
			rangeIncrement++;
			
			foreach (var entityEntry in entities)
			{
				// Each entity is cast with as; only Insert entries use the result, so those are
				// expected to hold MidServico objects.
				var mIDSERVICO = entityEntry.Entity as MidServico;
				if (entityEntry.Operation == DomainOperation.Insert)
				{
					mIDSERVICO.IdServico = rangeIncrement;
					// Advances after each insert so keys within one batch never repeat.
					rangeIncrement++;
				}
			}
		}

		/// <summary>
		/// For each inserted or updated entity, hands it together with the domain service's EDM to
		/// ETL.InsereDadosETL, in array order; deletes are passed over.
		/// </summary>
		public static void OnTransactingContextChanges(MidServicoDSDomainService context, ChangeSetEntry[] entities)
		{
			foreach (var entityEntry in entities)
			{
				if (entityEntry.Operation == DomainOperation.Insert || entityEntry.Operation == DomainOperation.Update)
				{
					// The entity is passed as the base Entity type, and context.GetEDM() is
					// fetched again for every qualifying entry.
					Beltaro.MID6601.BO.Classes.ETL.InsereDadosETL(entityEntry.Entity as Beltaro.Data.Entity, context.GetEDM());
				}
			}
		}

		/// <summary>
		/// For each inserted or updated service, applies SetUrlsMesmoPadrao; deletes are skipped.
		/// </summary>
		public static void OnTransactedContextChanges(MidServicoDSDomainService context, ChangeSetEntry[] entities)
		{
			foreach (var entityEntry in entities)
			{
				if (entityEntry.Operation == DomainOperation.Insert || entityEntry.Operation == DomainOperation.Update)
				{
					// Unlike OnSavingChanges, the rules object lives in a using block, so each one
					// is disposed at the end of its own entry before the next is created.
					using (Beltaro.MID6601.BO.Classes.MidServicoRules regras = new Beltaro.MID6601.BO.Classes.MidServicoRules())
					{
						regras.SetUrlsMesmoPadrao(entityEntry.Entity as MidServico);
					}
				}
			}
			
		}

		#region LookUp Eventos
		/// <summary>
		/// Called with the row chosen in the UF lookup; copies its SiglaUf into this service's own
		/// Uf column. The argument must be a LookUpGeoUnidadeFederacao, or the cast throws
		/// InvalidCastException; a null argument makes the member access throw
		/// NullReferenceException.
		/// </summary>
		public void OnLookUpedGEO_UNIDADE_FEDERACAO(object lookUpElement)
		{
			this.Uf = ((LookUpGeoUnidadeFederacao)lookUpElement).SiglaUf;
		}

		/// <summary>
		/// Builds an EntitySearch as a Field, Operator, Value triple that compares fieldName with
		/// this service's IdUf.
		/// </summary>
		private EntitySearch FiltroUFLookUp(string fieldName)
		{
			EntitySearch search = new EntitySearch();
			// When IdUf counts as empty under IsNullOrEmpty, the search is returned with no
			// expressions, so the lookup is not narrowed at all.
			if (!this.IdUf.IsNullOrEmpty())
			{
				search.Expressions.Add(new EntitySearchExpression("Field", fieldName));
				search.Expressions.Add(new EntitySearchExpression("Operator", "=="));
				search.Expressions.Add(new EntitySearchExpression("Value", this.IdUf));
			}

			return search;
		}

		/// <summary>
		/// Unconditional triple matching IdUfQrCode of a QR-code URL row against this service's
		/// IdUf; the caller checks IdUf before using it.
		/// </summary>
		private List<EntitySearchExpression> FiltroUf()
		{
			List<EntitySearchExpression> search = new List<EntitySearchExpression>
				{
					new EntitySearchExpression("Field", "IdUfQrCode"),
					new EntitySearchExpression("Operator", "=="),
					new EntitySearchExpression("Value", this.IdUf)
				}; return search;
		}

		/// <summary>
		/// Triple matching VersaoSchemaQrcode against the given version string, used only when that
		/// string is not empty.
		/// </summary>
		private List<EntitySearchExpression> FiltroVersao(string versao)
		{
			List<EntitySearchExpression> search = new List<EntitySearchExpression>
				{
					new EntitySearchExpression("Field", "VersaoSchemaQrcode"),
					new EntitySearchExpression("Operator", "=="),
					new EntitySearchExpression("Value", versao)
				}; return search;
		}

		/// <summary>
		/// Returns the largest VersaoSchema among pServico's details by sorting in descending order
		/// and taking the first. Values are compared as strings, so "4.00" wins over "3.00" but
		/// "10" sorts below "9". The result is "" when the list is null and null when it is empty,
		/// since FirstOrDefault on an empty sequence gives the default.
		/// </summary>
		private string GetVersaoSchemaMidServicoDetalhe(MidServico pServico)
		{

			if (pServico.MidServicoDetalheList != null)
			{
				return pServico.MidServicoDetalheList.OrderByDescending(x => x.VersaoSchema).Select(x => x.VersaoSchema).FirstOrDefault();
			}

			return "";
		}

		/// <summary>
		/// Narrows the municipality lookup to rows whose IdUfFk equals this service's IdUf, so the
		/// city list follows the chosen UF; with an empty IdUf the lookup is unfiltered.
		/// </summary>
		public EntitySearch BeforeGetLookUpGeoMunicipioQuery()
		{
			return FiltroUFLookUp("IdUfFk");
		}

		public void OnLookUpedGEO_MUNICIPIO(object lookUpElement)
		{
		}
		#endregion

		#endregion

		/// <summary>
		/// Runs from the LxGrupoServico setter before the new group is stored and adjusts
		/// IndicaAssincrono: the CONTINGENCIA value turns it on, AUTORIZACAO leaves it as it is,
		/// and any other value turns it off. The domain values are parsed with byte.Parse on each
		/// call, so they must be valid byte text or the setter throws FormatException or
		/// OverflowException.
		/// </summary>
		private void OnLxGrupoServicoChanging(byte value)
		{
			if (value == byte.Parse(Domains.dmvLxGrupoServico.CONTINGENCIA.Value))
			{
				IndicaAssincrono = true;
			}
			else if (value == byte.Parse(Domains.dmvLxGrupoServico.AUTORIZACAO.Value)) { }
			else
			{
				IndicaAssincrono = false;
			}
		}
		#region IFilterAttribute Members

		/// <summary>
		/// Builds the filter for the QR-code URL lookup from two optional parts: a UF part when
		/// IdUf is set and a schema-version part when the details yield a VersaoSchema. With both:
		/// the UF triple, a Condition &amp;&amp; expression and the version triple, in that order;
		/// with one: just its triple; with neither: an empty search that does not narrow the
		/// lookup.
		/// </summary>
		public EntitySearch BeforeGetLookUpMidUrlQrcodeQuery()
		{
			EntitySearch search = new EntitySearch();
			//Filtro Ufs
			IList<EntitySearchExpression> ufsQuery = new List<EntitySearchExpression>();
			if (!IdUf.IsNullOrEmpty())
			{
				ufsQuery = FiltroUf();
			}

			//Filtro Versao
			IList<EntitySearchExpression> versaoQuery = new List<EntitySearchExpression>();
			// The version depends on whatever MidServicoDetalheList currently holds, as last
			// placed there by FillDetails, AdjustHierarchyForSaving or a direct assignment.
			string versaoSchema = GetVersaoSchemaMidServicoDetalhe(this);
			if (!versaoSchema.IsNullOrEmpty())
			{
				versaoQuery = FiltroVersao(versaoSchema);
			}

			//Criterios Filtro
			if (ufsQuery.Count > 0 && versaoQuery.Count > 0)
			{
				// The && connector is appended to the UF list only when a second clause follows,
				// so a single clause never ends with a trailing condition.
				ufsQuery.Add(new EntitySearchExpression("Condition", "&&"));
			}

			// Union yields the UF expressions first and the version expressions after them.
			IList<EntitySearchExpression> resultQuery = ufsQuery.Union(versaoQuery).ToList();

			foreach (EntitySearchExpression expression in resultQuery)
			{
				// Copies each expression into the search in list order, keeping the connector
				// between the two clauses.
				search.Expressions.Add(expression);
			}

			return search;
		}

		#endregion

		/// <summary>
		/// Gives a newly added service a provisional key taken from the first four bytes of a new
		/// GUID and made non-negative. Example: bytes that read as -1 become int.MaxValue.
		/// OnSavingContextChanges replaces this key with a sequential one when the service is
		/// saved.
		/// </summary>
		public void OnAfterAdd()
		{
			// Masking with int.MaxValue clears only the sign bit, so the result lies between 0 and
			// int.MaxValue; bytes that read as int.MinValue give 0.
			this.IdServico = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}

		public void OnBeforeDelete()
		{
		}
		#region "Business Methods"

		[XmlIgnore]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			// Always returns null; this entity supplies no business context control, and the
			// property is kept out of XML and data-contract serialization.
			get{ return null;}
		}

		#endregion "Business Methods"

		#region Dynamically assigned rules

		/// <summary>
		/// Each StateRule property holds an optional VisualStateRule for the data property of the
		/// same name. The setter stores a new value and raises PropertyChanged with the rule's own
		/// property name only when it differs from the current one, so assigning the same rule
		/// again sends no notification. XmlIgnore and IgnoreDataMember keep the rules out of
		/// serialization, so they exist only on the instance where they are set.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _CodMunicipioIbgeStateRule;
 
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodMunicipioIbgeStateRule
		{
			get { return _CodMunicipioIbgeStateRule; }
			set
			{
				if (_CodMunicipioIbgeStateRule != value)
				{
					_CodMunicipioIbgeStateRule = value;
					RaisePropertyChanged("CodMunicipioIbgeStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _DescMunicipioStateRule;
 
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DescMunicipioStateRule
		{
			get { return _DescMunicipioStateRule; }
			set
			{
				if (_DescMunicipioStateRule != value)
				{
					_DescMunicipioStateRule = value;
					RaisePropertyChanged("DescMunicipioStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _DescrProdutoStateRule;
 
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DescrProdutoStateRule
		{
			get { return _DescrProdutoStateRule; }
			set
			{
				if (_DescrProdutoStateRule != value)
				{
					_DescrProdutoStateRule = value;
					RaisePropertyChanged("DescrProdutoStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _DescrServicoStateRule;
 
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DescrServicoStateRule
		{
			get { return _DescrServicoStateRule; }
			set
			{
				if (_DescrServicoStateRule != value)
				{
					_DescrServicoStateRule = value;
					RaisePropertyChanged("DescrServicoStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _DescUfStateRule;
 
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DescUfStateRule
		{
			get { return _DescUfStateRule; }
			set
			{
				if (_DescUfStateRule != value)
				{
					_DescUfStateRule = value;
					RaisePropertyChanged("DescUfStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _EnvioIntervaloStateRule;
 
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule EnvioIntervaloStateRule
		{
			get { return _EnvioIntervaloStateRule; }
			set
			{
				if (_EnvioIntervaloStateRule != value)
				{
					_EnvioIntervaloStateRule = value;
					RaisePropertyChanged("EnvioIntervaloStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _EnvioQtdeStateRule;
 
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule EnvioQtdeStateRule
		{
			get { return _EnvioQtdeStateRule; }
			set
			{
				if (_EnvioQtdeStateRule != value)
				{
					_EnvioQtdeStateRule = value;
					RaisePropertyChanged("EnvioQtdeStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _IdMunicipioStateRule;
 
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdMunicipioStateRule
		{
			get { return _IdMunicipioStateRule; }
			set
			{
				if (_IdMunicipioStateRule != value)
				{
					_IdMunicipioStateRule = value;
					RaisePropertyChanged("IdMunicipioStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _IdProdutoStateRule;
 
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdProdutoStateRule
		{
			get { return _IdProdutoStateRule; }
			set
			{
				if (_IdProdutoStateRule != value)
				{
					_IdProdutoStateRule = value;
					RaisePropertyChanged("IdProdutoStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for the key field; IdServico itself is flagged IsEditable[false] and
		/// IsAutomaticSequency[true] in its FunctionalPoint string.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _IdServicoStateRule;
 
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdServicoStateRule
		{
			get { return _IdServicoStateRule; }
			set
			{
				if (_IdServicoStateRule != value)
				{
					_IdServicoStateRule = value;
					RaisePropertyChanged("IdServicoStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _IdUfStateRule;
 
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdUfStateRule
		{
			get { return _IdUfStateRule; }
			set
			{
				if (_IdUfStateRule != value)
				{
					_IdUfStateRule = value;
					RaisePropertyChanged("IdUfStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _IdUfFkStateRule;
 
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdUfFkStateRule
		{
			get { return _IdUfFkStateRule; }
			set
			{
				if (_IdUfFkStateRule != value)
				{
					_IdUfFkStateRule = value;
					RaisePropertyChanged("IdUfFkStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _IdUfQrCodeStateRule;
 
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdUfQrCodeStateRule
		{
			get { return _IdUfQrCodeStateRule; }
			set
			{
				if (_IdUfQrCodeStateRule != value)
				{
					_IdUfQrCodeStateRule = value;
					RaisePropertyChanged("IdUfQrCodeStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _IdUrlQrcodeStateRule;
 
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdUrlQrcodeStateRule
		{
			get { return _IdUrlQrcodeStateRule; }
			set
			{
				if (_IdUrlQrcodeStateRule != value)
				{
					_IdUrlQrcodeStateRule = value;
					RaisePropertyChanged("IdUrlQrcodeStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _InativoStateRule;
 
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule InativoStateRule
		{
			get { return _InativoStateRule; }
			set
			{
				if (_InativoStateRule != value)
				{
					_InativoStateRule = value;
					RaisePropertyChanged("InativoStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _IndicaAssincronoStateRule;
 
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IndicaAssincronoStateRule
		{
			get { return _IndicaAssincronoStateRule; }
			set
			{
				if (_IndicaAssincronoStateRule != value)
				{
					_IndicaAssincronoStateRule = value;
					RaisePropertyChanged("IndicaAssincronoStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _IndicaEnvioCompactadoStateRule;
 
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IndicaEnvioCompactadoStateRule
		{
			get { return _IndicaEnvioCompactadoStateRule; }
			set
			{
				if (_IndicaEnvioCompactadoStateRule != value)
				{
					_IndicaEnvioCompactadoStateRule = value;
					RaisePropertyChanged("IndicaEnvioCompactadoStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for the group combo box, whose choices come from GetLxGrupoServicoValues just
		/// below.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _LxGrupoServicoStateRule;
 
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule LxGrupoServicoStateRule
		{
			get { return _LxGrupoServicoStateRule; }
			set
			{
				if (_LxGrupoServicoStateRule != value)
				{
					_LxGrupoServicoStateRule = value;
					RaisePropertyChanged("LxGrupoServicoStateRule");
				}
			}
		}

		/// <summary>
		/// Supplies the dmvLxGrupoServico values named by LxGrupoServico's DomainName, the same
		/// domain whose CONTINGENCIA and AUTORIZACAO values OnLxGrupoServicoChanging parses.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxGrupoServicoValues()
		{
			return Domains.dmvLxGrupoServico.GetValues();
		}

		private Beltaro.Tools.VisualStateRule _ProdutoInativoStateRule;
 
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ProdutoInativoStateRule
		{
			get { return _ProdutoInativoStateRule; }
			set
			{
				if (_ProdutoInativoStateRule != value)
				{
					_ProdutoInativoStateRule = value;
					RaisePropertyChanged("ProdutoInativoStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _SiglaUfStateRule;
 
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule SiglaUfStateRule
		{
			get { return _SiglaUfStateRule; }
			set
			{
				if (_SiglaUfStateRule != value)
				{
					_SiglaUfStateRule = value;
					RaisePropertyChanged("SiglaUfStateRule");
				}
			}
		}

		/// <summary>
		/// Separate from SiglaUf's rule; the two properties read SIGLA_UF along different EdmKey
		/// paths, directly and through the municipality.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _SiglaUf_StateRule;
 
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule SiglaUf_StateRule
		{
			get { return _SiglaUf_StateRule; }
			set
			{
				if (_SiglaUf_StateRule != value)
				{
					_SiglaUf_StateRule = value;
					RaisePropertyChanged("SiglaUf_StateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _SimulacaoStateRule;
 
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule SimulacaoStateRule
		{
			get { return _SimulacaoStateRule; }
			set
			{
				if (_SimulacaoStateRule != value)
				{
					_SimulacaoStateRule = value;
					RaisePropertyChanged("SimulacaoStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _UfStateRule;
 
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule UfStateRule
		{
			get { return _UfStateRule; }
			set
			{
				if (_UfStateRule != value)
				{
					_UfStateRule = value;
					RaisePropertyChanged("UfStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _UrlStateRule;
 
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule UrlStateRule
		{
			get { return _UrlStateRule; }
			set
			{
				if (_UrlStateRule != value)
				{
					_UrlStateRule = value;
					RaisePropertyChanged("UrlStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _UrlHomologacaoStateRule;
 
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule UrlHomologacaoStateRule
		{
			get { return _UrlHomologacaoStateRule; }
			set
			{
				if (_UrlHomologacaoStateRule != value)
				{
					_UrlHomologacaoStateRule = value;
					RaisePropertyChanged("UrlHomologacaoStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _UrlHomologacaoQrCodeStateRule;
 
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule UrlHomologacaoQrCodeStateRule
		{
			get { return _UrlHomologacaoQrCodeStateRule; }
			set
			{
				if (_UrlHomologacaoQrCodeStateRule != value)
				{
					_UrlHomologacaoQrCodeStateRule = value;
					RaisePropertyChanged("UrlHomologacaoQrCodeStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _UrlQrCodeStateRule;
 
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule UrlQrCodeStateRule
		{
			get { return _UrlQrCodeStateRule; }
			set
			{
				if (_UrlQrCodeStateRule != value)
				{
					_UrlQrCodeStateRule = value;
					RaisePropertyChanged("UrlQrCodeStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _VersaoQrCodeStateRule;
 
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule VersaoQrCodeStateRule
		{
			get { return _VersaoQrCodeStateRule; }
			set
			{
				if (_VersaoQrCodeStateRule != value)
				{
					_VersaoQrCodeStateRule = value;
					RaisePropertyChanged("VersaoQrCodeStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _VersaoSchemaQrcodeStateRule;
 
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule VersaoSchemaQrcodeStateRule
		{
			get { return _VersaoSchemaQrcodeStateRule; }
			set
			{
				if (_VersaoSchemaQrcodeStateRule != value)
				{
					_VersaoSchemaQrcodeStateRule = value;
					RaisePropertyChanged("VersaoSchemaQrcodeStateRule");
				}
			}
		}

		#region VisualStateRule `MidServicoDetalheList

		#region VisualStateRule `MidServicoDetalheList helper

		/// <summary>
		/// Groups one VisualStateRule per detail column under a single object, exposed through
		/// MidServicoDetalheListStateRule. It raises its own PropertyChanged with the name of the
		/// changed rule, independent of the parent entity's notifications.
		/// </summary>
		public class MidServicoDetalheVisualStateRule : System.ComponentModel.INotifyPropertyChanged
		{
			private Beltaro.Tools.VisualStateRule _All;
			private Beltaro.Tools.VisualStateRule _DescrServicoTipo;
			private Beltaro.Tools.VisualStateRule _IdServico;
			private Beltaro.Tools.VisualStateRule _IdServicoDetalhe;
			private Beltaro.Tools.VisualStateRule _IdServicoTipo;
			private Beltaro.Tools.VisualStateRule _IdUfConsulta;
			private Beltaro.Tools.VisualStateRule _IdUrlConsulta;
			private Beltaro.Tools.VisualStateRule _Inativo;
			private Beltaro.Tools.VisualStateRule _LxGrupoServico;
			private Beltaro.Tools.VisualStateRule _UrlComplementar;
			private Beltaro.Tools.VisualStateRule _UrlConsulta;
			private Beltaro.Tools.VisualStateRule _UrlConsultaHomologacao;
			private Beltaro.Tools.VisualStateRule _Versao;
			private Beltaro.Tools.VisualStateRule _VersaoConsulta;
			private Beltaro.Tools.VisualStateRule _VersaoSchema;
			public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
			/// <summary>
			/// Invokes PropertyChanged only when a handler is attached, as checked with IsNull on
			/// the event field.
			/// </summary>
			protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
			{
				if (!PropertyChanged.IsNull())
					PropertyChanged(this, e);
			}

			/// <summary>
			/// Wraps the name in PropertyChangedEventArgs and routes it through the virtual
			/// OnPropertyChanged, so a subclass can intercept every notification in one place.
			/// </summary>
			protected void RaisePropertyChanged(string propertyName)
			{
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
 
			/// <summary>
			/// All sits beside the per-column rules and follows the same notify-on-change pattern.
			/// </summary>
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule All
			{
				get { return _All; }
				set
				{
					if (_All != value)
					{
						_All = value;
						RaisePropertyChanged("All");
					}
				}
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule DescrServicoTipo
			{
				get { return _DescrServicoTipo; }
				set
				{
					if (_DescrServicoTipo != value)
					{
						_DescrServicoTipo = value;
						RaisePropertyChanged("DescrServicoTipo");
					}
				}
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule IdServico
			{
				get { return _IdServico; }
				set
				{
					if (_IdServico != value)
					{
						_IdServico = value;
						RaisePropertyChanged("IdServico");
					}
				}
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule IdServicoDetalhe
			{
				get { return _IdServicoDetalhe; }
				set
				{
					if (_IdServicoDetalhe != value)
					{
						_IdServicoDetalhe = value;
						RaisePropertyChanged("IdServicoDetalhe");
					}
				}
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule IdServicoTipo
			{
				get { return _IdServicoTipo; }
				set
				{
					if (_IdServicoTipo != value)
					{
						_IdServicoTipo = value;
						RaisePropertyChanged("IdServicoTipo");
					}
				}
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule IdUfConsulta
			{
				get { return _IdUfConsulta; }
				set
				{
					if (_IdUfConsulta != value)
					{
						_IdUfConsulta = value;
						RaisePropertyChanged("IdUfConsulta");
					}
				}
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule IdUrlConsulta
			{
				get { return _IdUrlConsulta; }
				set
				{
					if (_IdUrlConsulta != value)
					{
						_IdUrlConsulta = value;
						RaisePropertyChanged("IdUrlConsulta");
					}
				}
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule Inativo
			{
				get { return _Inativo; }
				set
				{
					if (_Inativo != value)
					{
						_Inativo = value;
						RaisePropertyChanged("Inativo");
					}
				}
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule LxGrupoServico
			{
				get { return _LxGrupoServico; }
				set
				{
					if (_LxGrupoServico != value)
					{
						_LxGrupoServico = value;
						RaisePropertyChanged("LxGrupoServico");
					}
				}
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule UrlComplementar
			{
				get { return _UrlComplementar; }
				set
				{
					if (_UrlComplementar != value)
					{
						_UrlComplementar = value;
						RaisePropertyChanged("UrlComplementar");
					}
				}
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule UrlConsulta
			{
				get { return _UrlConsulta; }
				set
				{
					if (_UrlConsulta != value)
					{
						_UrlConsulta = value;
						RaisePropertyChanged("UrlConsulta");
					}
				}
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule UrlConsultaHomologacao
			{
				get { return _UrlConsultaHomologacao; }
				set
				{
					if (_UrlConsultaHomologacao != value)
					{
						_UrlConsultaHomologacao = value;
						RaisePropertyChanged("UrlConsultaHomologacao");
					}
				}
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule Versao
			{
				get { return _Versao; }
				set
				{
					if (_Versao != value)
					{
						_Versao = value;
						RaisePropertyChanged("Versao");
					}
				}
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule VersaoConsulta
			{
				get { return _VersaoConsulta; }
				set
				{
					if (_VersaoConsulta != value)
					{
						_VersaoConsulta = value;
						RaisePropertyChanged("VersaoConsulta");
					}
				}
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule VersaoSchema
			{
				get { return _VersaoSchema; }
				set
				{
					if (_VersaoSchema != value)
					{
						_VersaoSchema = value;
						RaisePropertyChanged("VersaoSchema");
					}
				}
			}
		}
		#endregion
		/// <summary>
		/// Backing field, created on first access of the property below.
		/// </summary>
		private MidServicoDetalheVisualStateRule _MidServicoDetalheListStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public MidServicoDetalheVisualStateRule MidServicoDetalheListStateRule
		{
			// Getter-only and created lazily, so every caller and binding gets the same rule
			// object for the whole life of the entity, and it is never null.
			get
			{
				if (_MidServicoDetalheListStateRule == null)
					_MidServicoDetalheListStateRule = new MidServicoDetalheVisualStateRule();
				return _MidServicoDetalheListStateRule;
			}
		}
		#endregion
		#endregion

		/// <summary>
		/// Temporary key, carried in data-contract serialization under the name
		/// EntityKeyLocalRelation and hidden from generated fields by AutoGenerateField false.
		/// </summary>
		[DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
		[Editable(true)]
		[XmlAttribute()]
		[Display( Name = "Id. Serviço (Tmp)", Description = "Temporary Key", Order = 6, AutoGenerateField = false)]
		public int TemporaryIdServico 
		{
			get 
			{
				// While the stored value counts as empty under IsNullOrEmpty, the getter copies
				// the current _IdServico and keeps it. Once copied it no longer follows IdServico:
				// if it picked up a provisional key from OnAfterAdd, say 123456, it still reads
				// 123456 after OnSavingContextChanges renumbers IdServico to 42.
				if (_TemporaryIdServico.IsNullOrEmpty())
				{
					_TemporaryIdServico = _IdServico;
				}

				return _TemporaryIdServico;
			} 
			set 
			{

				// Stores only a differing value and raises no change notification, unlike the data
				// properties.
				if (this._TemporaryIdServico != value)
				{
					_TemporaryIdServico = value;
				}
			}
		}


		#region Propriedades Geradas Pelo QuickDataBase

		#region Propriedades para Componentes

		/// <summary>
		/// Value of GEO_MUNICIPIO.COD_MUNICIPIO_IBGE read through the municipality lookup, up to 10
		/// characters and marked IsEditable[false]; it has no MID_SERVICO column in
		/// CreateMetaDataMaps.
		/// </summary>
		[DataMember(Name = "CodMunicipioIbge", EmitDefaultValue = true)]
		[BeltaroStringLength( 10)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.GEO_MUNICIPIO.COD_MUNICIPIO_IBGE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodMunicipioIbge#false#::LookUpGeoMunicipio##false#false#GEO_MUNICIPIO#GEO_MUNICIPIO#Beltaro.MID6601.BO.MidServicoDS#IQueryable", EdmKey = "MID_SERVICO.GEO_MUNICIPIO.COD_MUNICIPIO_IBGE")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Cod Municipio Ibge", Description = "", Order = 1, AutoGenerateField = true)]
		[RoundtripOriginal()]
		public string CodMunicipioIbge
		{
			get { return _CodMunicipioIbge; }
			set
			{
				// Every data property setter below follows this order: skip when unchanged,
				// ValidateProperty, RaiseDataMemberChanging, store, RaiseDataMemberChanged. If
				// ValidateProperty throws, the field keeps its old value and neither change event
				// fires; Changing is raised while the old value is still in place.
				if (_CodMunicipioIbge != value)
				{
					ValidateProperty("CodMunicipioIbge", value);
					RaiseDataMemberChanging("CodMunicipioIbge");
					_CodMunicipioIbge = value;
					RaiseDataMemberChanged("CodMunicipioIbge");
				}
			}
 
		}

		/// <summary>
		/// Municipality name from GEO_MUNICIPIO.DESC_MUNICIPIO, shown as a lookup text box
		/// connected to IdMunicipio per its FunctionalPoint; editable here but not mapped to a
		/// MID_SERVICO column.
		/// </summary>
		[DataMember(Name = "DescMunicipio", EmitDefaultValue = true)]
		[BeltaroStringLength( 60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdMunicipio];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.GEO_MUNICIPIO.DESC_MUNICIPIO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescMunicipio#false#::LookUpGeoMunicipio##false#false#GEO_MUNICIPIO#GEO_MUNICIPIO#Beltaro.MID6601.BO.MidServicoDS#IQueryable", EdmKey = "MID_SERVICO.GEO_MUNICIPIO.DESC_MUNICIPIO")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Descrição do Municipio", Description = "", Order = 3, AutoGenerateField = true)]
		[RoundtripOriginal()]
		public string DescMunicipio
		{
			get { return _DescMunicipio; }
			set
			{
				if (_DescMunicipio != value)
				{
					ValidateProperty("DescMunicipio", value);
					RaiseDataMemberChanging("DescMunicipio");
					_DescMunicipio = value;
					RaiseDataMemberChanged("DescMunicipio");
				}
			}
 
		}

		/// <summary>
		/// Product description from MID_PRODUTO.DESCR_PRODUTO through the MPRODUTO relation,
		/// connected to IdProduto; it has no BeltaroStringLength, though FunctionalPoint lists
		/// precision 90.
		/// </summary>
		[DataMember(Name = "DescrProduto", EmitDefaultValue = true)]

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescrProduto#false#::LookUpMproduto##false#false#MPRODUTO#MID_PRODUTO#Beltaro.MID6601.BO.MidServicoDS#IQueryable", EdmKey = "MID_SERVICO.MPRODUTO.DESCR_PRODUTO")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Descr Produto", Description = "", Order = 1, AutoGenerateField = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[IdProduto];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.MPRODUTO.DESCR_PRODUTO]")]
		public string DescrProduto
		{
			get { return _DescrProduto; }
			set
			{
				if (_DescrProduto != value)
				{
					ValidateProperty("DescrProduto", value);
					RaiseDataMemberChanging("DescrProduto");
					_DescrProduto = value;
					RaiseDataMemberChanged("DescrProduto");
				}
			}
 
		}

		/// <summary>
		/// The service's own DESCR_SERVICO column, mapped in CreateMetaDataMaps and marked non-null
		/// in FunctionalPoint.
		/// </summary>
		[DataMember(Name = "DescrServico", EmitDefaultValue = true)]

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.DESCR_SERVICO")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.DESCR_SERVICO]")]
		public string DescrServico
		{
			get { return _DescrServico; }
			set
			{
				if (_DescrServico != value)
				{
					ValidateProperty("DescrServico", value);
					RaiseDataMemberChanging("DescrServico");
					_DescrServico = value;
					RaiseDataMemberChanged("DescrServico");
				}
			}
 
		}

		/// <summary>
		/// UF description from GEO_UNIDADE_FEDERACAO.DESC_UF, not editable per FunctionalPoint and
		/// not mapped to a MID_SERVICO column.
		/// </summary>
		[DataMember(Name = "DescUf", EmitDefaultValue = true)]

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescUf#false#::LookUpGeoUnidadeFederacao##false#false#GEO_UNIDADE_FEDERACAO#GEO_UNIDADE_FEDERACAO#Beltaro.MID6601.BO.MidServicoDS#IQueryable", EdmKey = "MID_SERVICO.GEO_UNIDADE_FEDERACAO.DESC_UF")]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.GEO_UNIDADE_FEDERACAO.DESC_UF]")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Desc Uf", Description = "", Order = 1, AutoGenerateField = true)]
		[RoundtripOriginal()]
		public string DescUf
		{
			get { return _DescUf; }
			set
			{
				if (_DescUf != value)
				{
					ValidateProperty("DescUf", value);
					RaiseDataMemberChanging("DescUf");
					_DescUf = value;
					RaiseDataMemberChanged("DescUf");
				}
			}
 
		}

		/// <summary>
		/// Own column ENVIO_INTERVALO, required through both DataMember IsRequired and
		/// BeltaroRequired. The setter itself accepts any int; whatever limits apply come from
		/// ValidateProperty and the attributes.
		/// </summary>
		[DataMember(Name = "EnvioIntervalo", EmitDefaultValue = true, IsRequired = true)]

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.ENVIO_INTERVALO")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Intervalo para Envio (seg)", Description = "", Order = 2, AutoGenerateField = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.ENVIO_INTERVALO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public int EnvioIntervalo
		{
			get { return _EnvioIntervalo; }
			set
			{
				if (_EnvioIntervalo != value)
				{
					ValidateProperty("EnvioIntervalo", value);
					RaiseDataMemberChanging("EnvioIntervalo");
					_EnvioIntervalo = value;
					RaiseDataMemberChanged("EnvioIntervalo");
				}
			}
 
		}

		/// <summary>
		/// Own column ENVIO_QTDE, required like EnvioIntervalo; a new entity starts it at 0.
		/// </summary>
		[DataMember(Name = "EnvioQtde", EmitDefaultValue = true, IsRequired = true)]

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.ENVIO_QTDE")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Quantidade de Tentativas", Description = "", Order = 3, AutoGenerateField = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.ENVIO_QTDE]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public int EnvioQtde
		{
			get { return _EnvioQtde; }
			set
			{
				if (_EnvioQtde != value)
				{
					ValidateProperty("EnvioQtde", value);
					RaiseDataMemberChanging("EnvioQtde");
					_EnvioQtde = value;
					RaiseDataMemberChanged("EnvioQtde");
				}
			}
 
		}

		/// <summary>
		/// Nullable foreign key to GEO_MUNICIPIO; null means no city. OnLookUpedGEO_MUNICIPIO has
		/// an empty body, so this class itself copies nothing when a city is chosen.
		/// </summary>
		[DataMember(Name = "IdMunicipio", EmitDefaultValue = true)]
		[Display(Name = "Cidade", Description = "", Order = 4, AutoGenerateField = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdMunicipio#true#::LookUpGeoMunicipio##false#false#GEO_MUNICIPIO#GEO_MUNICIPIO#Beltaro.MID6601.BO.MidServicoDS#IQueryable", EdmKey = "MID_SERVICO.GEO_MUNICIPIO.ID_MUNICIPIO")]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.GEO_MUNICIPIO.ID_MUNICIPIO]")]
		public Nullable<int> IdMunicipio
		{
			get { return _IdMunicipio; }
			set
			{
			 	// Lifted comparison on Nullable<int>: null against a value counts as a change,
			 	// null against null does not.
			 	if (_IdMunicipio != value)
				{
					ValidateProperty("IdMunicipio", value);
					RaiseDataMemberChanging("IdMunicipio");
					_IdMunicipio = value;
					RaiseDataMemberChanged("IdMunicipio");
				}
			}
		}

		/// <summary>
		/// Required foreign key to MID_PRODUTO, mapped with relation MPRODUTO; as a plain int it
		/// starts at 0 on a new entity.
		/// </summary>
		[Editable(true)]
		[DataMember(Name = "IdProduto", EmitDefaultValue = true)]

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdProduto#true#::LookUpMproduto##false#false#MPRODUTO#MID_PRODUTO#Beltaro.MID6601.BO.MidServicoDS#IQueryable", EdmKey = "MID_SERVICO.MPRODUTO.ID_PRODUTO")]
		[XmlAttribute()]
		[Display(Name = "Produto", Description = "", Order = 2, AutoGenerateField = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.MPRODUTO.ID_PRODUTO]")]
		public int IdProduto
		{
			get { return _IdProduto; }
			set
			{
				if (_IdProduto != value)
				{
					ValidateProperty("IdProduto", value);
					RaiseDataMemberChanging("IdProduto");
					_IdProduto = value;
					RaiseDataMemberChanged("IdProduto");
				}
			}
 
		}

		/// <summary>
		/// Primary key and the join column for MidServicoDetalheList. It holds the random
		/// provisional value from OnAfterAdd until OnSavingContextChanges assigns the sequential
		/// one; FillDetails and AdjustHierarchyForSaving both match details by it, so details must
		/// carry the value the parent has at that moment.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.ID_SERVICO")]
		[DataMember(Name = "IdServico", EmitDefaultValue = true, IsRequired = true)]
		[XmlAttribute()]
		[Key()]
		[Editable(true)]
		[Display(Name = "Id. Serviço", Description = "", Order = 6, AutoGenerateField = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.ID_SERVICO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public int IdServico
		{
			get { return _IdServico; }
			set
			{
				if (_IdServico != value)
				{
					ValidateProperty("IdServico", value);
					RaiseDataMemberChanging("IdServico");
					_IdServico = value;
					RaiseDataMemberChanged("IdServico");
				}
			}
 
		}

		/// <summary>
		/// Required Int16 foreign key to GEO_UNIDADE_FEDERACAO. The municipality lookup compares
		/// IdUfFk with it and the QR-code lookup compares IdUfQrCode with it, so changing it
		/// changes which rows those lookups offer.
		/// </summary>
		[DataMember(Name = "IdUf", EmitDefaultValue = true, IsRequired = true)]

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdUf#true#::LookUpGeoUnidadeFederacao##false#false#GEO_UNIDADE_FEDERACAO#GEO_UNIDADE_FEDERACAO#Beltaro.MID6601.BO.MidServicoDS#IQueryable", EdmKey = "MID_SERVICO.GEO_UNIDADE_FEDERACAO.ID_UF")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Uf", Description = "", Order = 3, AutoGenerateField = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.GEO_UNIDADE_FEDERACAO.ID_UF]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public short IdUf
		{
			get { return _IdUf; }
			set
			{
				if (_IdUf != value)
				{
					ValidateProperty("IdUf", value);
					RaiseDataMemberChanging("IdUf");
					_IdUf = value;
					RaiseDataMemberChanged("IdUf");
				}
			}
 
		}

		/// <summary>
		/// UF key of the chosen municipality from GEO_MUNICIPIO.ID_UF_FK, marked not editable;
		/// BeforeGetLookUpGeoMunicipioQuery uses its name as the filter field.
		/// </summary>
		[DataMember(Name = "IdUfFk", EmitDefaultValue = true)]
		[Display(Name = "Id Uf Fk", Description = "", Order = 5, AutoGenerateField = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdUfFk#false#::LookUpGeoMunicipio##false#false#GEO_MUNICIPIO#GEO_MUNICIPIO#Beltaro.MID6601.BO.MidServicoDS#IQueryable", EdmKey = "MID_SERVICO.GEO_MUNICIPIO.ID_UF_FK")]
		[XmlAttribute()]
		[Editable(true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.GEO_MUNICIPIO.ID_UF_FK]")]
		public Nullable<short> IdUfFk
		{
			get { return _IdUfFk; }
			set
			{
			 	if (_IdUfFk != value)
				{
					ValidateProperty("IdUfFk", value);
					RaiseDataMemberChanging("IdUfFk");
					_IdUfFk = value;
					RaiseDataMemberChanged("IdUfFk");
				}
			}
		}

		/// <summary>
		/// UF key of the chosen QR-code URL row from MID_URL_QRCODE.ID_UF, marked not editable;
		/// FiltroUf matches it against IdUf.
		/// </summary>
		[DataMember(Name = "IdUfQrCode", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.MID_URL_QRCODE.ID_UF]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdUfQrCode#false#::LookUpMidUrlQrcode##false#false#MID_URL_QRCODE#MID_URL_QRCODE#Beltaro.MID6601.BO.MidServicoDS#IQueryable", EdmKey = "MID_SERVICO.MID_URL_QRCODE.ID_UF")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Uf", Description = "", Order = 1, AutoGenerateField = true)]
		[RoundtripOriginal()]
		public Nullable<short> IdUfQrCode
		{
			get { return _IdUfQrCode; }
			set
			{
			 	if (_IdUfQrCode != value)
				{
					ValidateProperty("IdUfQrCode", value);
					RaiseDataMemberChanging("IdUfQrCode");
					_IdUfQrCode = value;
					RaiseDataMemberChanged("IdUfQrCode");
				}
			}
		}

		/// <summary>
		/// Nullable foreign key to MID_URL_QRCODE; null leaves the service without a QR-code URL
		/// row, and the QR-code URL, version and UF properties are all read through this link.
		/// </summary>
		[DataMember(Name = "IdUrlQrcode", EmitDefaultValue = true)]
		[Display(Name = "Id Url Qrcode", Description = "", Order = 2, AutoGenerateField = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdUrlQrcode#true#::LookUpMidUrlQrcode##false#false#MID_URL_QRCODE#MID_URL_QRCODE#Beltaro.MID6601.BO.MidServicoDS#IQueryable", EdmKey = "MID_SERVICO.MID_URL_QRCODE.ID_URL_QRCODE")]
		[XmlAttribute()]
		[Editable(true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.MID_URL_QRCODE.ID_URL_QRCODE]")]
		public Nullable<int> IdUrlQrcode
		{
			get { return _IdUrlQrcode; }
			set
			{
			 	if (_IdUrlQrcode != value)
				{
					ValidateProperty("IdUrlQrcode", value);
					RaiseDataMemberChanging("IdUrlQrcode");
					_IdUrlQrcode = value;
					RaiseDataMemberChanged("IdUrlQrcode");
				}
			}
		}

		/// <summary>
		/// The service's own INATIVO column.
		/// </summary>
		[DataMember(Name = "Inativo", EmitDefaultValue = true, IsRequired = true)]

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.INATIVO")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 8, AutoGenerateField = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.INATIVO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public bool Inativo
		{
			get { return _Inativo; }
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

		/// <summary>
		/// Own column INDICA_ASSINCRONO. Besides direct edits, OnLxGrupoServicoChanging sets it
		/// when LxGrupoServico changes, raising this property's change events from inside the group
		/// setter.
		/// </summary>
		[DataMember(Name = "IndicaAssincrono", EmitDefaultValue = true, IsRequired = true)]

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.INDICA_ASSINCRONO")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Envio Assíncrono", Description = "", Order = 9, AutoGenerateField = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.INDICA_ASSINCRONO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public bool IndicaAssincrono
		{
			get { return _IndicaAssincrono; }
			set
			{
				if (_IndicaAssincrono != value)
				{
					ValidateProperty("IndicaAssincrono", value);
					RaiseDataMemberChanging("IndicaAssincrono");
					_IndicaAssincrono = value;
					RaiseDataMemberChanged("IndicaAssincrono");
				}
			}
 
		}

		/// <summary>
		/// Own column INDICA_ENVIO_COMPACTADO, set only through direct edits; no other code in this
		/// class changes it.
		/// </summary>
		[DataMember(Name = "IndicaEnvioCompactado", EmitDefaultValue = true, IsRequired = true)]

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.INDICA_ENVIO_COMPACTADO")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Envio Compactado", Description = "", Order = 10, AutoGenerateField = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.INDICA_ENVIO_COMPACTADO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public bool IndicaEnvioCompactado
		{
			get { return _IndicaEnvioCompactado; }
			set
			{
				if (_IndicaEnvioCompactado != value)
				{
					ValidateProperty("IndicaEnvioCompactado", value);
					RaiseDataMemberChanging("IndicaEnvioCompactado");
					_IndicaEnvioCompactado = value;
					RaiseDataMemberChanged("IndicaEnvioCompactado");
				}
			}
 
		}

		/// <summary>
		/// Own column LX_GRUPO_SERVICO, a byte chosen from the dmvLxGrupoServico domain in a combo
		/// box.
		/// </summary>
		[DataMember(Name = "LxGrupoServico", EmitDefaultValue = true)]

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.LX_GRUPO_SERVICO")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Grupo de Serviço", Description = "", Order = 9, AutoGenerateField = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxGrupoServico];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.LX_GRUPO_SERVICO]")]
		public byte LxGrupoServico
		{
			get { return _LxGrupoServico; }
			set
			{
				if (_LxGrupoServico != value)
				{
					ValidateProperty("LxGrupoServico", value);
                    // Runs after validation and before the group's own Changing event, so
                    // IndicaAssincrono's change events fire first; if byte.Parse throws there,
                    // LxGrupoServico keeps its old value.
                    OnLxGrupoServicoChanging(value);
					RaiseDataMemberChanging("LxGrupoServico");
					_LxGrupoServico = value;
					RaiseDataMemberChanged("LxGrupoServico");
				}
			}
 
		}

		/// <summary>
		/// Product status from MID_PRODUTO.INATIVO through MPRODUTO, marked not editable; distinct
		/// from Inativo, which is the service's own column.
		/// </summary>
		[DataMember(Name = "ProdutoInativo", EmitDefaultValue = true, IsRequired = true)]

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Boolean#ProdutoInativo#false#::LookUpMproduto##false#false#MPRODUTO#MID_PRODUTO#Beltaro.MID6601.BO.MidServicoDS#IQueryable", EdmKey = "MID_SERVICO.MPRODUTO.INATIVO")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 4, AutoGenerateField = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.MPRODUTO.INATIVO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public bool ProdutoInativo
		{
			get { return _ProdutoInativo; }
			set
			{
				if (_ProdutoInativo != value)
				{
					ValidateProperty("ProdutoInativo", value);
					RaiseDataMemberChanging("ProdutoInativo");
					_ProdutoInativo = value;
					RaiseDataMemberChanged("ProdutoInativo");
				}
			}
 
		}

		/// <summary>
		/// UF abbreviation from GEO_UNIDADE_FEDERACAO.SIGLA_UF, the same lookup whose selected
		/// row's SiglaUf OnLookUpedGEO_UNIDADE_FEDERACAO copies into Uf.
		/// </summary>
		[DataMember(Name = "SiglaUf", EmitDefaultValue = true)]
		[BeltaroStringLength( 10)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#SiglaUf#false#::LookUpGeoUnidadeFederacao##false#false#GEO_UNIDADE_FEDERACAO#GEO_UNIDADE_FEDERACAO#Beltaro.MID6601.BO.MidServicoDS#IQueryable", EdmKey = "MID_SERVICO.GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Sigla Uf", Description = "", Order = 6, AutoGenerateField = true)]
		[RoundtripOriginal()]
		public string SiglaUf
		{
			get { return _SiglaUf; }
			set
			{
				if (_SiglaUf != value)
				{
					ValidateProperty("SiglaUf", value);
					RaiseDataMemberChanging("SiglaUf");
					_SiglaUf = value;
					RaiseDataMemberChanged("SiglaUf");
				}
			}
 
		}

		/// <summary>
		/// SIGLA_UF reached through the municipality's own UF link
		/// (GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO), so it can differ from SiglaUf when the city's UF
		/// is not the service's IdUf; marked not editable.
		/// </summary>
		[DataMember(Name = "SiglaUf_", EmitDefaultValue = true)]
		[BeltaroStringLength( 10)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#SiglaUf_#false#::LookUpGeoMunicipio##false#false#GEO_MUNICIPIO#GEO_MUNICIPIO#Beltaro.MID6601.BO.MidServicoDS#IQueryable", EdmKey = "MID_SERVICO.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Sigla Uf", Description = "", Order = 6, AutoGenerateField = true)]
		[RoundtripOriginal()]
		public string SiglaUf_
		{
			get { return _SiglaUf_; }
			set
			{
				if (_SiglaUf_ != value)
				{
					ValidateProperty("SiglaUf_", value);
					RaiseDataMemberChanging("SiglaUf_");
					_SiglaUf_ = value;
					RaiseDataMemberChanged("SiglaUf_");
				}
			}
 
		}

		/// <summary>
		/// Own column SIMULACAO, a required boolean that starts false on a new entity.
		/// </summary>
		[DataMember(Name = "Simulacao", EmitDefaultValue = true, IsRequired = true)]

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.SIMULACAO")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Simulacao", Description = "", Order = 12, AutoGenerateField = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.SIMULACAO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public bool Simulacao
		{
			get { return _Simulacao; }
			set
			{
				if (_Simulacao != value)
				{
					ValidateProperty("Simulacao", value);
					RaiseDataMemberChanging("Simulacao");
					_Simulacao = value;
					RaiseDataMemberChanged("Simulacao");
				}
			}
 
		}

		/// <summary>
		/// Own column UF, two characters per FunctionalPoint precision; filled from the UF lookup's
		/// SiglaUf and still editable directly.
		/// </summary>
		[DataMember(Name = "Uf", EmitDefaultValue = true)]

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.UF")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "UF", Description = "", Order = 10, AutoGenerateField = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.UF]")]
		public string Uf
		{
			get { return _Uf; }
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

		/// <summary>
		/// Own column URL; FunctionalPoint gives precision 100 and an edit box, with no
		/// BeltaroStringLength attribute.
		/// </summary>
		[DataMember(Name = "Url", EmitDefaultValue = true)]

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.URL")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "URL", Description = "", Order = 11, AutoGenerateField = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.URL]")]
		public string Url
		{
			get { return _Url; }
			set
			{
				if (_Url != value)
				{
					ValidateProperty("Url", value);
					RaiseDataMemberChanging("Url");
					_Url = value;
					RaiseDataMemberChanged("Url");
				}
			}
 
		}

		/// <summary>
		/// Own column URL_HOMOLOGACAO, declared the same way as Url.
		/// </summary>
		[DataMember(Name = "UrlHomologacao", EmitDefaultValue = true)]

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.URL_HOMOLOGACAO")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "URL Homologação", Description = "", Order = 12, AutoGenerateField = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.URL_HOMOLOGACAO]")]
		public string UrlHomologacao
		{
			get { return _UrlHomologacao; }
			set
			{
				if (_UrlHomologacao != value)
				{
					ValidateProperty("UrlHomologacao", value);
					RaiseDataMemberChanging("UrlHomologacao");
					_UrlHomologacao = value;
					RaiseDataMemberChanged("UrlHomologacao");
				}
			}
 
		}

		/// <summary>
		/// MID_URL_QRCODE.URL_HOMOLOGACAO read through IdUrlQrcode, up to 256 characters; not
		/// mapped to a MID_SERVICO column.
		/// </summary>
		[DataMember(Name = "UrlHomologacaoQrCode", EmitDefaultValue = true)]
		[BeltaroStringLength( 256)]
		[FunctionalPoint("Precision[256:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.MID_URL_QRCODE.URL_HOMOLOGACAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#UrlHomologacaoQrCode#false#::LookUpMidUrlQrcode##false#false#MID_URL_QRCODE#MID_URL_QRCODE#Beltaro.MID6601.BO.MidServicoDS#IQueryable", EdmKey = "MID_SERVICO.MID_URL_QRCODE.URL_HOMOLOGACAO")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "URL Homologação QRCode", Description = "", Order = 4, AutoGenerateField = true)]
		[RoundtripOriginal()]
		public string UrlHomologacaoQrCode
		{
			get { return _UrlHomologacaoQrCode; }
			set
			{
				if (_UrlHomologacaoQrCode != value)
				{
					ValidateProperty("UrlHomologacaoQrCode", value);
					RaiseDataMemberChanging("UrlHomologacaoQrCode");
					_UrlHomologacaoQrCode = value;
					RaiseDataMemberChanged("UrlHomologacaoQrCode");
				}
			}
 
		}

		/// <summary>
		/// MID_URL_QRCODE.URL read through IdUrlQrcode, up to 256 characters; not mapped to a
		/// MID_SERVICO column.
		/// </summary>
		[DataMember(Name = "UrlQrCode", EmitDefaultValue = true)]
		[BeltaroStringLength( 256)]
		[FunctionalPoint("Precision[256:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.MID_URL_QRCODE.URL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#UrlQrCode#true#::LookUpMidUrlQrcode##false#false#MID_URL_QRCODE#MID_URL_QRCODE#Beltaro.MID6601.BO.MidServicoDS#IQueryable", EdmKey = "MID_SERVICO.MID_URL_QRCODE.URL")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "URL QRCode", Description = "", Order = 3, AutoGenerateField = true)]
		[RoundtripOriginal()]
		public string UrlQrCode
		{
			get { return _UrlQrCode; }
			set
			{
				if (_UrlQrCode != value)
				{
					ValidateProperty("UrlQrCode", value);
					RaiseDataMemberChanging("UrlQrCode");
					_UrlQrCode = value;
					RaiseDataMemberChanged("UrlQrCode");
				}
			}
 
		}

		/// <summary>
		/// MID_URL_QRCODE.VERSAO read through IdUrlQrcode, up to 10 characters.
		/// </summary>
		[DataMember(Name = "VersaoQrCode", EmitDefaultValue = true)]
		[BeltaroStringLength( 10)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.MID_URL_QRCODE.VERSAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#VersaoQrCode#false#::LookUpMidUrlQrcode##false#false#MID_URL_QRCODE#MID_URL_QRCODE#Beltaro.MID6601.BO.MidServicoDS#IQueryable", EdmKey = "MID_SERVICO.MID_URL_QRCODE.VERSAO")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Versão QRCode", Description = "", Order = 5, AutoGenerateField = true)]
		[RoundtripOriginal()]
		public string VersaoQrCode
		{
			get { return _VersaoQrCode; }
			set
			{
				if (_VersaoQrCode != value)
				{
					ValidateProperty("VersaoQrCode", value);
					RaiseDataMemberChanging("VersaoQrCode");
					_VersaoQrCode = value;
					RaiseDataMemberChanged("VersaoQrCode");
				}
			}
 
		}

		/// <summary>
		/// MID_URL_QRCODE.VERSAO_SCHEMA read through IdUrlQrcode; the QR-code lookup filter matches
		/// this field against the highest VersaoSchema of the details.
		/// </summary>
		[DataMember(Name = "VersaoSchemaQrcode", EmitDefaultValue = true)]
		[BeltaroStringLength( 10)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.MID_URL_QRCODE.VERSAO_SCHEMA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#VersaoSchemaQrcode#false#::LookUpMidUrlQrcode##false#false#MID_URL_QRCODE#MID_URL_QRCODE#Beltaro.MID6601.BO.MidServicoDS#IQueryable", EdmKey = "MID_SERVICO.MID_URL_QRCODE.VERSAO_SCHEMA")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Versão Schema QRCode", Description = "", Order = 6, AutoGenerateField = true)]
		[RoundtripOriginal()]
		public string VersaoSchemaQrcode
		{
			get { return _VersaoSchemaQrcode; }
			set
			{
				if (_VersaoSchemaQrcode != value)
				{
					ValidateProperty("VersaoSchemaQrcode", value);
					RaiseDataMemberChanging("VersaoSchemaQrcode");
					_VersaoSchemaQrcode = value;
					RaiseDataMemberChanged("VersaoSchemaQrcode");
				}
			}
 
		}

		#endregion

		#region Propriedades para Associações

		/// <summary>
		/// Composed child rows joined on IdServico at both ends. Include returns them with the
		/// parent and Composition treats them as part of it in change sets; XmlIgnore keeps them
		/// out of XML while DataMember keeps them in data-contract serialization.
		/// </summary>
		[XmlAttribute()]
		[XmlIgnore()]
		[DataMember(Name = "MidServicoDetalheList", EmitDefaultValue = true)]
		[SoapIgnore()]
		[Display(AutoGenerateField = false)]
		[Include()]
		[Composition()]

		[Association("FK_MidServico_MidServicoDetalhe", "IdServico", "IdServico", IsForeignKey = false)]
		public IEnumerable<MidServicoDetalhe> MidServicoDetalheList
		{
			get
			{
				// Lazy empty list, so readers never see null.
				if (_MidServicoDetalheList == null)
				{
					_MidServicoDetalheList = new List<MidServicoDetalhe>();
				}
				return _MidServicoDetalheList;
			}
			set
			{
				// Raises PropertyChanged rather than the data-member events, and only when a
				// different collection object is assigned; adding to the existing list raises
				// nothing here.
				if (_MidServicoDetalheList != value)
				{
					_MidServicoDetalheList = value;
					this.RaisePropertyChanged("MidServicoDetalheList");
				}
			}
		}

		#endregion

		#endregion
	}
}
