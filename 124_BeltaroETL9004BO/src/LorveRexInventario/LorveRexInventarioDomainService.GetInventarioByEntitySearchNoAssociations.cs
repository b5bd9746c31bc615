/*
 * Turns a serialized list of search criteria into a filtered, projected query of inventory
 * records. Each Json-named operation hands its input to the matching plain operation, so filtering
 * and projection are done in one method. That method checks authorization itself only when
 * IsSecure is unset and it is not running as one of its own two named operations. It then
 * deserializes the criteria, builds a parameterized query string from them and keeps only rows
 * flagged valid and finalized. Last, it projects each row into the Inventario shape and passes the
 * query through a business filter and a searching hook.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;


    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, Beltaro.Data.IDataServiceContext
    {
        [InventarioQueryCustomAuthorizationAuto]
        [InventarioQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<Inventario> GetJsonInventarioByEntitySearchNoAssociations(string serializedEntitySearch)
        {
           // Returns the same query as the plain operation; the two differ only in the
           // HasSideEffects flag on their Query attributes.
           return this.GetInventarioByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [InventarioQueryCustomAuthorizationAuto]
        [InventarioQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<Inventario> GetInventarioByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Explicit check only when called under another operation or without a context; these
            // two operations are covered by their attributes, so the check would repeat.
            if (!this.IsSecure && (
                base.AuthorizationContext == null ||
                base.ServiceContext == null ||
                base.ServiceContext.Operation == null ||
                !",GetInventarioByEntitySearchNoAssociations,GetJsonInventarioByEntitySearchNoAssociations,".Contains("," + base.ServiceContext.Operation.Name + ",")
                ))
            {
                // Runs the automatic authorization attribute directly against this instance,
                // because the attributes on this method only cover calls made as one of the two
                // listed operations.
                AuthorizationResult authorizationResult = new InventarioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // Any result other than Allowed stops the query and reports that result's own
                    // error message.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                // Marking the instance secure makes later calls on this same instance skip the
                // explicit check.
                this.IsSecure = true;
            }

            // A null or empty string gives an empty criteria list instead of being passed to the
            // deserializer.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryExpression = String.Empty;
            List<System.Data.Objects.ObjectParameter> entityQueryParameterList = new List<System.Data.Objects.ObjectParameter>();
            List<EntitySearch> entityQueryFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Inventario), true);
            // Fills the expression string and the parameter list by reference, using "it" as the
            // row alias that string-based Where expressions refer to.
            this.ObjectContext.GetEntityQueryExpression(entityQueryFilter, ref entityQueryExpression, entityQueryParameterList, "", "it", 0);

            if (entityQueryExpression.IsNullOrEmpty())
            {
                // The literal "true" keeps the string Where valid when the criteria produce no
                // predicate, so it matches every row.
                entityQueryExpression = "true";
            }

            // The valid-and-finalized restriction is added whatever criteria were supplied.
            IQueryable<Beltaro.POS9508.EDM.INVENTARIO> filterQuery = this.ObjectContext.INVENTARIO.Where(entityQueryExpression, entityQueryParameterList.ToArray()).Where(entity0 => entity0.VALIDO_E_FINALIZADO == true);

            IQueryable<Beltaro.ETL9004.BO.LorveRexInventario.Inventario> dataModelEntityQuery =
                           from entity0 in filterQuery
                           select new Beltaro.ETL9004.BO.LorveRexInventario.Inventario
                           {
                               // FiltroRep joins both key columns with "{#}"; for
                               // CODIGO_INVENTARIO A1 and FILIAL 01 it gives
                               // "CODIGO_INVENTARIO=A1{#}FILIAL=01", and TabelaRep names the
                               // source table.
                               ArquivoContagem = entity0.ARQUIVO_CONTAGEM
                                ,
                               CodigoInventario = entity0.CODIGO_INVENTARIO
                                ,
                               DataAjuste = entity0.DATA_AJUSTE
                                ,
                               DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA
                                ,
                               DescInventario = entity0.DESC_INVENTARIO
                                ,
                               Emissao = entity0.EMISSAO
                                ,
                               EstoqueAjustado = entity0.ESTOQUE_AJUSTADO
                                ,
                               Filial = entity0.FILIAL
                                ,
                               Obs = entity0.OBS
                                ,
                               QtdeTotal = entity0.QTDE_TOTAL
                                ,
                               Responsavel = entity0.RESPONSAVEL
                                ,
                               ResponsavelAjuste = entity0.RESPONSAVEL_AJUSTE
                                ,
                               TodosProdutos = entity0.TODOS_PRODUTOS
                                ,
                               ValidoEFinalizado = entity0.VALIDO_E_FINALIZADO
                                ,
                               FiltroRep = "CODIGO_INVENTARIO=" + entity0.CODIGO_INVENTARIO + "{#}FILIAL=" + entity0.FILIAL + ""
                                ,
                               TabelaRep = "INVENTARIO"
                           };

            // The business filter runs before the OnSearching hook; both take the query by
            // reference and may replace it, and nothing is executed before the query is returned.
            SetInventarioBusinessFilter(ref dataModelEntityQuery, entitySearchList);
            Inventario.OnSearching(ref dataModelEntityQuery, true, entitySearchList);

            return dataModelEntityQuery;
        }

        [InventarioProdutoQueryCustomAuthorization]
        [InventarioProdutoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<InventarioProduto> GetJsonInventarioProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {

           // Delegates to the plain product query, so that operation does the filtering and any
           // authorization checks.
           return this.GetInventarioProdutoByEntitySearchNoAssociations(serializedEntitySearch);

        }

    }
}
