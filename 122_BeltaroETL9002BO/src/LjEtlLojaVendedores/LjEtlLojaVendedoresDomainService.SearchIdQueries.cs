/*
 * Exposes read queries over the vendor records of the POS9522 entity context, as one part of a
 * partial domain service. A client first stores a serialized search definition in the web cache
 * under a GUID with AddEntitySearchId. It then calls one of the ById queries, which read that
 * string back and hand it to the matching ByEntitySearch method. The ByExample methods build the
 * same kind of definition from a filled-in entity, serialize it and delegate in the same way.
 * GetWEtlLojaVendedoresNoAssociations instead projects every W_ETL_LOJA_VENDEDORES row directly
 * into a WEtlLojaVendedores object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9522.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendedores
{
    using POS9522 = Beltaro.POS9522.EDM.POS9522;
    [LjEtlLojaVendedoresDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaVendedoresDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    public partial class LjEtlLojaVendedoresDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext { 

        /// <summary>
        /// WEtlLojaVendedoresNoAssociations for support AutoComplete
        /// </summary>
        /// <returns></returns>
        [WEtlLojaVendedoresQueryCustomAuthorization]
        [Query(HasSideEffects=true)]
        public IQueryable<WEtlLojaVendedores> GetWEtlLojaVendedoresNoAssociations() {

            // The Select builds the projection inside the IQueryable, so no rows are read until
            // the caller enumerates the result. FiltroRep and TabelaRep are added to each object
            // as constants plus the key. For example, a row whose VENDEDOR is 12 gets FiltroRep
            // "VENDEDOR=12" and TabelaRep "LOJA_VENDEDORES".
            var query = ObjectContext.W_ETL_LOJA_VENDEDORES.Select(
                entity => new WEtlLojaVendedores {                    
                    AcessoGerencial = entity.ACESSO_GERENCIAL,
                    Cep = entity.CEP,
                    Checksum = entity.CHECKSUM,
                    Cidade = entity.CIDADE,
                    CodigoFilial = entity.CODIGO_FILIAL,
                    Comissao = entity.COMISSAO,
                    ComissaoClienteAusente = entity.COMISSAO_CLIENTE_AUSENTE,
                    Complemento = entity.COMPLEMENTO,
                    Cpf = entity.CPF,
                    DataAtivacao = entity.DATA_ATIVACAO,
                    DataDesativacao = entity.DATA_DESATIVACAO,
                    DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                    DescCargo = entity.DESC_CARGO,
                    Endereco = entity.ENDERECO,
                    Gerente = entity.GERENTE,
                    IdPerfil = entity.ID_PERFIL,
                    NomeVendedor = entity.NOME_VENDEDOR,
                    OperaCaixa = entity.OPERA_CAIXA,
                    Rg = entity.RG,
                    Senha = entity.SENHA,
                    Telefone = entity.TELEFONE,
                    Uf = entity.UF,
                    Vendedor = entity.VENDEDOR,
                    VendedorApelido = entity.VENDEDOR_APELIDO,
                    FiltroRep = "VENDEDOR=" + entity.VENDEDOR,
                    TabelaRep = "LOJA_VENDEDORES"
                });

            // The query is passed by ref, so OnSearching may swap in a different query, and that
            // one is what gets returned. The list of searches passed here is empty.
            WEtlLojaVendedores.OnSearching(ref query, true, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());

            // The result is still unexecuted, so callers can compose further filters before it
            // runs.
            return query;
        }

        #region Control of Case Sensitive Queries 

        /// <summary>
        /// Add search cache indexed by entity search id
        /// </summary>
        /// <param name="entitySearchId"></param>
        /// <param name="searchDefinition"></param>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition) {

            // The GUID's string form is the cache key, so the ById queries must use the same GUID
            // to find this definition. The 8 is passed unchanged to AddWebCache.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Remove search cache indexed by entity search id
        /// </summary>
        /// <param name="entitySearchId"></param>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId) {

            // After removal, any ById query using this GUID gets null from the cache lookup.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Expects AddEntitySearchId to have stored a definition under this GUID first.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendedores> GetLojaVendedoresByEntitySearchId(Guid entitySearchId) {
            // The "as string" cast gives null when the key is missing or the cached value is not a
            // string. That null is passed on unchanged.
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendedoresByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// This follows the same cache lookup as above but delegates to the NoAssociations variant.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendedores> GetLojaVendedoresByEntitySearchIdNoAssociations(Guid entitySearchId) {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendedoresByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// This is the cache lookup for the WEtlLojaVendedores view, delegating to its
        /// ByEntitySearch method.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<WEtlLojaVendedores> GetWEtlLojaVendedoresByEntitySearchId(Guid entitySearchId) {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetWEtlLojaVendedoresByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// This is the same as above, routed to the WEtlLojaVendedores NoAssociations search.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<WEtlLojaVendedores> GetWEtlLojaVendedoresByEntitySearchIdNoAssociations(Guid entitySearchId) {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetWEtlLojaVendedoresByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Ignore keeps this method off the exposed domain operations, so it can only be called
        /// from server code.
        /// </summary>
        [Ignore()]
        public IEnumerable<LojaVendedores> GetLojaVendedoresByExample(LojaVendedores entity) {
            // The example entity's property values are read into a list of EntitySearch criteria.
            // That list is serialized into the same string form the cache holds, so the
            // string-based search can be reused.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLojaVendedoresByEntitySearch(searchDefinition);
        }
        /// <summary>
        /// This builds the same criteria from the example entity but runs the NoAssociations
        /// search.
        /// </summary>
        [Ignore()]
        public IEnumerable<LojaVendedores> GetLojaVendedoresByExampleNoAssociations(LojaVendedores entity) {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLojaVendedoresByEntitySearchNoAssociations(searchDefinition);
        }
        /// <summary>
        /// This is the by-example search for WEtlLojaVendedores, built the same way.
        /// </summary>
        [Ignore()]
        public IEnumerable<WEtlLojaVendedores> GetWEtlLojaVendedoresByExample(WEtlLojaVendedores entity) {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetWEtlLojaVendedoresByEntitySearch(searchDefinition);
        }
        /// <summary>
        /// This is the by-example search for WEtlLojaVendedores that uses the NoAssociations
        /// variant.
        /// </summary>
        [Ignore()]
        public IEnumerable<WEtlLojaVendedores> GetWEtlLojaVendedoresByExampleNoAssociations(WEtlLojaVendedores entity) {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetWEtlLojaVendedoresByEntitySearchNoAssociations(searchDefinition);
        }
        #endregion

        #region JsonStores
        /// <summary>
        /// It returns the same query as GetLojaVendedoresByEntitySearch. It differs only in being
        /// marked without side effects and in carrying the LojaVendedores query authorization
        /// attribute.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaVendedoresQueryCustomAuthorization]
        public IQueryable<LojaVendedores> GetJsonLojaVendedoresByEntitySearch(string serializedEntitySearch) {
            return GetLojaVendedoresByEntitySearch(serializedEntitySearch);
        }
        #endregion
    }
}
