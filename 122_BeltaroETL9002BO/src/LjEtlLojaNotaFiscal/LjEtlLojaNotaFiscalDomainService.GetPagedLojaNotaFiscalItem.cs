/*
 * Serves a page of LOJA_NOTA_FISCAL_ITEM rows from a serialized search. The search list is
 * deserialized, its fields are remapped for LojaNotaFiscalItem, and it is turned into an Entity
 * SQL predicate with parameters. Rows are filtered, sorted by a fixed key order, projected into
 * LojaNotaFiscalItem objects and then paged. A JSON variant forwards its arguments unchanged to
 * the tax-item paging query.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal
{
    using Beltaro.Data;
    using Beltaro.ETL9002.BO;
    using Beltaro.POS9502.EDM;
    using Beltaro.Tools;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq;

    // Implements application logic using the Beltaro.POS9502.EDM.POS9502 context.
    public partial class LjEtlLojaNotaFiscalDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        #region LojaNotaFiscalItem

        /// <summary>
        /// Marking the query as having side effects makes the RIA Services client send it by POST
        /// rather than GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaNotaFiscalItemQueryCustomAuthorization]
        public IQueryable<LojaNotaFiscalItem> GetPagedLojaNotaFiscalItem(string serializedEntitySearch, int skip, int take)
        {
            // A null or empty string yields an empty list, which leads to an unfiltered query.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // This is filled in by reference by GetEntityQueryExpression and stays empty when no
            // criteria produce a clause.
            string where = string.Empty;
            List<ObjectParameter> whereParameters = new List<ObjectParameter>();

            // The field names in the criteria are rewritten against the LojaNotaFiscalItem type
            // before any predicate is built from them.
            List<EntitySearch> entitySearchList2 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaNotaFiscalItem), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchList2, ref where, whereParameters, "");

            // ObjectQuery.Where needs a non-empty Entity SQL predicate, so the always-true "true"
            // stands in for "no filter".
            if(where.IsNullOrEmpty()) 
            {
                where = "true";
            }

            // LINQ to Entities only allows Skip on sorted input, so the ordering must come first.
            // For example, skip 20 and take 10 return rows 21 to 30 of that order.
            var result = base.ObjectContext.LOJA_NOTA_FISCAL_ITEM.Where(where, whereParameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.ITEM_IMPRESSAO).ThenBy(entity0 => entity0.NF_NUMERO).ThenBy(entity0 => entity0.SERIE_NF).ThenBy(entity0 => entity0.SUB_ITEM_TAMANHO)
            				.Select(entity => new LojaNotaFiscalItem() {
						CodigoFilial = entity.CODIGO_FILIAL,
						NfNumero = entity.NF_NUMERO,
						SerieNf = entity.SERIE_NF,
						Referencia = entity.REFERENCIA,
						ReferenciaItem = entity.REFERENCIA_ITEM,
						SubItemTamanho = entity.SUB_ITEM_TAMANHO,
						ObsItem = entity.OBS_ITEM,
						ItemImpressao = entity.ITEM_IMPRESSAO,
						PrecoUnitario = entity.PRECO_UNITARIO,
						Unidade = entity.UNIDADE,
						DescontoItem = entity.DESCONTO_ITEM,
						QtdeItem = entity.QTDE_ITEM,
						NaoSomaValor = entity.NAO_SOMA_VALOR,
						TributIcms = entity.TRIBUT_ICMS,
						IndicadorCfop = entity.INDICADOR_CFOP,
						Cclasstrib = entity.CCLASSTRIB,
						CodigoFiscalOperacao = entity.CODIGO_FISCAL_OPERACAO,
						IdCestNcm = entity.ID_CEST_NCM,
						IdExcecaoImposto = entity.ID_EXCECAO_IMPOSTO,
						PorcentagemItemRateio = entity.PORCENTAGEM_ITEM_RATEIO,
						ValorRateioFrete = entity.VALOR_RATEIO_FRETE,
						ValorRateioSeguro = entity.VALOR_RATEIO_SEGURO,
						ValorEncargos = entity.VALOR_ENCARGOS,
						ValorDescontos = entity.VALOR_DESCONTOS,
						ValorItem = entity.VALOR_ITEM,
						DescricaoItem = entity.DESCRICAO_ITEM,
						ItemNfe = entity.ITEM_NFE,
						TributOrigem = entity.TRIBUT_ORIGEM,
						CodigoItem = entity.CODIGO_ITEM,
						Peso = entity.PESO,
						DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
						ReferenciaPedido = entity.REFERENCIA_PEDIDO,
						ClassifFiscal = entity.CLASSIF_FISCAL,
						CstIbsCbs = entity.CST_IBS_CBS,
						ContaContabil = entity.CONTA_CONTABIL,
						OrigemItem = entity.ORIGEM_ITEM
					}).Skip(skip).Take(take);
            // The query is returned unexecuted, so the domain service runtime runs it later.
            return result;
        }

        #endregion

        #region Json

        /// <summary>
        /// Without side effects, this query can be sent by GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaNotaFiscalImpostoQueryCustomAuthorization]
        public IQueryable<LojaNotaFiscalImposto> GetJsonPagedLojaNotaFiscalImposto(string serializedEntitySearch, int skip, int take)
        {
            // The serialized search and the paging values are passed through as they are.
            return this.GetPagedLojaNotaFiscalImposto(serializedEntitySearch, skip, take);
        }

        #endregion

    }
}
