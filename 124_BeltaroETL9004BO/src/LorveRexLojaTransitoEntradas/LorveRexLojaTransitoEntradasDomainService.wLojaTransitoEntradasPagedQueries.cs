/*
 * Serves a paged, filtered query over the W_ETL_LOJA_TRANSITO_ENTRADAS rows, projected into
 * wLojaTransitoEntradas objects. It also offers a JSON-named products query that just forwards to
 * GetPagedwLojaTransitoEntradasProdutos. The paged query runs its steps in a fixed order: an
 * authorization check, unless IsSecure is already set; turning the serialized search list into an
 * Entity SQL where string with parameters; a fixed sort; the business filter; Skip/Take; and
 * finally OnSearching. Once a check passes, IsSecure stays set on this service instance and later
 * calls skip it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using System.Data;
using Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas;
using System.Data.Objects;
using Beltaro.Tools;
using System.Security.Cryptography;
using Linq = System.Linq;
using Beltaro.POS9508.EDM;
using Beltaro.POS9503.EDM;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.Data;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    public partial class LorveRexLojaTransitoEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// In WCF RIA Services, HasSideEffects = true makes the client send this query by POST
        /// instead of GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [wLojaTransitoEntradasQueryCustomAuthorization]
        [wLojaTransitoEntradasQueryCustomAuthorizationAuto]
        public IQueryable<wLojaTransitoEntradas> GetPagedwLojaTransitoEntradas(String serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure)
            {
                // The explicit check runs when there is no operation context, or when the current
                // operation is neither of the two listed names. The surrounding commas force an
                // exact name match, so an operation named "GetPaged" does not match, because
                // ",GetPaged," is not in the list.
                if (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                        || !",GetPagedwLojaTransitoEntradas,GetJsonPagedwLojaTransitoEntradas,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // The auto attribute's Authorize is called directly on this service, giving
                    // the same check its attribute would run.
                    AuthorizationResult result = new wLojaTransitoEntradasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query before any data is read,
                        // and surfaces the result's message.
                        throw new DomainException(result.ErrorMessage);
                    }

                    // Remembered on the instance, so later queries through this service skip the
                    // check.
                    this.IsSecure = true;
                }

            }

            // A null or empty string gives an empty list, which means no filter.
            List<EntitySearch> _entitySearch = ObjectExtension.IsNullOrEmpty(serializedEntitySearch)
                                                ? new List<EntitySearch>()
                                                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereString = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // The rewritten list is used only to build the where string; the untouched
            // _entitySearch goes to the business filter and OnSearching.
            List<EntitySearch> _es = EntitySearch.ReplaceFieldToFilterDataKey(_entitySearch, typeof(wLojaTransitoEntradas), true);
            // The predicate is written against the alias "it", the default name ObjectQuery.Where
            // uses for the row. Its values are added to parameters instead of being put into the
            // text.
            ObjectContextExtensions.GetEntityQueryExpression(_es, ref whereString, parameters, "", "it");

            // With no criteria, "true" keeps Where valid and returns every row.
            if (ObjectExtension.IsNullOrEmpty(whereString)) whereString = "true";

            // LINQ to Entities needs an ordering before Skip. This key also makes pages stable
            // across calls. FiltroRep pads FILIAL to exactly 25 characters. For example, "LOJA1"
            // gets 20 trailing spaces, giving "FILIAL=LOJA1" plus those spaces, then
            // "{#}ROMANEIO_PRODUTO=" and the value; a longer FILIAL is cut at 25.
            var rtn = this.ObjectContext.W_ETL_LOJA_TRANSITO_ENTRADAS.Where(whereString, parameters.ToArray()).OrderBy(p => p.CODIGO_FILIAL).ThenBy(p => p.EMISSAO).ThenBy(p => p.FILIAL).ThenBy(p => p.NUMERO_NF_TRANSFERENCIA).ThenBy(p => p.ROMANEIO_PRODUTO).Select(entity => new wLojaTransitoEntradas
                                                          {
                                                          
                                                              CgcFornecedor = entity.CGC_FORNECEDOR,
                                                              ChaveNfe = entity.CHAVE_NFE,
                                                              CodigoFilial = entity.CODIGO_FILIAL,
                                                              CodigoTabPreco = entity.CODIGO_TAB_PRECO,
                                                              DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                                                              Emissao = entity.EMISSAO,
                                                              EntradaPor = entity.ENTRADA_POR,
                                                              FatorPreco = entity.FATOR_PRECO,
                                                              Filial = entity.FILIAL,
                                                              FilialOrigem = entity.FILIAL_ORIGEM,
                                                              Fornecedor = entity.FORNECEDOR,
                                                              LancadoLoja = false,
                                                              NumeroNfTransferencia = entity.NUMERO_NF_TRANSFERENCIA,
                                                              Obs = entity.OBS,
                                                              QtdeTotal = entity.QTDE_TOTAL,
                                                              Responsavel = entity.RESPONSAVEL,
                                                              RomaneioNfSaida = entity.ROMANEIO_NF_SAIDA,
                                                              RomaneioProduto = entity.ROMANEIO_PRODUTO,
                                                              SerieNf = entity.SERIE_NF,
                                                              SerieNfEntrada = entity.SERIE_NF_ENTRADA,
                                                              TipoEntradaSaida = entity.TIPO_ENTRADA_SAIDA,
                                                              ValorTotal = entity.VALOR_TOTAL,
                                                              FiltroRep = ("FILIAL=" + EntityFunctions.Left(entity.FILIAL + "                         ", 25) + "{#}ROMANEIO_PRODUTO=" + entity.ROMANEIO_PRODUTO),
                                                              TabelaRep = "W_ETL_LOJA_TRANSITO_ENTRADAS"
                                                          });

            // The business filter runs before Skip/Take, so the page is cut from the rows it
            // keeps; OnSearching runs on the page already cut.
            SetwLojaTransitoEntradasBusinessFilter(ref rtn, _entitySearch);

            // With skip 20 and take 10, this returns rows 21 to 30 of the sorted, filtered set.
            rtn = rtn.Skip(skip).Take(take);

            // The page is passed by ref, so OnSearching can replace the query that is returned.
            wLojaTransitoEntradas.OnSearching(ref rtn, true, _entitySearch);
            
            // The query is deferred and only runs against the database when enumerated.
            return rtn;
        }

        /// <summary>
        /// HasSideEffects = false lets this query go by GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        [wLojaTransitoEntradasProdutosQueryCustomAuthorizationAuto]
        [wLojaTransitoEntradasProdutosQueryCustomAuthorization]
        public IQueryable<wLojaTransitoEntradasProdutos> GetJsonPagedwLojaTransitoEntradasProdutos(String serializedEntitySearch, int skip, int take)
        {
            // Only this method's own attributes guard this entry point. The call passes the same
            // search text and paging values through unchanged.
            return GetPagedwLojaTransitoEntradasProdutos(serializedEntitySearch,  skip, take);
        }
    }
}
