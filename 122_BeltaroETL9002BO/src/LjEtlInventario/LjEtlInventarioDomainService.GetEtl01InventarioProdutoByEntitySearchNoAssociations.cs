/*
 * Exposes a RIA Services query that turns a serialized list of search criteria into an Entity SQL
 * filter over the INVENTARIO_PRODUTO rows, then maps each matching row into an
 * Etl01InventarioProduto object without loading related entities. The string is deserialized, its
 * fields are adjusted against the Etl01InventarioProduto type, and the result is converted into
 * predicate text plus a parameter list. Both are handed together to the object context. The result
 * stays an IQueryable, so the database is hit only when the query is enumerated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9522.EDM;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using SolsaDex.EDM;

namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    using POS9522 = Beltaro.POS9522.EDM.POS9522;
    public partial class LjEtlInventarioDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects makes RIA Services clients send this query by POST rather than GET, which
        /// also keeps the possibly long serialized criteria out of the request URL.
        /// </summary>
        [Query(HasSideEffects = true)]
        [Etl01InventarioProdutoQueryCustomAuthorization()]
        public IQueryable<Etl01InventarioProduto> GetEtl01InventarioProdutoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // An empty string skips deserialization and gives an empty criteria list, which
            // produces no filter text and so returns every row.
            List<EntitySearch> entities = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String filterExpression = String.Empty;
            // The filter text is built to refer to these parameters, so the list and the text must
            // be passed to the Where call together.
            List<System.Data.Objects.ObjectParameter> objectParameters = new List<System.Data.Objects.ObjectParameter>();
    
            List<EntitySearch> entitiesFixed = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(Etl01InventarioProduto), true);
            // "it" is the alias Entity SQL builder methods use for the current row, so the
            // generated predicate must name columns through it to be valid at the Where call.
            entitiesFixed.GetEntityQueryExpression(ref filterExpression, objectParameters, String.Empty, "it", 0);
    
            if (filterExpression.IsNullOrEmpty())
            {
                // "true" is a valid Entity SQL predicate that matches every row, so the Where call
                // never receives empty text.
                filterExpression = "true";
            }
            var _query1 = ObjectContext.INVENTARIO_PRODUTO.Where(filterExpression, objectParameters.ToArray());
            // Only scalar columns are copied into the new object, with no navigation properties,
            // so no associated entities are loaded. The mapping is composed onto the filtered
            // query and is translated to SQL rather than run in memory.
            var _query = from entity0 in _query1
                         select new Etl01InventarioProduto()
                         {
                             CodigoInventario = entity0.CODIGO_INVENTARIO,
                             CorProduto = entity0.COR_PRODUTO,
                             DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                             En1 = entity0.EN1,
                             En10 = entity0.EN10,
                             En11 = entity0.EN11,
                             En12 = entity0.EN12,
                             En13 = entity0.EN13,
                             En14 = entity0.EN14,
                             En15 = entity0.EN15,
                             En16 = entity0.EN16,
                             En17 = entity0.EN17,
                             En18 = entity0.EN18,
                             En19 = entity0.EN19,
                             En2 = entity0.EN2,
                             En20 = entity0.EN20,
                             En21 = entity0.EN21,
                             En22 = entity0.EN22,
                             En23 = entity0.EN23,
                             En24 = entity0.EN24,
                             En25 = entity0.EN25,
                             En26 = entity0.EN26,
                             En27 = entity0.EN27,
                             En28 = entity0.EN28,
                             En29 = entity0.EN29,
                             En3 = entity0.EN3,
                             En30 = entity0.EN30,
                             En31 = entity0.EN31,
                             En32 = entity0.EN32,
                             En33 = entity0.EN33,
                             En34 = entity0.EN34,
                             En35 = entity0.EN35,
                             En36 = entity0.EN36,
                             En37 = entity0.EN37,
                             En38 = entity0.EN38,
                             En39 = entity0.EN39,
                             En4 = entity0.EN4,
                             En40 = entity0.EN40,
                             En41 = entity0.EN41,
                             En42 = entity0.EN42,
                             En43 = entity0.EN43,
                             En44 = entity0.EN44,
                             En45 = entity0.EN45,
                             En46 = entity0.EN46,
                             En47 = entity0.EN47,
                             En48 = entity0.EN48,
                             En5 = entity0.EN5,
                             En6 = entity0.EN6,
                             En7 = entity0.EN7,
                             En8 = entity0.EN8,
                             En9 = entity0.EN9,
                             Filial = entity0.FILIAL,
                             Produto = entity0.PRODUTO,
                             Qtde = entity0.QTDE
                         };
            // The query is returned unexecuted, so the hosting framework can still compose paging
            // or sorting onto it before it runs.
            return _query;
        }
    }
}
