/*
 * Exposes note fiscal item rows from the POS9502 Entity Framework context as a composable query
 * for a WCF RIA Services domain service. GetLojaNotaFiscalItem projects each LOJA_NOTA_FISCAL_ITEM
 * row into a LojaNotaFiscalItem object. It attaches to each item the LOJA_NOTA_FISCAL_IMPOSTO rows
 * that share its five key columns, projected as LojaNotaFiscalImposto objects. Nothing touches the
 * database inside the method; the query runs only when the returned IQueryable is enumerated.
 */
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9502.EDM;


namespace Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    // Implements application logic using the POS9502 context.
    public partial class LjEtlLojaNotaFiscalDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        #region Metodos

        /// <summary>
        /// HasSideEffects = true makes RIA Services treat this query as non-idempotent, so clients
        /// send it with HTTP POST instead of GET. The custom authorization attribute is checked by
        /// the framework before the query is run.
        /// </summary>
        [LojaNotaFiscalItemQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaNotaFiscalItem> GetLojaNotaFiscalItem()
        {
            // The projection is built as one LINQ to Entities expression, so Entity Framework
            // turns the nested Where into a correlated subquery in the SQL. An item whose keys
            // match no tax rows gets an empty LojaNotaFiscalImposto list, not null. A tax row
            // belongs to an item only when all of CODIGO_FILIAL, NF_NUMERO, SERIE_NF,
            // ITEM_IMPRESSAO and SUB_ITEM_TAMANHO match. For example, two items on the same note
            // with ITEM_IMPRESSAO 3 and SUB_ITEM_TAMANHO 1 and 2 each receive only their own
            // taxes. If the match used fewer columns, taxes would leak between items.
            IQueryable<LojaNotaFiscalItem> iNfItem = from entity0 in this.ObjectContext.LOJA_NOTA_FISCAL_ITEM
                                                     select new LojaNotaFiscalItem
                                                     {
                                                         // Each property is copied from its same-named
                                                         // uppercase column. A new column reaches clients
                                                         // only if a matching assignment is added here.
                                                         // Nested tax objects must likewise be listed in the
                                                         // inner Select. The tax objects also carry the five
                                                         // key fields, so each one can be traced back to its
                                                         // item.
                                                         Cclasstrib = entity0.CCLASSTRIB,
                                                         ClassifFiscal = entity0.CLASSIF_FISCAL,
                                                         CodigoFilial = entity0.CODIGO_FILIAL,
                                                         CodigoFiscalOperacao = entity0.CODIGO_FISCAL_OPERACAO,
                                                         CodigoItem = entity0.CODIGO_ITEM,
                                                         ContaContabil = entity0.CONTA_CONTABIL,
                                                         CstIbsCbs = entity0.CST_IBS_CBS,
                                                         DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                                         DescontoItem = entity0.DESCONTO_ITEM,
                                                         DescricaoItem = entity0.DESCRICAO_ITEM,
                                                         IdCestNcm = entity0.ID_CEST_NCM,
                                                         IdExcecaoImposto = entity0.ID_EXCECAO_IMPOSTO,
                                                         IndicadorCfop = entity0.INDICADOR_CFOP,
                                                         ItemImpressao = entity0.ITEM_IMPRESSAO,
                                                         ItemNfe = entity0.ITEM_NFE,
                                                         NaoSomaValor = entity0.NAO_SOMA_VALOR,
                                                         NfNumero = entity0.NF_NUMERO,
                                                         ObsItem = entity0.OBS_ITEM,
                                                         OrigemItem = entity0.ORIGEM_ITEM,
                                                         Peso = entity0.PESO,
                                                         PorcentagemItemRateio = entity0.PORCENTAGEM_ITEM_RATEIO,
                                                         PrecoUnitario = entity0.PRECO_UNITARIO,
                                                         QtdeItem = entity0.QTDE_ITEM,
                                                         Referencia = entity0.REFERENCIA,
                                                         ReferenciaItem = entity0.REFERENCIA_ITEM,
                                                         ReferenciaPedido = entity0.REFERENCIA_PEDIDO,
                                                         SerieNf = entity0.SERIE_NF,
                                                         SubItemTamanho = entity0.SUB_ITEM_TAMANHO,
                                                         TributIcms = entity0.TRIBUT_ICMS,
                                                         TributOrigem = entity0.TRIBUT_ORIGEM,
                                                         Unidade = entity0.UNIDADE,
                                                         ValorDescontos = entity0.VALOR_DESCONTOS,
                                                         ValorEncargos = entity0.VALOR_ENCARGOS,
                                                         ValorItem = entity0.VALOR_ITEM,
                                                         ValorRateioFrete = entity0.VALOR_RATEIO_FRETE,
                                                         ValorRateioSeguro = entity0.VALOR_RATEIO_SEGURO,
                                                         LojaNotaFiscalImpostoList = this.ObjectContext.LOJA_NOTA_FISCAL_IMPOSTO.Where(entity1 => entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL && entity1.NF_NUMERO == entity0.NF_NUMERO && entity1.SERIE_NF == entity0.SERIE_NF && entity1.ITEM_IMPRESSAO == entity0.ITEM_IMPRESSAO && entity1.SUB_ITEM_TAMANHO == entity0.SUB_ITEM_TAMANHO).Select(entity1 => new LojaNotaFiscalImposto
                                                         {
                                                             AgregaAposDesconto = entity1.AGREGA_APOS_DESCONTO,
                                                             AgregaAposEncargo = entity1.AGREGA_APOS_ENCARGO,
                                                             AliqRegular = entity1.ALIQ_REGULAR,
                                                             BaseImposto = entity1.BASE_IMPOSTO,
                                                             BaseRegular = entity1.BASE_REGULAR,
                                                             CodigoFilial = entity1.CODIGO_FILIAL,
                                                             DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                                                             IdImposto = entity1.ID_IMPOSTO,
                                                             Incidencia = entity1.INCIDENCIA,
                                                             ItemImpressao = entity1.ITEM_IMPRESSAO,
                                                             NfNumero = entity1.NF_NUMERO,
                                                             SerieNf = entity1.SERIE_NF,
                                                             SubItemTamanho = entity1.SUB_ITEM_TAMANHO,
                                                             TaxaImposto = entity1.TAXA_IMPOSTO,
                                                             ValorImposto = entity1.VALOR_IMPOSTO,
                                                             ValorRegular = entity1.VALOR_REGULAR,
                                                         }),
                                                     };

            // The query is returned without running it. Filters, sorting and paging that the RIA
            // Services client adds are composed onto it and run in the same SQL statement, so only
            // the requested rows and their taxes are read.
            return iNfItem;
        }
        #endregion
    }
}
