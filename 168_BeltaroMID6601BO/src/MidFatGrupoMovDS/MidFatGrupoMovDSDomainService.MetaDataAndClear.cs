/*
 * Serves lookup lists, entity metadata and blank templates for the MidFatGrupoMov domain service.
 * Each lookup query builds an EntitySearch from an optional serialized search plus an optional
 * single property filter, and turns it into an Entity SQL filter string and parameters. That
 * filter, after any economic group restriction, is applied to the MID_CADASTRO or MID_NOTA set and
 * projected into a lookup type. GetMetaData reports which clear, paged-query and counting methods
 * serve each entity and how the entities nest. The Clear methods return that same nesting as blank
 * instances, and each Json-prefixed method forwards to its counterpart under different Query or
 * Invoke attributes.
 */
namespace Beltaro.MID6601.BO.MidFatGrupoMovDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Web;
    using System.Data.Objects;
    using Beltaro.Data;
    using Beltaro.Tools;


    public partial class MidFatGrupoMovDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        /// <summary>
        /// Returns emissor lookups from MID_CADASTRO. propertyName and serializedPropertyValue add
        /// one field comparison, and serializedEntitySearch carries any further criteria. Both can
        /// be empty, in which case every row is returned. The query is deferred and runs only when
        /// the caller enumerates it.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IQueryable<LookUpCadastroEmissor> GetLookUpCadastroEmissor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, a fresh search aimed at MID_CADASTRO is used; otherwise
            // the caller's search is deserialized as sent.
            Beltaro.Tools.EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? 
                new Beltaro.Tools.EntitySearch() { EdmEntityName = "MID_CADASTRO" } : 
                Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch));
            // Set after deserialization, so the lookup name always overrides whatever the caller
            // sent.
            entitySearch.EntityName = "LookUpCadastroEmissor";

			// The single-property filter needs both a name and a value; if either is missing,
			// propertyValue stays null and no comparison is added.
			object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? 
				null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue));
			if (!propertyValue.IsNullOrEmpty())
			{
				// A "&&" connective is inserted only when earlier expressions exist, so the filter
				// never starts with a dangling operator.
				if (entitySearch.Expressions.Count > 0)
				{
					entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));
				}
				entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
				// A string containing % becomes a Like match and anything else an equality; for
				// example "ACME%" gives Like, while 42 or "ACME" gives ==.
				entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && propertyValue.ToString().Contains("%") ? "Like" : "==")));
				entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", propertyValue));
			}
			
            // filter and parameters are filled by GetEntityQueryExpression below through ref and
            // by appending, using the Entity SQL alias "it".
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<Beltaro.Tools.EntitySearch> entitySearchList = new List<Beltaro.Tools.EntitySearch>();
                entitySearchList.Add(entitySearch);
                // The search is wrapped in a one-item list and rewritten against
                // LookUpCadastroEmissor before it is turned into the filter string and its
                // parameters.
                List<Beltaro.Tools.EntitySearch> entitySearchListExport = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Beltaro.MID6601.BO.MidFatGrupoMovDS.LookUpCadastroEmissor), true);
                ObjectContextExtensions.GetEntityQueryExpression(entitySearchListExport, ref filter, parameters, "", "it", 0);
            }
			// With no criteria at all, "true" keeps the Where call valid and matches every row.
			if (filter.IsNullOrEmpty())
			{
				filter = "true";
			}

            // The string form of Where applies the Entity SQL predicate, with parameters bound by
            // name from the list built above.
            ObjectQuery<Beltaro.MID6601.EDM.MID_CADASTRO> queryModel = ObjectContext.MID_CADASTRO.Where(filter, parameters.ToArray());

            // CnpjCpf and NomeFantasiaApelido come through the CADASTRO navigation, while
            // IdCadastro comes from the MID_CADASTRO row itself.
            var lookUpCadastroEmissor = queryModel.Select(entity => new
            {
                    entity,
                    entityAl1 = entity.CADASTRO
            })
            .Select(x => new LookUpCadastroEmissor { 
			
					CnpjCpf = x.entityAl1.CNPJ_CPF,
					IdCadastro = x.entity.ID_CADASTRO,
					NomeFantasiaApelido = x.entityAl1.NOME_FANTASIA_APELIDO 
			});

			return lookUpCadastroEmissor;
        }

        /// <summary>
        /// Json method to get LookUpMnotaItem. 
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMnotaItem> GetAllJsonLookUpMnotaItem()
        {
            // Same result as GetAllLookUpMnotaItem; only the HasSideEffects flag differs.
            return GetLookUpMnotaItem(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Return all entries for LookUpMnotaItem.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnotaItem> GetAllLookUpMnotaItem()
        {
            return GetLookUpMnotaItem(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Filters only by the caller's serialized EntitySearch, with no single-property
        /// comparison.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnotaItem> GetLookUpMnotaItemByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpMnotaItem(string.Empty, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Filters by one property only; a value containing % gives a Like match.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMnotaItem> GetJsonLookUpMnotaItem(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpMnotaItem(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// Builds the MID_NOTA lookup the same way as the emissor lookup, but also applies the
        /// economic group restriction before the query runs.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IQueryable<LookUpMnotaItem> GetLookUpMnotaItem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            Beltaro.Tools.EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? 
                new Beltaro.Tools.EntitySearch() { EdmEntityName = "MID_NOTA" } : 
                Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch));
            entitySearch.EntityName = "LookUpMnotaItem";

			object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? 
				null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue));
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
				{
					entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));
				}
				entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && propertyValue.ToString().Contains("%") ? "Like" : "==")));
				entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", propertyValue));
			}
			
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<Beltaro.Tools.EntitySearch> entitySearchList = new List<Beltaro.Tools.EntitySearch>();
                entitySearchList.Add(entitySearch);
                List<Beltaro.Tools.EntitySearch> entitySearchListExport = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Beltaro.MID6601.BO.MidFatGrupoMovDS.LookUpMnotaItem), true);
                ObjectContextExtensions.GetEntityQueryExpression(entitySearchListExport, ref filter, parameters, "", "it", 0);
            }
            // The economic group filter is computed for MID_NOTA through the
            // MNOTA_NFC_LISTA.TBC_GRUPO_ECONOMICO path, using the groups carried by the search.
            string econFilter = Beltaro.Business.Tools.BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_NOTA", "it.MNOTA_NFC_LISTA.TBC_GRUPO_ECONOMICO", entitySearch != null ? entitySearch.EconomicGroups : "");
            // A result of "true" means no restriction, so the filter is left unchanged.
            if (econFilter != "true")
            {
                // The existing filter is wrapped in parentheses so its own && terms cannot bind to
                // the group filter; for example "it.NF_SERIE == @p0" becomes "(it.NF_SERIE == @p0)
                // And " followed by the group filter. An empty filter is replaced by the group
                // filter alone.
                filter = (filter.IsNullOrEmpty() ? string.Empty : "(" + filter + ") And ") + econFilter;
            }

			// Reached only when neither the search nor the group filter produced a condition.
			if (filter.IsNullOrEmpty())
			{
				filter = "true";
			}

            ObjectQuery<Beltaro.MID6601.EDM.MID_NOTA> queryModel = ObjectContext.MID_NOTA.Where(filter, parameters.ToArray());

            // A direct projection of four columns of MID_NOTA, with no navigation involved.
            var lookUpMnotaItem = queryModel.Select(entity => new LookUpMnotaItem { 
			
					IdNota = entity.ID_NOTA, NfNumero = entity.NF_NUMERO, NfNumeroFinal = entity.NF_NUMERO_FINAL, NfSerie = entity.NF_SERIE 
			});

			return lookUpMnotaItem;
        }

        /// <summary>
        /// Same metadata as GetMetaData, exposed with HasSideEffects=false.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }
        
        /// <summary>
        /// Returns the metadata information of the entities of this service.
        /// </summary>
        /// <param name="entityName">The full name of the root entity.</param>
        /// <returns>Serialized list of entity reference information.</returns>
        [Invoke(HasSideEffects=true)]
        public string GetMetaData(string entityName)
        {
            // Stays empty, and serializes as an empty list, when entityName matches none of the
            // names below.
            List<Beltaro.Tools.BeltaroEntityReferenceInfo> entityReferenceInfo = new List<Beltaro.Tools.BeltaroEntityReferenceInfo>();

		// The four MidFatGrupoMov blocks share the same test, so that root name yields the whole
		// chain in order: MidFatGrupoMov, then Produto, Emissor and EmissorItem, each linked to
		// the previous one through ParentClassName.
		if (entityName.InList(new string[] { "Beltaro.MID6601.BO.MidFatGrupoMovDS.MidFatGrupoMov" }))
		{
			entityReferenceInfo.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo { ClassName = "MidFatGrupoMov", NameSpace = "Beltaro.MID6601.BO.MidFatGrupoMovDS", ParentClassName = null, DisplayName = "MidFatGrupoMov", ClearMethodName = "ClearMidFatGrupoMov", QueryMethodName = "GetPagedMidFatGrupoMov", CountingMethodName = "GetMidFatGrupoMovCounting", Properties = typeof(Beltaro.MID6601.BO.MidFatGrupoMovDS.MidFatGrupoMov).GetFunctionalPoints(false) });
		}
		if (entityName.InList(new string[] { "Beltaro.MID6601.BO.MidFatGrupoMovDS.MidFatGrupoMov" }))
		{
			entityReferenceInfo.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo { ClassName = "MidFatGrupoMovProduto", NameSpace = "Beltaro.MID6601.BO.MidFatGrupoMovDS", ParentClassName = "MidFatGrupoMov", DisplayName = "MidFatGrupoMovProduto", ClearMethodName = "ClearMidFatGrupoMovProduto", QueryMethodName = "GetPagedMidFatGrupoMovProduto", CountingMethodName = "GetMidFatGrupoMovProdutoCounting", Properties = typeof(Beltaro.MID6601.BO.MidFatGrupoMovDS.MidFatGrupoMovProduto).GetFunctionalPoints(false) });
		}
		if (entityName.InList(new string[] { "Beltaro.MID6601.BO.MidFatGrupoMovDS.MidFatGrupoMov" }))
		{
			entityReferenceInfo.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo { ClassName = "MidFatGrupoMovEmissor", NameSpace = "Beltaro.MID6601.BO.MidFatGrupoMovDS", ParentClassName = "MidFatGrupoMovProduto", DisplayName = "MidFatGrupoMovEmissor", ClearMethodName = "ClearMidFatGrupoMovEmissor", QueryMethodName = "GetPagedMidFatGrupoMovEmissor", CountingMethodName = "GetMidFatGrupoMovEmissorCounting", Properties = typeof(Beltaro.MID6601.BO.MidFatGrupoMovDS.MidFatGrupoMovEmissor).GetFunctionalPoints(false) });
		}
		if (entityName.InList(new string[] { "Beltaro.MID6601.BO.MidFatGrupoMovDS.MidFatGrupoMov" }))
		{
			entityReferenceInfo.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo { ClassName = "MidFatGrupoMovEmissorItem", NameSpace = "Beltaro.MID6601.BO.MidFatGrupoMovDS", ParentClassName = "MidFatGrupoMovEmissor", DisplayName = "MidFatGrupoMovEmissorItem", ClearMethodName = "ClearMidFatGrupoMovEmissorItem", QueryMethodName = "GetPagedMidFatGrupoMovEmissorItem", CountingMethodName = "GetMidFatGrupoMovEmissorItemCounting", Properties = typeof(Beltaro.MID6601.BO.MidFatGrupoMovDS.MidFatGrupoMovEmissorItem).GetFunctionalPoints(false) });
		}
		// MidCadastro and Notas each have a null parent and are reported only when their own full
		// name is requested.
		if (entityName.InList(new string[] { "Beltaro.MID6601.BO.MidFatGrupoMovDS.MidCadastro" }))
		{
			entityReferenceInfo.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo { ClassName = "MidCadastro", NameSpace = "Beltaro.MID6601.BO.MidFatGrupoMovDS", ParentClassName = null, DisplayName = "MidCadastro", ClearMethodName = "ClearMidCadastro", QueryMethodName = "GetPagedMidCadastro", CountingMethodName = "GetMidCadastroCounting", Properties = typeof(Beltaro.MID6601.BO.MidFatGrupoMovDS.MidCadastro).GetFunctionalPoints(false) });
		}
		if (entityName.InList(new string[] { "Beltaro.MID6601.BO.MidFatGrupoMovDS.Notas" }))
		{
			entityReferenceInfo.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo { ClassName = "Notas", NameSpace = "Beltaro.MID6601.BO.MidFatGrupoMovDS", ParentClassName = null, DisplayName = "Notas", ClearMethodName = "ClearNotas", QueryMethodName = "GetPagedNotas", CountingMethodName = "GetNotasCounting", Properties = typeof(Beltaro.MID6601.BO.MidFatGrupoMovDS.Notas).GetFunctionalPoints(false) });
		}

            // The list is serialized to a string, so the caller must deserialize it as a List of
            // BeltaroEntityReferenceInfo.
            return Beltaro.Tools.SerializationManager<List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(entityReferenceInfo);
        }

		/// <summary>
		/// Json variant of ClearMidFatGrupoMov; only the HasSideEffects flag differs.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IEnumerable<MidFatGrupoMov> ClearJsonMidFatGrupoMov()
		{
			return ClearMidFatGrupoMov();
		}

		/// <summary>
		/// Returns one blank MidFatGrupoMov whose Produto list holds one blank Produto, whose
		/// Emissor list holds one blank Emissor, which in turn holds one blank EmissorItem. This
		/// matches the chain reported by GetMetaData.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<MidFatGrupoMov> ClearMidFatGrupoMov()
		{
			List<MidFatGrupoMov> root = new List<MidFatGrupoMov>();
			root.Add(new MidFatGrupoMov());
			// Each child collection is assigned a List before the cast that follows, so the casts
			// to List are valid and the Add calls work.
			root[0].MidFatGrupoMovProdutoList = new List<MidFatGrupoMovProduto>();
			((List<MidFatGrupoMovProduto>)root[0].MidFatGrupoMovProdutoList).Add(new MidFatGrupoMovProduto());
			((List<MidFatGrupoMovProduto>)root[0].MidFatGrupoMovProdutoList)[0].MidFatGrupoMovEmissorList = new List<MidFatGrupoMovEmissor>();
			((List<MidFatGrupoMovEmissor>)((List<MidFatGrupoMovProduto>)root[0].MidFatGrupoMovProdutoList)[0].MidFatGrupoMovEmissorList).Add(new MidFatGrupoMovEmissor());
			((List<MidFatGrupoMovEmissor>)((List<MidFatGrupoMovProduto>)root[0].MidFatGrupoMovProdutoList)[0].MidFatGrupoMovEmissorList)[0].MidFatGrupoMovEmissorItemList = new List<MidFatGrupoMovEmissorItem>();
			((List<MidFatGrupoMovEmissorItem>)((List<MidFatGrupoMovEmissor>)((List<MidFatGrupoMovProduto>)root[0].MidFatGrupoMovProdutoList)[0].MidFatGrupoMovEmissorList)[0].MidFatGrupoMovEmissorItemList).Add(new MidFatGrupoMovEmissorItem());
			return root;
		}

		[Query(HasSideEffects = false)]
		public IEnumerable<MidFatGrupoMovProduto> ClearJsonMidFatGrupoMovProduto()
		{
			return ClearMidFatGrupoMovProduto();
		}

		/// <summary>
		/// One blank Produto with one Emissor holding one EmissorItem, which is the subtree below
		/// Produto in the metadata chain.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<MidFatGrupoMovProduto> ClearMidFatGrupoMovProduto()
		{
			List<MidFatGrupoMovProduto> root = new List<MidFatGrupoMovProduto>();
			root.Add(new MidFatGrupoMovProduto());
			root[0].MidFatGrupoMovEmissorList = new List<MidFatGrupoMovEmissor>();
			((List<MidFatGrupoMovEmissor>)root[0].MidFatGrupoMovEmissorList).Add(new MidFatGrupoMovEmissor());
			((List<MidFatGrupoMovEmissor>)root[0].MidFatGrupoMovEmissorList)[0].MidFatGrupoMovEmissorItemList = new List<MidFatGrupoMovEmissorItem>();
			((List<MidFatGrupoMovEmissorItem>)((List<MidFatGrupoMovEmissor>)root[0].MidFatGrupoMovEmissorList)[0].MidFatGrupoMovEmissorItemList).Add(new MidFatGrupoMovEmissorItem());
			return root;
		}

		[Query(HasSideEffects = false)]
		public IEnumerable<MidFatGrupoMovEmissor> ClearJsonMidFatGrupoMovEmissor()
		{
			return ClearMidFatGrupoMovEmissor();
		}

		/// <summary>
		/// One blank Emissor with a one-item EmissorItem list.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<MidFatGrupoMovEmissor> ClearMidFatGrupoMovEmissor()
		{
			List<MidFatGrupoMovEmissor> root = new List<MidFatGrupoMovEmissor>();
			root.Add(new MidFatGrupoMovEmissor());
			root[0].MidFatGrupoMovEmissorItemList = new List<MidFatGrupoMovEmissorItem>();
			((List<MidFatGrupoMovEmissorItem>)root[0].MidFatGrupoMovEmissorItemList).Add(new MidFatGrupoMovEmissorItem());
			return root;
		}

		[Query(HasSideEffects = false)]
		public IEnumerable<MidFatGrupoMovEmissorItem> ClearJsonMidFatGrupoMovEmissorItem()
		{
			return ClearMidFatGrupoMovEmissorItem();
		}

		/// <summary>
		/// EmissorItem is the leaf of the chain, so it has no child collection to fill.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<MidFatGrupoMovEmissorItem> ClearMidFatGrupoMovEmissorItem()
		{
			List<MidFatGrupoMovEmissorItem> root = new List<MidFatGrupoMovEmissorItem>();
			root.Add(new MidFatGrupoMovEmissorItem());
			return root;
		}

		[Query(HasSideEffects = false)]
		public IEnumerable<MidCadastro> ClearJsonMidCadastro()
		{
			return ClearMidCadastro();
		}

		/// <summary>
		/// MidCadastro has no children in the metadata, so a single blank instance is returned.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<MidCadastro> ClearMidCadastro()
		{
			List<MidCadastro> root = new List<MidCadastro>();
			root.Add(new MidCadastro());
			return root;
		}

		[Query(HasSideEffects = false)]
		public IEnumerable<Notas> ClearJsonNotas()
		{
			return ClearNotas();
		}

		/// <summary>
		/// Notas is also a standalone root with no children, so a single blank instance is
		/// returned.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<Notas> ClearNotas()
		{
			List<Notas> root = new List<Notas>();
			root.Add(new Notas());
			return root;
		}

        /// <summary>
        /// Both authorization attributes are applied to this entry point, and the call is forwarded
        /// unchanged to GetMidFatGrupoMov.
        /// </summary>
        [MidFatGrupoMovQueryCustomAuthorization()]
		[MidFatGrupoMovQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = false)]
		public IQueryable<MidFatGrupoMov> GetJsonMidFatGrupoMov()
		{
			return GetMidFatGrupoMov();
		}

        /// <summary>
        /// Same pattern as above, using the Produto authorization attributes.
        /// </summary>
        [MidFatGrupoMovProdutoQueryCustomAuthorization()]
		[MidFatGrupoMovProdutoQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = false)]
		public IQueryable<MidFatGrupoMovProduto> GetJsonMidFatGrupoMovProduto()
		{
			return GetMidFatGrupoMovProduto();
		}

        /// <summary>
        /// Same pattern as above, using the Emissor authorization attributes.
        /// </summary>
        [MidFatGrupoMovEmissorQueryCustomAuthorization()]
		[MidFatGrupoMovEmissorQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = false)]
		public IQueryable<MidFatGrupoMovEmissor> GetJsonMidFatGrupoMovEmissor()
		{
			return GetMidFatGrupoMovEmissor();
		}

        /// <summary>
        /// Same pattern as above, using the EmissorItem authorization attributes.
        /// </summary>
        [MidFatGrupoMovEmissorItemQueryCustomAuthorization()]
		[MidFatGrupoMovEmissorItemQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = false)]
		public IQueryable<MidFatGrupoMovEmissorItem> GetJsonMidFatGrupoMovEmissorItem()
		{
			return GetMidFatGrupoMovEmissorItem();
		}

        /// <summary>
        /// Uses the same authorization attributes as GetJsonMidFatGrupoMov but forwards to the
        /// NoAssociations query instead.
        /// </summary>
        [MidFatGrupoMovQueryCustomAuthorization()]
		[MidFatGrupoMovQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = false)]
		public IQueryable<MidFatGrupoMov> GetJsonMidFatGrupoMovNoAssociations()
		{
			return GetMidFatGrupoMovNoAssociations();
		}
    }

}
