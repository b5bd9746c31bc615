/*
 * Serves paged, filtered reads of LOJA_ENTRADAS rows as LojaEntradas objects, and a JSON-named
 * entry point that forwards to the paged LojaEntradasProduto query. The paged query first runs the
 * auto authorization check unless the instance is already marked secure or the current operation
 * is one of the two listed names. It then turns the serialized search list into a dynamic LINQ
 * filter with positional parameters, orders and projects the rows, applies the business filter,
 * and only then takes the page. IsSecure is state shared across calls on the same instance: once
 * set, later calls skip the check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9508.EDM;
using Beltaro.Tools;
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using Beltaro.Business.Tools;
using System.Data;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    /// <summary>
    /// Defines the <see cref="LorveRexLojaTransitoEntradasDomainService" />.
    /// </summary>
    public partial class LorveRexLojaTransitoEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        #region Query

        /// <summary>
        /// The GetPagedLojaEntradas.
        /// </summary>
        /// <param name="serializedEntitySearch">The serializedEntitySearch<see cref="string"/>.</param>
        /// <param name="skip">The skip<see cref="int"/>.</param>
        /// <param name="take">The take<see cref="int"/>.</param>
        /// <returns>The <see cref="IQueryable{LojaEntradas}"/>.</returns>
        [Query(HasSideEffects = true)]
        [LojaEntradasQueryCustomAuthorization]
        [LojaEntradasQueryCustomAuthorizationAuto]
        public IQueryable<LojaEntradas> GetPagedLojaEntradas(string serializedEntitySearch, int skip, int take)
        {
            // Once IsSecure is true, the whole authorization block is skipped.
            if (!this.IsSecure)
            {
                // The check runs when any context piece is missing or when the operation name is
                // not in the list; wrapping both the list and the name in commas forces a
                // whole-name match, so "GetPagedLojaEntradasX" becomes ",GetPagedLojaEntradasX,"
                // and is not found.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedLojaEntradas,GetJsonPagedLojaEntradas,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Any result other than Allowed throws a DomainException carrying that
                    // result's message, and IsSecure stays false.
                    AuthorizationResult authorizeResultAuto = new LojaEntradasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeResultAuto != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizeResultAuto.ErrorMessage);
                    }

                    // Set only after a passing check, so a call under a listed operation name
                    // leaves the flag unchanged.
                    this.IsSecure = true;
                }
            }
            // A null or empty string yields an empty list, which produces no filter conditions.
            List<EntitySearch> entitySearchSet = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string linqEntityFilterExpression = string.Empty;
            List<ObjectParameter> arrayParameters = new List<ObjectParameter>();
            // The mapped list is used only to build the filter expression, while the business
            // filter below receives the original unmapped entitySearchSet.
            List<EntitySearch> filterEntitySearchSet = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchSet, typeof(LojaEntradas), true);
            // Fills linqEntityFilterExpression through ref and appends each value it references to
            // arrayParameters, whose order must match the positions used in the expression.
            ObjectContextExtensions.GetEntityQueryExpression(filterEntitySearchSet, ref linqEntityFilterExpression, arrayParameters, String.Empty);

            if (linqEntityFilterExpression.IsNullOrEmpty())
            {
                // With no conditions the filter becomes "true", which keeps every row and gives
                // Where a non-empty expression.
                linqEntityFilterExpression = "true";
            }

            // Ordering by FILIAL then ROMANEIO_PRODUTO gives Skip a fixed order, so pages do not
            // overlap between calls. FiltroRep pads FILIAL with 25 spaces and keeps the first 25
            // characters: "01" becomes "01" plus 23 spaces, followed by "{#}ROMANEIO_PRODUTO=" and
            // the ROMANEIO_PRODUTO value. A FILIAL longer than 25 characters is cut to 25.
            IQueryable<LojaEntradas> queryableSet = this.ObjectContext.LOJA_ENTRADAS.Where(linqEntityFilterExpression, arrayParameters.ToArray())
.OrderBy(entity0 => entity0.FILIAL)
.ThenBy(entity0 => entity0.ROMANEIO_PRODUTO)
.Select(entity0 => new LojaEntradas
{
      CgcFornecedor = entity0.CGC_FORNECEDOR
    , ChaveNfe = entity0.chave_nfe
    , CodigoTabPreco = entity0.CODIGO_TAB_PRECO
    , DataBaixaPedido = entity0.DATA_BAIXA_PEDIDO
    , DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA
    , DataSaida = entity0.DATA_SAIDA
    , DescTipoEntradaSaida = entity0.DESC_TIPO_ENTRADA_SAIDA
    , Emissao = entity0.EMISSAO
    , EntradaCancelada = entity0.ENTRADA_CANCELADA
    , EntradaConferida = entity0.ENTRADA_CONFERIDA
    , EntradaEncerrada = entity0.ENTRADA_ENCERRADA
    , EntradaFiscalGerada = entity0.ENTRADA_FISCAL_GERADA
    , EntradaPor = entity0.ENTRADA_POR
    , EntradaSemProdutos = entity0.ENTRADA_SEM_PRODUTOS
    , EspecieSerie = entity0.ESPECIE_SERIE
    , FatorPreco = entity0.FATOR_PRECO
    , Filial = entity0.FILIAL
    , FilialOrigemFk = entity0.FILIAL_ORIGEM_FK
    , Fornecedor = entity0.FORNECEDOR
    , NumeroNfTransferencia = entity0.NUMERO_NF_TRANSFERENCIA
    , Obs = entity0.OBS
    , PedidoStatusLoja = entity0.PEDIDO_STATUS_LOJA
    , QtdeNaoConferida = entity0.QTDE_NAO_CONFERIDA
    , QtdeTotal = entity0.QTDE_TOTAL
    , Responsavel = entity0.RESPONSAVEL
    , RomaneioNfSaida = entity0.ROMANEIO_NF_SAIDA
    , RomaneioProduto = entity0.ROMANEIO_PRODUTO
    , SerieNfEntrada = entity0.SERIE_NF_ENTRADA
    , StatusTransito = entity0.STATUS_TRANSITO
    , TipoEntradaSaida = entity0.TIPO_ENTRADA_SAIDA
    , ValorNaoConferido = entity0.VALOR_NAO_CONFERIDO
    , ValorTotal = entity0.VALOR_TOTAL
    , FiltroRep = "FILIAL=" + EntityFunctions.Left(entity0.FILIAL + "                         ", 25) + "{#}ROMANEIO_PRODUTO=" + entity0.ROMANEIO_PRODUTO
    , TabelaRep = "LOJA_ENTRADAS"
}
);
            // The business filter is applied before Skip and Take, so it narrows the full result
            // and the page is taken from the rows it keeps.
            SetLojaEntradasBusinessFilter(ref queryableSet, entitySearchSet);
            // With skip 20 and take 10, this returns rows 21 to 30 of the filtered, ordered set.
            queryableSet = queryableSet.Skip(skip).Take(take);

            // Nothing has run against the database yet; the query executes when the caller
            // enumerates it.
            return queryableSet;
        }

        /// <summary>
        /// The GetJsonPagedLojaEntradasProduto.
        /// </summary>
        /// <param name="serializedEntitySearch">The serializedEntitySearch<see cref="string"/>.</param>
        /// <param name="skip">The skip<see cref="int"/>.</param>
        /// <param name="take">The take<see cref="int"/>.</param>
        /// <returns>The <see cref="IQueryable{LojaEntradasProduto}"/>.</returns>
        [Query(HasSideEffects = false)]
        [LojaEntradasProdutoQueryCustomAuthorization]
        [LojaEntradasProdutoQueryCustomAuthorizationAuto]
        public IQueryable<LojaEntradasProduto> GetJsonPagedLojaEntradasProduto(string serializedEntitySearch, int skip, int take)
        {
            // The authorization attributes on this method apply first, then the call is passed
            // through unchanged with the same search string, skip and take.
            return GetPagedLojaEntradasProduto(serializedEntitySearch, skip, take);
        }

        #endregion Query
    }
}
