/*
 * Counts the store-transit rows and the store-transit product rows that match a serialized search
 * sent by a client, and exposes a paged query for the JSON client. Both count methods follow the
 * same path. They deserialize the search list, remap its fields against the client-side type, and
 * build an Entity SQL predicate with its parameters. They then apply that predicate to the
 * matching entity set and count the result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.Metadata;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Security.Authentication;
using System.Linq.Expressions;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.POS9508.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9531.EDM;
using SolsaDex.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    using LOJA_TRANSITO = Beltaro.POS9508.EDM.LOJA_TRANSITO;
    using LOJA_TRANSITO_PRODUTO = Beltaro.POS9508.EDM.LOJA_TRANSITO_PRODUTO;
    [EnableClientAccess()]
    [LorveRexLojaTransitoEntradasDomainServiceCustomAuthorization]
    #region Class LorveRexLojaTransitoEntradasDomainService
    public partial class LorveRexLojaTransitoEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        #region 	ExportDataClick Methods
        [Invoke(HasSideEffects = true)]
        [LojaTransitoEntradasQueryCustomAuthorization()]
        [LojaTransitoEntradasQueryCustomAuthorizationAuto()]
        public int GetLojaTransitoEntradasCounting(string serializedEntitySearch)
        {
            // A null or empty string yields an empty search list, so the count then covers the
            // whole set.
            List<EntitySearch> lEntitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

            string oQueryExpression = string.Empty;

            var lParamsObject = new List<ObjectParameter>();

            // The field names are remapped against the client-side type LojaTransitoEntradas
            // rather than the LOJA_TRANSITO entity that is queried below.
            List<EntitySearch> lEntitySearchUpdated = EntitySearch.ReplaceFieldToFilterDataKey(lEntitySearch, typeof(LojaTransitoEntradas), true);

            // The predicate text comes back through the ref argument and its values through
            // lParamsObject, using "it", the default Entity SQL alias for the current row.
            ObjectContextExtensions.GetEntityQueryExpression(lEntitySearchUpdated, ref oQueryExpression, lParamsObject, "", "it", 0);

            // ObjectQuery.Where rejects an empty predicate, so "true" stands in when no filter was
            // built and every row gets counted.
            if (oQueryExpression.IsNullOrEmpty())
                oQueryExpression = "true";

            ObjectQuery<LOJA_TRANSITO> ot = ObjectContext.LOJA_TRANSITO.Where(oQueryExpression, lParamsObject.ToArray());

            // Every projected row becomes the constant 1 before Count, so the result is the number
            // of filtered rows.
            return ot.Select(p => new
            {
                entity = p,
                entityAl1 = p.FILIAIS
            }).Select(q => 1).Count();
        }

        [Invoke(HasSideEffects = true)]
        [LojaTransitoEntradasProdutoQueryCustomAuthorization]
        [LojaTransitoEntradasProdutoQueryCustomAuthorizationAuto]
        public int GetLojaTransitoEntradasProdutoCounting(string serializedEntitySearch)
        {
            List<EntitySearch> lEntitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

            string oQueryExpression = string.Empty;

            var lParamsObject = new List<ObjectParameter>();

            // Same steps as the method above, but the fields are remapped for the product type and
            // the predicate runs against LOJA_TRANSITO_PRODUTO.
            List<EntitySearch> lEntitySearchUpdated = EntitySearch.ReplaceFieldToFilterDataKey(lEntitySearch, typeof(LojaTransitoEntradasProduto), true);

            ObjectContextExtensions.GetEntityQueryExpression(lEntitySearchUpdated, ref oQueryExpression, lParamsObject, "", "it", 0);

            if (oQueryExpression.IsNullOrEmpty())
                oQueryExpression = "true";

            ObjectQuery<LOJA_TRANSITO_PRODUTO> ot = ObjectContext.LOJA_TRANSITO_PRODUTO.Where(oQueryExpression, lParamsObject.ToArray());

            return ot.Select(p => new
            {
                entity = p,
                entityAl1 = p.LOJA_TRANSITO
            }).Select(q => 1).Count();
        }
        #endregion

        #region Get Methods

        [wLojaTransitoEntradasQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [wLojaTransitoEntradasQueryCustomAuthorization]
        public IQueryable<wLojaTransitoEntradas> GetJsonPagedwLojaTransitoEntradas(string serializedEntitySearch, int skip, int take)
        {
            // skip and take pass through unchanged, so the paging comes entirely from
            // GetPagedwLojaTransitoEntradas.
            return GetPagedwLojaTransitoEntradas(serializedEntitySearch, skip, take);
        }
        #endregion
    }
    #endregion
}
