/*
 * Answers searches over PosCep, Cliente, FidelidadeIxrano, ClienteEndereco, PosParametroLoja,
 * LjvLoja and LjvParametro through three kinds of entry point, and each of them turns its input
 * into a serialized search-definition string. The search-id queries read that string from the web
 * cache under a Guid key, which AddEntitySearchId stores and RemoveEntitySearchId deletes, so a
 * caller must store the definition first and then query by its id. The by-example queries build
 * the definition from a filled-in entity object, and the by-key methods build a single equality
 * search from the key values. Every path hands the string to the matching ByEntitySearch or
 * ByEntitySearchNoAssociations method with an empty second argument. GetExcludedFilters turns the
 * model's per-table lists of columns with filtering disabled into "Entity|Property" and
 * "Entity|TABLE.COLUMN" strings.
 */
namespace Beltaro.AppCliente.BV.Cliente
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.MobService.Service;
    using Beltaro.MobHelper;
    using System.Transactions;
    using System.Net.Http;
    using Beltaro.Entities;
    using Newtonsoft.Json.Linq;
    using System.Collections;
    using Beltaro.POSConector.BM;
    using Beltaro.Data;

    public partial class ClienteDomainService : DomainService, IDataServiceContext
    {
        // Preenche desciption, id, TipoDado de lojas
        [Ignore]
        public IQueryable<LjvParametro> GetLjvParametroNoAssociations()
        {
            // Projects every LJV_PARAMETRO row into a new LjvParametro with no where clause. The
            // query is deferred, so nothing reaches the database until the result is enumerated.
            // Only these five scalar columns are copied, so every other member of the returned
            // objects keeps its default value.
            IQueryable<LjvParametro> query = from l in DbContext.LJV_PARAMETRO
                               select new LjvParametro
                               {
                                   DescParametro = l.DESC_PARAMETRO,
                                   IdParametro = l.ID_PARAMETRO,
                                   LxDatatypeParametro = l.LX_DATATYPE_PARAMETRO,
                                   TituloParametro = l.TITULO_PARAMETRO,
                                   ValorParametro = l.VALOR_PARAMETRO
                               };
            return query;
        }

        // Pega filtros desabilitados das entidades
        private List<string> GetExcludedFilters()
        {
            // Collects the excluded filters in the order the tables and columns are checked below.
            // It starts empty, so a model with no disabled filters yields an empty list and never
            // null.
            List<string> excludedFilters = new List<string>();

            // This one variable is reused for each table below; every call to
            // GetFilteringDisabledList replaces the previous table's list before it is tested.
            string[] filteringDisabledList = null;

            // Asks the entity model which POS_CEP columns have filtering disabled. Entries are
            // matched below as whole "TABLE.COLUMN" strings with exact, case-sensitive comparison.
            filteringDisabledList = this.GetEDM().GetFilteringDisabledList("POS_CEP");

            // An empty list skips every column check for this table, so none of its filters are
            // excluded.
            if (filteringDisabledList.Length > 0)
            {
                /* Ignore the current entity's filters */
                /* PosCep */
                if (Array.Exists<string>(filteringDisabledList, element => element == "POS_CEP.BAIRRO"))
                {
                    // Each disabled column adds two entries, one keyed by entity and property name
                    // and one keyed by entity and the raw TABLE.COLUMN name, so a filter written
                    // in either form can be matched against this list.
                    excludedFilters.Add("PosCep|Bairro");
                    excludedFilters.Add("PosCep|POS_CEP.BAIRRO");
                }

                if (Array.Exists<string>(filteringDisabledList, element => element == "POS_CEP.CEP"))
                {
                    excludedFilters.Add("PosCep|Cep");
                    excludedFilters.Add("PosCep|POS_CEP.CEP");
                }

                if (Array.Exists<string>(filteringDisabledList, element => element == "POS_CEP.LOCALIDADE"))
                {
                    // The property name does not always mirror the column name. For example,
                    // "POS_CEP.LOCALIDADE" in the model list adds "PosCep|Municipio" and
                    // "PosCep|POS_CEP.LOCALIDADE".
                    excludedFilters.Add("PosCep|Municipio");
                    excludedFilters.Add("PosCep|POS_CEP.LOCALIDADE");
                }

                if (Array.Exists<string>(filteringDisabledList, element => element == "POS_CEP.LOGRADOURO"))
                {
                    excludedFilters.Add("PosCep|Logradouro");
                    excludedFilters.Add("PosCep|POS_CEP.LOGRADOURO");
                }

                if (Array.Exists<string>(filteringDisabledList, element => element == "POS_CEP.TIPO_LOGRADOURO"))
                {
                    // Here too the property differs from the column: TIPO_LOGRADOURO maps to the
                    // LxTipoLogradouroName property, so a rename on either side needs this pair
                    // kept in step.
                    excludedFilters.Add("PosCep|LxTipoLogradouroName");
                    excludedFilters.Add("PosCep|POS_CEP.TIPO_LOGRADOURO");
                }

                if (Array.Exists<string>(filteringDisabledList, element => element == "POS_CEP.UF"))
                {
                    excludedFilters.Add("PosCep|Uf");
                    excludedFilters.Add("PosCep|POS_CEP.UF");
                }

                if (Array.Exists<string>(filteringDisabledList, element => element == "POS_CEP.COMPLEMENTO"))
                {
                    excludedFilters.Add("PosCep|Complemento");
                    excludedFilters.Add("PosCep|POS_CEP.COMPLEMENTO");
                }
            }

            // Same pattern for the second table. Only POS_CEP, POS_PARAMETRO_LOJA, LJV_LOJA and
            // LJV_PARAMETRO are consulted here; Cliente, FidelidadeIxrano and ClienteEndereco
            // columns never produce entries.
            filteringDisabledList = this.GetEDM().GetFilteringDisabledList("POS_PARAMETRO_LOJA");

            if (filteringDisabledList.Length > 0)
            {
                /* Ignore the current entity's filters */
                /* PosParametroLoja */
                if (Array.Exists<string>(filteringDisabledList, element => element == "POS_PARAMETRO_LOJA.COD_LOJA"))
                {
                    // A column that is disabled adds the property form first and the TABLE.COLUMN
                    // form second, the same order used for every table.
                    excludedFilters.Add("PosParametroLoja|CodLoja");
                    excludedFilters.Add("PosParametroLoja|POS_PARAMETRO_LOJA.COD_LOJA");
                }

                if (Array.Exists<string>(filteringDisabledList, element => element == "POS_PARAMETRO_LOJA.ID_PARAMETRO"))
                {
                    excludedFilters.Add("PosParametroLoja|IdParametro");
                    excludedFilters.Add("PosParametroLoja|POS_PARAMETRO_LOJA.ID_PARAMETRO");
                }

                if (Array.Exists<string>(filteringDisabledList, element => element == "POS_PARAMETRO_LOJA.PARAMETRO"))
                {
                    excludedFilters.Add("PosParametroLoja|Parametro");
                    excludedFilters.Add("PosParametroLoja|POS_PARAMETRO_LOJA.PARAMETRO");
                }

                if (Array.Exists<string>(filteringDisabledList, element => element == "POS_PARAMETRO_LOJA.VALOR_PARAMETRO"))
                {
                    excludedFilters.Add("PosParametroLoja|ValorParametro");
                    excludedFilters.Add("PosParametroLoja|POS_PARAMETRO_LOJA.VALOR_PARAMETRO");
                }
            }

            // LJV_LOJA is checked for three columns only. A disabled column of that table outside
            // these three adds nothing to the list.
            filteringDisabledList = this.GetEDM().GetFilteringDisabledList("LJV_LOJA");

            if (filteringDisabledList.Length > 0)
            {
                /* Ignore the current entity's filters */
                /* LjvLoja */
                if (Array.Exists<string>(filteringDisabledList, element => element == "LJV_LOJA.COD_BANDEIRA_REDE"))
                {
                    excludedFilters.Add("LjvLoja|CodBandeiraRede");
                    excludedFilters.Add("LjvLoja|LJV_LOJA.COD_BANDEIRA_REDE");
                }

                if (Array.Exists<string>(filteringDisabledList, element => element == "LJV_LOJA.ID_BANDEIRA_REDE"))
                {
                    excludedFilters.Add("LjvLoja|IdBandeiraRede");
                    excludedFilters.Add("LjvLoja|LJV_LOJA.ID_BANDEIRA_REDE");
                }

                if (Array.Exists<string>(filteringDisabledList, element => element == "LJV_LOJA.ID_LOJA"))
                {
                    excludedFilters.Add("LjvLoja|IdLoja");
                    excludedFilters.Add("LjvLoja|LJV_LOJA.ID_LOJA");
                }
            }

            // LJV_PARAMETRO is checked for the same five columns that
            // GetLjvParametroNoAssociations projects.
            filteringDisabledList = this.GetEDM().GetFilteringDisabledList("LJV_PARAMETRO");

            if (filteringDisabledList.Length > 0)
            {
                /* Ignore the current entity's filters */
                /* LjvParametro */
                if (Array.Exists<string>(filteringDisabledList, element => element == "LJV_PARAMETRO.DESC_PARAMETRO"))
                {
                    excludedFilters.Add("LjvParametro|DescParametro");
                    excludedFilters.Add("LjvParametro|LJV_PARAMETRO.DESC_PARAMETRO");
                }

                if (Array.Exists<string>(filteringDisabledList, element => element == "LJV_PARAMETRO.ID_PARAMETRO"))
                {
                    excludedFilters.Add("LjvParametro|IdParametro");
                    excludedFilters.Add("LjvParametro|LJV_PARAMETRO.ID_PARAMETRO");
                }

                if (Array.Exists<string>(filteringDisabledList, element => element == "LJV_PARAMETRO.LX_DATATYPE_PARAMETRO"))
                {
                    excludedFilters.Add("LjvParametro|LxDatatypeParametro");
                    excludedFilters.Add("LjvParametro|LJV_PARAMETRO.LX_DATATYPE_PARAMETRO");
                }

                if (Array.Exists<string>(filteringDisabledList, element => element == "LJV_PARAMETRO.TITULO_PARAMETRO"))
                {
                    excludedFilters.Add("LjvParametro|TituloParametro");
                    excludedFilters.Add("LjvParametro|LJV_PARAMETRO.TITULO_PARAMETRO");
                }

                if (Array.Exists<string>(filteringDisabledList, element => element == "LJV_PARAMETRO.VALOR_PARAMETRO"))
                {
                    excludedFilters.Add("LjvParametro|ValorParametro");
                    excludedFilters.Add("LjvParametro|LJV_PARAMETRO.VALOR_PARAMETRO");
                }
            }

            // The list may hold duplicates only if the model list repeats an entry, because each
            // column check runs once per table.
            return excludedFilters;
        }

        /// <summary>
        /// Stores a search definition under a Guid so that the ById queries below can fetch it
        /// later by the same id.
        /// </summary>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The key is the Guid's default string form, the same form that RemoveEntitySearchId
            // and the ById queries use, so all three address the same entry. The value 8 is passed
            // through to the cache helper as given.
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Deletes the cached definition. After this, a ById query with this Guid gets no
            // string from the cache.
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Query(HasSideEffects = false)]
        public IQueryable<PosCep> GetPosCepByEntitySearchId(Guid entitySearchId)
        {
            // Reads the definition stored by AddEntitySearchId. The `as string` cast leaves
            // searchDefinition null whenever the cached value is not a string.
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            
            // The empty second argument is passed by every entry point in this file. The PosCep
            // search methods return IQueryable, so callers can keep composing the query.
            return this.GetPosCepByEntitySearch(searchDefinition, "");
        }

        [Query(HasSideEffects = false)]
        public IQueryable<PosCep> GetPosCepByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            
            // Same lookup as above, but it forwards to the NoAssociations variant of the PosCep
            // search.
            return this.GetPosCepByEntitySearchNoAssociations(searchDefinition, "");
        }

        /// <summary>
        /// Unlike the PosCep, PosParametroLoja, LjvLoja and LjvParametro queries, the Cliente,
        /// FidelidadeIxrano and ClienteEndereco queries are declared IEnumerable. Any LINQ operator
        /// a caller chains on this return type binds to Enumerable and runs in memory.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<Cliente> GetClienteByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            
            // Forwards the cached definition unchanged; a null definition reaches
            // GetClienteByEntitySearch as null.
            return this.GetClienteByEntitySearch(searchDefinition, "");
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<FidelidadeIxrano> GetFidelidadeIxranoByEntitySearchId(Guid entitySearchId)
        {
            // Same cache-then-forward pattern, keyed by the same Guid string form.
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            
            return this.GetFidelidadeIxranoByEntitySearch(searchDefinition, "");
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<ClienteEndereco> GetClienteEnderecoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            
            return this.GetClienteEnderecoByEntitySearch(searchDefinition, "");
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<Cliente> GetClienteByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            
            // The NoAssociations variants are also what the ByKey methods below use to fetch
            // single rows.
            return this.GetClienteByEntitySearchNoAssociations(searchDefinition, "");
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<FidelidadeIxrano> GetFidelidadeIxranoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            
            return this.GetFidelidadeIxranoByEntitySearchNoAssociations(searchDefinition, "");
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<ClienteEndereco> GetClienteEnderecoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            
            return this.GetClienteEnderecoByEntitySearchNoAssociations(searchDefinition, "");
        }

        [Query(HasSideEffects = false)]
        public IQueryable<PosParametroLoja> GetPosParametroLojaByEntitySearchId(Guid entitySearchId)
        {
            // PosParametroLoja follows the IQueryable pattern, like PosCep.
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            
            return this.GetPosParametroLojaByEntitySearch(searchDefinition, "");
        }

        [Query(HasSideEffects = false)]
        public IQueryable<PosParametroLoja> GetPosParametroLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            
            return this.GetPosParametroLojaByEntitySearchNoAssociations(searchDefinition, "");
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LjvLoja> GetLjvLojaByEntitySearchId(Guid entitySearchId)
        {
            // Same pattern for LjvLoja, reading the definition stored under this Guid.
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            
            return this.GetLjvLojaByEntitySearch(searchDefinition, "");
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LjvLoja> GetLjvLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            
            return this.GetLjvLojaByEntitySearchNoAssociations(searchDefinition, "");
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LjvParametro> GetLjvParametroByEntitySearchId(Guid entitySearchId)
        {
            // Same pattern for LjvParametro, reading the definition stored under this Guid.
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            
            return this.GetLjvParametroByEntitySearch(searchDefinition, "");
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LjvParametro> GetLjvParametroByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            
            return this.GetLjvParametroByEntitySearchNoAssociations(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<PosCep> GetPosCepByExample(PosCep entity)
        {
            // Builds the search list from the values held in the example entity, so the caller
            // passes an object instead of writing a definition.
            List<EntitySearch> searchs = EntitySearch.ReadQueryFromEntityObject(entity);

            // Serializing here produces the same string format that the ById queries read from the
            // cache, so both routes end in the same search method.
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchs);

            return this.GetPosCepByEntitySearch(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<PosCep> GetPosCepByExampleNoAssociations(PosCep entity)
        {
            // Identical to GetPosCepByExample except for the NoAssociations target.
            List<EntitySearch> searchs = EntitySearch.ReadQueryFromEntityObject(entity);

            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchs);

            return this.GetPosCepByEntitySearchNoAssociations(searchDefinition, "");
        }

        [Ignore]
        public IEnumerable<Cliente> GetClienteByExample(Cliente entity)
        {
            // The same example-to-definition conversion, applied to a Cliente instance.
            List<EntitySearch> searchs = EntitySearch.ReadQueryFromEntityObject(entity);

            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchs);

            return this.GetClienteByEntitySearch(searchDefinition, "");
        }

        [Ignore]
        public IEnumerable<FidelidadeIxrano> GetFidelidadeIxranoByExample(FidelidadeIxrano entity)
        {
            // The same conversion for FidelidadeIxrano; the result is IEnumerable, like the
            // Cliente queries.
            List<EntitySearch> searchs = EntitySearch.ReadQueryFromEntityObject(entity);

            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchs);

            return this.GetFidelidadeIxranoByEntitySearch(searchDefinition, "");
        }

        [Ignore]
        public IEnumerable<ClienteEndereco> GetClienteEnderecoByExample(ClienteEndereco entity)
        {
            // The same conversion for ClienteEndereco.
            List<EntitySearch> searchs = EntitySearch.ReadQueryFromEntityObject(entity);

            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchs);

            return this.GetClienteEnderecoByEntitySearch(searchDefinition, "");
        }

        [Ignore]
        public IEnumerable<Cliente> GetClienteByExampleNoAssociations(Cliente entity)
        {
            List<EntitySearch> searchs = EntitySearch.ReadQueryFromEntityObject(entity);

            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchs);

            return this.GetClienteByEntitySearchNoAssociations(searchDefinition, "");
        }

        [Ignore]
        public IEnumerable<FidelidadeIxrano> GetFidelidadeIxranoByExampleNoAssociations(FidelidadeIxrano entity)
        {
            List<EntitySearch> searchs = EntitySearch.ReadQueryFromEntityObject(entity);

            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchs);

            return this.GetFidelidadeIxranoByEntitySearchNoAssociations(searchDefinition, "");
        }

        [Ignore]
        public IEnumerable<ClienteEndereco> GetClienteEnderecoByExampleNoAssociations(ClienteEndereco entity)
        {
            List<EntitySearch> searchs = EntitySearch.ReadQueryFromEntityObject(entity);

            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchs);

            return this.GetClienteEnderecoByEntitySearchNoAssociations(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<PosParametroLoja> GetPosParametroLojaByExample(PosParametroLoja entity)
        {
            // The same conversion for PosParametroLoja, which keeps the IQueryable return type.
            List<EntitySearch> searchs = EntitySearch.ReadQueryFromEntityObject(entity);

            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchs);

            return this.GetPosParametroLojaByEntitySearch(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<PosParametroLoja> GetPosParametroLojaByExampleNoAssociations(PosParametroLoja entity)
        {
            List<EntitySearch> searchs = EntitySearch.ReadQueryFromEntityObject(entity);

            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchs);

            return this.GetPosParametroLojaByEntitySearchNoAssociations(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<LjvLoja> GetLjvLojaByExample(LjvLoja entity)
        {
            // The same conversion for LjvLoja.
            List<EntitySearch> searchs = EntitySearch.ReadQueryFromEntityObject(entity);

            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchs);

            return this.GetLjvLojaByEntitySearch(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<LjvLoja> GetLjvLojaByExampleNoAssociations(LjvLoja entity)
        {
            List<EntitySearch> searchs = EntitySearch.ReadQueryFromEntityObject(entity);

            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchs);

            return this.GetLjvLojaByEntitySearchNoAssociations(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<LjvParametro> GetLjvParametroByExample(LjvParametro entity)
        {
            // The same conversion for LjvParametro.
            List<EntitySearch> searchs = EntitySearch.ReadQueryFromEntityObject(entity);

            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchs);

            return this.GetLjvParametroByEntitySearch(searchDefinition, "");
        }

        [Ignore]
        public IQueryable<LjvParametro> GetLjvParametroByExampleNoAssociations(LjvParametro entity)
        {
            List<EntitySearch> searchs = EntitySearch.ReadQueryFromEntityObject(entity);

            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchs);

            return this.GetLjvParametroByEntitySearchNoAssociations(searchDefinition, "");
        }

        [Ignore]
        public Cliente GetClienteByKey(string codigoPfj)
        {
            // Builds a one-entry search list by hand instead of reading an example entity, so only
            // the key field is constrained.
            List<EntitySearch> searchs = new List<EntitySearch>();
            EntitySearch search;
            search = new EntitySearch("Cliente");
            // Each expression is added in Field, Operator, Value order; here the sequence reads
            // CodigoPfj == codigoPfj.
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "CodigoPfj"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, codigoPfj));

            searchs.Add(search);

            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchs);

            // Select(r => r) passes rows through unchanged. FirstOrDefault returns the first
            // match, or null when no Cliente has this code.
            return GetClienteByEntitySearchNoAssociations(searchDefinition, "").Select(r => r).FirstOrDefault();
        }

        [Ignore]
        public FidelidadeIxrano GetFidelidadeIxranoByKey(string cnpjCpf, DateTime dataOcorrencia)
        {
            List<EntitySearch> searchs = new List<EntitySearch>();
            EntitySearch search;
            // The key has two parts, so the expression list holds two comparisons joined by a
            // condition.
            search = new EntitySearch("FidelidadeIxrano");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "CnpjCpf"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, cnpjCpf));
            // The "&&" condition sits between the two Field/Operator/Value triples. For example, a
            // given document and date yields CnpjCpf == document && DataOcorrencia == date.
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "DataOcorrencia"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The DateTime is added as an object, not as a string, just as the int keys below are.
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, dataOcorrencia));

            searchs.Add(search);

            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchs);

            // Returns null when no row matches both values, and the first row yielded otherwise.
            return GetFidelidadeIxranoByEntitySearchNoAssociations(searchDefinition, "").Select(r => r).FirstOrDefault();
        }

        [Ignore]
        public PosParametroLoja GetPosParametroLojaByKey(int idParametro)
        {
            List<EntitySearch> searchs = new List<EntitySearch>();
            EntitySearch search;
            search = new EntitySearch("PosParametroLoja");
            // Only IdParametro is constrained, so the search reads IdParametro == idParametro and
            // no other column of PosParametroLoja is checked.
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdParametro"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idParametro));

            searchs.Add(search);

            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchs);

            // When several rows share this IdParametro, the one returned is whichever comes first
            // in the order the query yields them.
            return GetPosParametroLojaByEntitySearchNoAssociations(searchDefinition, "").Select(r => r).FirstOrDefault();
        }

        [Ignore]
        public LjvLoja GetLjvLojaByKey(int idLoja)
        {
            List<EntitySearch> searchs = new List<EntitySearch>();
            EntitySearch search;
            search = new EntitySearch("LjvLoja");
            // The single expression reads IdLoja == idLoja, with the int passed as the value.
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLoja"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLoja));

            searchs.Add(search);

            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchs);

            // Returns the matching LjvLoja without associations, or null when no row has this
            // IdLoja.
            return GetLjvLojaByEntitySearchNoAssociations(searchDefinition, "").Select(r => r).FirstOrDefault();
        }
    }
}
