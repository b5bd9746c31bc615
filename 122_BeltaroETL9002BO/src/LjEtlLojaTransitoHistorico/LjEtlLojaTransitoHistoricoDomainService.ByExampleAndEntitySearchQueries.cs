/*
 * Builds read-only queries for the loja-transito domain service from search criteria that travel
 * as a serialized string. The by-example methods turn a filled-in entity into an EntitySearch
 * list, serialize it and hand the string to the matching by-entity-search query, so both kinds of
 * input go through the same string entry point. GetLojaTransitoByEntitySearch deserializes the
 * criteria, turns them into an Entity SQL where clause with parameters, keeps only rows not yet
 * posted to the store, and projects them into LojaTransito objects. The Json-prefixed methods only
 * delegate, with a different query attribute.
 */
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.POS9531.EDM;
using System.Data.Objects.SqlClient;

namespace Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    #region DomainService
    public partial class LjEtlLojaTransitoHistoricoDomainService : LinqToEntitiesDomainService<global::Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
    {
        #region ServicesMethods
        /// <summary>
        /// Excluded from the exposed service operations, so it is called only from server code. The
        /// criteria come from the example entity's values and are serialized before the call,
        /// because the by-entity-search query takes only a string.
        /// </summary>
        [Ignore()]
        public IEnumerable<global::Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico.LojaTransitoHistorico> GetLojaTransitoHistoricoByExample(global::Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico.LojaTransitoHistorico entity)
        {
            //Convert entity to entitySearch
            List<EntitySearch> ets = EntitySearch.ReadQueryFromEntityObject(entity);

            //Serialize entitySearch
            string ets_Serialized = SerializationManager<List<EntitySearch>>.ObjectToString(ets);

            //load query resuts
            return GetLojaTransitoHistoricoByEntitySearch(ets_Serialized);
        }

        /// <summary>
        /// Same conversion as the method above, but it ends in the NoAssociations query.
        /// </summary>
        [Ignore()]
        public IEnumerable<global::Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico.LojaTransitoHistorico> GetLojaTransitoHistoricoByExampleNoAssociations(global::Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico.LojaTransitoHistorico entity)
        {
            //Convert entity to entitySearch
            List<EntitySearch> ets = EntitySearch.ReadQueryFromEntityObject(entity);

            //Serialize entitySearch
            string ets_Serialized = SerializationManager<List<EntitySearch>>.ObjectToString(ets);

            //load query resuts
            return GetLojaTransitoHistoricoByEntitySearchNoAssociations(ets_Serialized);
        }
        #endregion

        /// <summary>
        /// Same query as below, but declared with HasSideEffects false, so RIA Services clients may
        /// call it with a GET request.
        /// </summary>
        [LojaTransitoQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<global::Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico.LojaTransito> GetJsonLojaTransitoByEntitySearch(string serializedEntitySearch)
        {
            return GetLojaTransitoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// An empty or null string gives an empty criteria list, which leads to the "true"
        /// predicate below, so every row not yet posted to the store is returned.
        /// </summary>
        [LojaTransitoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<global::Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico.LojaTransito> GetLojaTransitoByEntitySearch(string serializedEntitySearch)
        {
            //Instanciate entitySearch using serialization tool
            List<EntitySearch> ets = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Create SQL
            string strWhere = string.Empty;

            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Renames the criteria fields to LOJA_TRANSITO data keys, because the Entity SQL
            // clause refers to table columns rather than to LojaTransito property names.
            List<EntitySearch> efets = EntitySearch.ReplaceFieldToFilterDataKey(ets, typeof(LojaTransito), true);

            // "it" is the default alias that ObjectQuery builder methods give the current row, so
            // the clause must use it.
            ObjectContextExtensions.GetEntityQueryExpression(efets, ref strWhere, parameters, "", "it");

            if (strWhere.IsNullOrEmpty())
            {
                // An empty clause cannot be passed to Where, so "true" is used to match every row.
                strWhere = "true";
            }

            // Create Select Expression
            IQueryable<LOJA_TRANSITO> loja_transito = ObjectContext.LOJA_TRANSITO.Where(strWhere, parameters.ToArray()).Where(entity0 => !entity0.LANCADO_LOJA);

            // EmTransito is a constant true because rows with LANCADO_LOJA set are already
            // filtered out. FiltroRep joins the two key columns, so ROMANEIO_PRODUTO R1 and FILIAL
            // F1 give "ROMANEIO_PRODUTO=R1{#}FILIAL=F1". The product subquery is already limited
            // to one key pair, so its grouping yields at most one LojaTransitoProduto that carries
            // only those keys.
            IQueryable<LojaTransito> lstLoja_transito = loja_transito
                .Select(entity0 => new LojaTransito
                {
                    DataRecebimentoPacote = entity0.EMISSAO,
                    EmTransito = (bool?)true,
                    Filial = entity0.FILIAL,
                    FilialOrigem = entity0.FILIAL_ORIGEM,
                    LancadoLoja = entity0.LANCADO_LOJA,
                    RomaneioNfSaida = entity0.ROMANEIO_NF_SAIDA,
                    RomaneioProduto = entity0.ROMANEIO_PRODUTO,
                    FiltroRep = "ROMANEIO_PRODUTO=" + entity0.ROMANEIO_PRODUTO + "{#}FILIAL=" + entity0.FILIAL,
                    TabelaRep = "LOJA_TRANSITO",
                    LojaTransitoProdutoList = ObjectContext.LOJA_TRANSITO_PRODUTO.Where(entity1 => entity1.ROMANEIO_PRODUTO == entity0.ROMANEIO_PRODUTO && entity1.FILIAL == entity0.FILIAL).GroupBy(entity1 => new { Filial = entity1.FILIAL, RomaneioProduto = entity1.ROMANEIO_PRODUTO }).Select(rg1 => new LojaTransitoProduto
                    {
                        Filial = rg1.Key.Filial,
                        RomaneioProduto = rg1.Key.RomaneioProduto,
                    })
                });

            // Gets the criteria as they arrived, before the renaming, and takes the query by ref
            // so that it can be replaced with a narrowed one.
            SetLojaTransitoBusinessFilter(ref lstLoja_transito, ets);

            return lstLoja_transito;
        }


        /// <summary>
        /// Delegates to the product query with HasSideEffects false, just as the LojaTransito
        /// wrapper above does.
        /// </summary>
        [LojaTransitoProdutoQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<global::Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico.LojaTransitoProduto> GetJsonLojaTransitoProdutoByEntitySearch(string serializedEntitySearch)
        {
            return GetLojaTransitoProdutoByEntitySearch(serializedEntitySearch);
        }

    }
    #endregion
}
