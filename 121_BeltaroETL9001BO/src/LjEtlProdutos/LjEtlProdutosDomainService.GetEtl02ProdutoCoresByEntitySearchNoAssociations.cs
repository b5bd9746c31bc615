using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using System.Data.Objects;

using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server.ApplicationServices;

using Beltaro.POS9531.EDM;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    public partial class LjEtlProdutosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = true makes the query go over POST, so long serialized search strings
        /// are not limited by URL length.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        [Etl02ProdutoCoresQueryCustomAuthorizationAuto]
        [Etl02ProdutoCoresQueryCustomAuthorization]
        public IQueryable<Etl02ProdutoCores> GetEtl02ProdutoCoresByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            #region Skip Authorization version methods. IMPORTANT: USE ! to enable Security first validation
            //Verify if GetJson* was called.
            //If so, then the first validation has been already done, so just skip it below.
            if (!this.IsSecure &&
                (this.AuthorizationContext == null || this.ServiceContext == null ||
                this.ServiceContext.Operation == null ||
                !",GetEtl02ProdutoCoresByEntitySearchNoAssociations,GetJsonEtl02ProdutoCoresByEntitySearchNoAssociations,"
                .Contains("," + this.ServiceContext.Operation.Name + ","))
                )
            {
                // Skip Secure Versions
                if (!this.IsSecure)
                {
                    //Create proper attribute object
                    //Authorization
                    AuthorizationResult authorizationResult = new Etl02ProdutoCoresQueryCustomAuthorizationAutoAttribute()
                        .Authorize(this);

                    // Authorization runs here only when the call did not come through either
                    // listed operation name or no operation context exists; a listed call is
                    // expected to have been authorized by its entry point, so it is not checked
                    // twice.
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    //Mark IsSecure = true, because Authorization has been done
                    this.IsSecure = true;
                }
            }
            #endregion

            #region Query implementation
            //transform the serialized string to entity object
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Filled by reference below; if it stays empty, "true" is used so that no criteria
            // means no filtering.
            string whereExpression = string.Empty;
            // The filter values travel as ObjectParameters rather than being written into the
            // Entity SQL text, so the where string and this list must be built together by the
            // same call.
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            //Prepare fields for query of EntitySQl
            //for every Data Column ("DataKeyXXX") for marked checkboxes ("Selected = true") in the grid replace in the filter "DataKeyXXX" with "Field" from default metadata
            //also check if the DataKey field is not used in query, then keep using it.
            List<EntitySearch> entitySearchReplaceFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Etl02ProdutoCores), true);

            //Build the expression browsing the Dictionary of each grid column filters
            //WHERE = [FIELD] = 'VALUE'
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchReplaceFields, ref whereExpression, objectParameters, "", "it", 0);

            //If there's no search filter then put "true" always true, doesnt filter the entire search
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            //Query the database BYPASSING all associations
            ObjectQuery<Beltaro.POS9531.EDM.PRODUTO_CORES> entityQuery =
                this.ObjectContext.PRODUTO_CORES.Where(whereExpression, objectParameters.ToArray());

            
            // You MUST select the properties that you really neet out of a entity.
            // This is needed to not request unneeded fields to the server, so it minimize the transfered data.
            // the minimal resulting object must come with the basic type Primary Key, so the client can recognize the object properly.
            // Return as result of this method the select. Don't call ToList().
            var qry = entityQuery.Select(it => new Etl02ProdutoCores
                      {
                          ClassifFiscal = it.CLASSIF_FISCAL,
                          Cor = it.COR,
                          CorFabricante = it.COR_FABRICANTE,
                          CorMaterial = it.COR_MATERIAL,
                          CorProduto = it.COR_PRODUTO,
                          CorSortida = it.COR_SORTIDA,
                          CustoReposicao1 = it.CUSTO_REPOSICAO1,
                          CustoReposicao2 = it.CUSTO_REPOSICAO2,
                          CustoReposicao3 = it.CUSTO_REPOSICAO3,
                          CustoReposicao4 = it.CUSTO_REPOSICAO4,
                          DataParaTransferencia = it.DATA_PARA_TRANSFERENCIA,
                          DescCorProduto = it.DESC_COR_PRODUTO,
                          Etiqueta = it.ETIQUETA,
                          FimVendas = it.FIM_VENDAS,
                          InicioVendas = it.INICIO_VENDAS,
                          Material = it.MATERIAL,
                          PrecoAVistaReposicao1 = it.PRECO_A_VISTA_REPOSICAO_1,
                          PrecoAVistaReposicao2 = it.PRECO_A_VISTA_REPOSICAO_2,
                          PrecoAVistaReposicao3 = it.PRECO_A_VISTA_REPOSICAO_3,
                          PrecoAVistaReposicao4 = it.PRECO_A_VISTA_REPOSICAO_4,
                          PrecoReposicao1 = it.PRECO_REPOSICAO_1,
                          PrecoReposicao2 = it.PRECO_REPOSICAO_2,
                          PrecoReposicao3 = it.PRECO_REPOSICAO_3,
                          PrecoReposicao4 = it.PRECO_REPOSICAO_4,
                          Produto = it.PRODUTO,
                          Similar = it.SIMILAR,
                          SortimentoCor = it.SORTIMENTO_COR,
                          StatusVendaAtual = it.STATUS_VENDA_ATUAL,
                          TinturariaLavagem = it.TINTURARIA_LAVAGEM,
                          TipoLavagemTinturaria = it.TIPO_LAVAGEM_TINTURARIA,
                          TributOrigem = it.TRIBUT_ORIGEM,
                          VarianteTamanho = it.VARIANTE_TAMANHO
                      }
                );

            // The query is returned unexecuted so paging, sorting and extra filters from the
            // client compose into one database query; calling ToList() here would load every
            // matching row first.
            return qry;
            #endregion
        }

        /// <summary>
        /// This entry point has no check of its own in the body and relies on the called method,
        /// which skips it only for the operation names it lists.
        /// </summary>
        [Beltaro.ETL9001.BO.LjEtlProdutos.ProdutosPrecoCorQueryCustomAuthorization]
        [ProdutosPrecoCorQueryCustomAuthorizationAuto]
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        public IQueryable<ProdutosPrecoCor> GetJsonProdutosPrecoCorByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            //Call to secure version before to be sure the Authorization is done
            return GetProdutosPrecoCorByEntitySearchNoAssociations(serializedEntitySearch);
        }

    }
}
