/*
 * Turns a serialized list of EntitySearch filters into a string predicate with parameters and
 * applies it to the INVENTARIO_PRODUTO set of the POS9522 object context. Each matching row is
 * then projected into an Etl01InventarioProduto, one column per property. Filtering and projection
 * are only composed here, and nothing reaches the database until the returned query is enumerated.
 */
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects.DataClasses;
using System.Data;
using Beltaro.Tools;
using System.Data.Objects;
using System.ServiceModel.DomainServices;
using Beltaro.POS9522.EDM;
using SolsaDex.EDM;
using Beltaro.Data;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    using POS9522 = Beltaro.POS9522.EDM.POS9522;
    [LjEtlInventarioDomainServiceCustomAuthorization]
    [EnableClientAccess()]    
    [DomainIdentifier("ProcessorOverviewLjEtlInventarioDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlInventarioDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
    {
        #region Generated Query Methods
        
        /// <summary>
        /// Returns the <see cref="Etl01InventarioProduto"/> records that match the specified serialized entity search
        /// </summary>
        [Query(HasSideEffects=true)]
        [Etl01InventarioProdutoQueryCustomAuthorization]
        public IQueryable<Etl01InventarioProduto> GetEtl01InventarioProdutoByEntitySearch(string serializedEntitySearch)
        {
            // When IsNullOrEmpty reports true, an empty filter list is used instead of
            // deserializing, so the method still runs and falls through to the match-all case
            // below.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Only this adjusted list, built against the Etl01InventarioProduto type, feeds the
            // expression builder; the raw deserialized list is not used after this point.
            var entitySearchFixed = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Etl01InventarioProduto), true);
            // Both outputs are filled together: the predicate text comes back through the ref
            // string, and its values are appended to parameters. The two must stay paired, because
            // the text refers to the parameters by name.
            entitySearchFixed.GetEntityQueryExpression(ref entityQueryExpression, parameters);
            if (entityQueryExpression.IsNullOrEmpty())
            {
                // With no filters the builder leaves the string empty, and an empty predicate is
                // not accepted by ObjectQuery.Where. "true" matches every row, so an empty search
                // returns the whole table.
                entityQueryExpression = "true";
            }
            // The predicate is an Entity SQL string evaluated on the server with the collected
            // ObjectParameter values, not a compiled lambda.
            ObjectQuery<Beltaro.POS9522.EDM.INVENTARIO_PRODUTO> query = this.ObjectContext.INVENTARIO_PRODUTO.Where(entityQueryExpression, parameters.ToArray());
            // The projection stays inside the query, so only these mapped columns are selected,
            // copied by matching name (EN1 to En1, and so on through EN48).
            IQueryable<Etl01InventarioProduto> result = query.Select(entity0 => new Etl01InventarioProduto()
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
            });
            // Returned unexecuted, so the caller can still compose further operators, such as
            // sorting or paging, before the database is queried.
            return result;
        }
        
        #endregion
    }
}
