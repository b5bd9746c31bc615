/*
 * Serves seller records (lojas vendedores) as queries. One query reads W_ETL_LOJA_VENDEDORES
 * through an authorization gate and projects it into WEtlLojaVendedores, adding replication filter
 * and table fields. A caller can store a serialized search definition in the web cache under a
 * Guid with AddEntitySearchId. The ...ByEntitySearchId queries then read it back and hand it to
 * the matching ByEntitySearch query, so the entry must be added before those queries run and
 * removed afterwards with RemoveEntitySearchId. The ByExample methods build the same serialized
 * search from an example entity and reuse those ByEntitySearch queries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9531.EDM;
using SolsaDex.EDM;
using Beltaro.Tools;
namespace Beltaro.ETL9001.BO.LjEtlLojaVendedores
{
    // Implements application logic using the POS9531 context.
    public partial class LjEtlLojaVendedoresDomainService
    {
        [WEtlLojaVendedoresQueryCustomAuthorization]
        [WEtlLojaVendedoresQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<WEtlLojaVendedores> GetWEtlLojaVendedoresNoAssociations()
        {
            // The manual check runs only while IsSecure is false. It also runs when the
            // authorization or service context is missing, or when the current operation is
            // neither of the two listed names. Each name is wrapped in commas so that only a whole
            // name matches: a shorter name that merely occurs inside a listed one does not.
            if(!IsSecure
                && (AuthorizationContext == null
                        || ServiceContext == null || ServiceContext.Operation == null
                        || !",GetWEtlLojaVendedoresNoAssociations,GetJsonWEtlLojaVendedoresNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                // Any result other than Allowed is turned into a DomainException that carries the
                // result's error message, so the query is never built for an unauthorized caller.
                AuthorizationResult customAuthResult = new WEtlLojaVendedoresQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if(customAuthResult != AuthorizationResult.Allowed)
                    throw new DomainException(customAuthResult.ErrorMessage);
                // Setting IsSecure lets later calls on this same service instance skip the check.
                IsSecure = true;
            }
            ObjectSet<W_ETL_LOJA_VENDEDORES> w_etl_loja_vendedores= this.ObjectContext.W_ETL_LOJA_VENDEDORES;
            // The projection is deferred, so Entity Framework composes it into SQL only when the
            // query is enumerated. FiltroRep is built per row from VENDEDOR: a VENDEDOR of "012"
            // gives "VENDEDOR=012". TabelaRep is the same constant for every row.
            IQueryable<WEtlLojaVendedores> result
                = w_etl_loja_vendedores.Select(entity0 =>         new WEtlLojaVendedores ()
                    {
                        AcessoGerencial = entity0.ACESSO_GERENCIAL,
                        Cep = entity0.CEP,
                        Checksum = entity0.CHECKSUM,
                        Cidade = entity0.CIDADE,
                        CodigoFilial = entity0.CODIGO_FILIAL,
                        Comissao = entity0.COMISSAO,
                        ComissaoClienteAusente = entity0.COMISSAO_CLIENTE_AUSENTE,
                        Complemento = entity0.COMPLEMENTO,
                        Cpf = entity0.CPF,
                        DataAtivacao = entity0.DATA_ATIVACAO,
                        DataDesativacao = entity0.DATA_DESATIVACAO,
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                        DescCargo = entity0.DESC_CARGO,
                        Email = entity0.EMAIL,
                        Empresa = entity0.EMPRESA,
                        Endereco = entity0.ENDERECO,
                        Gerente = entity0.GERENTE,
                        IdPerfil = entity0.ID_PERFIL,
                        IdVendedor = entity0.ID_VENDEDOR,
                        LxStatusVendedor = entity0.LX_STATUS_VENDEDOR,
                        NomeVendedor = entity0.NOME_VENDEDOR,
                        OperaCaixa = entity0.OPERA_CAIXA,
                        Rg = entity0.RG,
                        Senha = entity0.SENHA,
                        Telefone = entity0.TELEFONE,
                        Uf = entity0.UF,
                        Vendedor = entity0.VENDEDOR,
                        VendedorApelido = entity0.VENDEDOR_APELIDO,
                        FiltroRep = "VENDEDOR=" + entity0.VENDEDOR,
                        TabelaRep = "LOJA_VENDEDORES"
                    });
            // Because result is passed by ref, OnSearching can replace the query, and the method
            // returns whatever query it leaves behind.
            WEtlLojaVendedores.OnSearching(ref result, true, null);
            return result;
        }
        
        /// <summary>
        /// The Guid's string form is the cache key, so a later ...ByEntitySearchId call with the
        /// same Guid finds this definition.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Use WebCache which is shared between web servers as well as among the client applications
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
        /// <summary>
        /// After removal, the ...ByEntitySearchId queries no longer find a definition for this
        /// Guid.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Use WebCache which is shared between web servers as well as among the client applications
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// The cached value goes through an as cast, so a value that is not a string becomes null
        /// before it is passed on.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendedores> GetLojaVendedoresByEntitySearchId(Guid entitySearchId)
        {
            // Use WebCache which is shared between web servers as well as among the client applications
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // Filtering and shaping are left entirely to GetLojaVendedoresByEntitySearch.
            return this.GetLojaVendedoresByEntitySearch(serializedEntitySearch);
        }
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendedores> GetLojaVendedoresByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Use WebCache which is shared between web servers as well as among the client applications
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            // Same lookup as above, but routed to the NoAssociations query.
            return this.GetLojaVendedoresByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<WEtlLojaVendedores> GetWEtlLojaVendedoresByEntitySearchId(Guid entitySearchId)
        {
            // Use WebCache which is shared between web servers as well as among the client applications
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // Delegates to the WEtlLojaVendedores search with the string read from the cache.
            return this.GetWEtlLojaVendedoresByEntitySearch(serializedEntitySearch);
        }
        [Query(HasSideEffects = true)]
        public IQueryable<WEtlLojaVendedores> GetWEtlLojaVendedoresByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Use WebCache which is shared between web servers as well as among the client applications
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            // Delegates to the NoAssociations WEtlLojaVendedores search.
            return this.GetWEtlLojaVendedoresByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Marked Ignore, so it is not exposed as a domain operation; it can only be called from
        /// server code.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaVendedores> GetLojaVendedoresByExample(LojaVendedores entity)
        {
            // The example entity is converted into a list of EntitySearch criteria, then
            // serialized. This lets it take the same string path as a cached search definition.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetLojaVendedoresByEntitySearch(serializedEntitySearch);
        }


        [Ignore()]
        public IEnumerable<LojaVendedores> GetLojaVendedoresByExampleNoAssociations(LojaVendedores entity)
        {
            // Same as GetLojaVendedoresByExample, but the serialized criteria go to the
            // NoAssociations query.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetLojaVendedoresByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        [Ignore]
        public IEnumerable<WEtlLojaVendedores> GetWEtlLojaVendedoresByExample(WEtlLojaVendedores entity)
        {
            // Same example-to-search conversion, applied to the WEtlLojaVendedores projection.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetWEtlLojaVendedoresByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<WEtlLojaVendedores> GetWEtlLojaVendedoresByExampleNoAssociations(WEtlLojaVendedores entity)
        {
            // Builds and serializes the criteria as in the other example methods, then calls the
            // NoAssociations WEtlLojaVendedores search.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetWEtlLojaVendedoresByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Takes the serialized search directly instead of reading it from the cache. It adds the
        /// LojaVendedores authorization attributes and declares no side effects.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaVendedoresQueryCustomAuthorization]
        [LojaVendedoresQueryCustomAuthorizationAuto]
        public IQueryable<LojaVendedores> GetJsonLojaVendedoresByEntitySearch(string serializedEntitySearch)
        {
            // The result is exactly what GetLojaVendedoresByEntitySearch returns for the same
            // string.
            return GetLojaVendedoresByEntitySearch(serializedEntitySearch);
        }
    }
}
