/*
 * Serves a paged, filtered query over inventory product rows for client access. The caller passes
 * a serialized search-criteria string plus skip and take counts. The method runs an authorization
 * check unless the IsSecure flag is already set, then turns the criteria into a positional where
 * clause with parameters. It sorts the rows on four key columns, maps each row to an
 * InventarioProduto, and pages the result. The returned IQueryable is deferred, so the database
 * query runs only when the caller enumerates it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Transactions;
using SolsaDex.EDM;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using cp = Beltaro.POS9508.EDM;
using Entity = Beltaro.POS9508.EDM.POS9508;


namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    [LorveRexInventarioDomainServiceCustomAuthorizationAttribute]
    [EnableClientAccessAttribute]
    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<Entity>, Beltaro.Data.IDataServiceContext
    {
        #region #CodeGeneratingCenter#

        #endregion #CodeGeneratingCenter#

        #region #Queries

        /// <summary>
        /// HasSideEffects marks this query as one that may change state, which in RIA Services
        /// makes the client invoke it by POST rather than GET.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [InventarioProdutoQueryCustomAuthorizationAttribute]
        [InventarioProdutoQueryCustomAuthorizationAutoAttribute]
        public IQueryable<InventarioProduto> GetPagedInventarioProduto(string serializedEntitySearch, int skip, int take)
        {
            // Once IsSecure is true the whole authorization block is skipped.
            if (!IsSecure)
            {
                // Wrapping both the list and the operation name in commas forces a whole-name
                // match, so an operation named "GetPaged" gives ",GetPaged," and is not found.
                // Listed operations skip the explicit check here, as does any call where no
                // operation name is available.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedInventarioProduto,GetJsonPagedInventarioProduto,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult queryAuthorizationResult = new InventarioProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (queryAuthorizationResult != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed aborts the query, and its message goes
                        // back to the caller.
                        throw new DomainException(queryAuthorizationResult.ErrorMessage);
                    }
                    // Setting the flag makes the check at the top pass straight through while
                    // IsSecure stays true.
                    IsSecure = true;
                }
            }

            // A null or empty string gives an empty criteria list, so the query then returns all
            // rows.
            List<EntitySearch> searchExpression = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string wherePositional = string.Empty;
            var parameter = new List<System.Data.Objects.ObjectParameter>();

            List<EntitySearch> treatedSearchExpression = EntitySearch.ReplaceFieldToFilterDataKey(searchExpression, typeof(InventarioProduto), true);
            // The clause string is filled through ref, and the parameter list is filled in place,
            // so both must exist before this call.
            ObjectContextExtensions.GetEntityQueryExpression(treatedSearchExpression, ref wherePositional, parameter);

            if (wherePositional.IsNullOrEmpty())
            {
                // Without criteria the where text would be empty, so the literal predicate true is
                // used and matches every row.
                wherePositional = "true";
            }
            //filial, codigo_inventario, produto, data_para_transferencia, cor_produto, qtde, en1,en2,en3,...,en48
            IOrderedQueryable<cp.INVENTARIO_PRODUTO> result = ObjectContext.INVENTARIO_PRODUTO.Where(wherePositional, parameter.ToArray()).
                OrderBy(p => p.CODIGO_INVENTARIO).
                ThenBy(p => p.COR_PRODUTO).
                ThenBy(p => p.FILIAL).
                ThenBy(p => p.PRODUTO);
            // Rows are ordered before Skip and Take so that pages are stable. For example, skip 20
            // and take 10 returns the 21st to 30th rows in that order.
            return result.Select(entity0 => (new InventarioProduto()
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
            })).Skip(skip).Take(take); ;
        }
        #endregion #Queries

        #region #Persistence

        #endregion #Persistence
    }
}
