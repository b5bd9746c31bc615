/*
 * Exposes a domain-service query that returns item rows projected into LojaCfSatItem objects, each
 * carrying its matching LOJA_CF_SAT_IMPOSTO rows as a nested list of LojaCfSatImposto. Before it
 * builds the query, the method may run the auto-authorization attribute directly. A passing result
 * is remembered in the IsSecure flag, which is shared with the rest of the partial class. The
 * query is returned unexecuted, so the ObjectContext only reads rows when the result is
 * enumerated.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.ETL9002.BO.LjEtlSat;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Data;

namespace Beltaro.ETL9002.BO.LjEtlSat
{
    [EnableClientAccess()]
    [LjEtlSatDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewLjEtlSatDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlSatDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502> , IDataServiceContext
    {
        /// <summary>
        /// With HasSideEffects set, RIA Services clients send this query as a POST rather than a
        /// GET. Besides these attributes, the body also invokes the auto-authorization attribute
        /// itself.
        /// </summary>
        [LojaCfSatItemQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects=true)]
        [LojaCfSatItemQueryCustomAuthorization]
        public IQueryable<LojaCfSatItem> GetLojaCfSatItem()
        {
            // Once a check in this service instance has passed, IsSecure stays true and later
            // calls skip the explicit check entirely.
            if (!this.IsSecure)
            {
                // The operation name is wrapped in commas before the search so that only whole
                // names match. For example, "GetLojaCfSatItem" becomes ",GetLojaCfSatItem," and is
                // found, while "GetLojaCfSat" becomes ",GetLojaCfSat," and is not. The explicit
                // check runs when any context piece is null or the current operation is neither
                // listed name. For either listed name, the check here is skipped and IsSecure is
                // left unchanged.
                if ((this.AuthorizationContext == null) || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLojaCfSatItem,GetJsonLojaCfSatItem,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    // A new attribute instance is created for each check and given this service as
                    // the object being authorized.
                    AuthorizationResult result = new LojaCfSatItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the method before the query is
                        // built, and the result's message is raised to the caller as a
                        // DomainException.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // This is set only after an Allowed result, so a failed check leaves the
                    // service unmarked and the next call checks again.
                    this.IsSecure = true;
                }
            }
            // Nothing touches the database yet. The caller can still add operators to the returned
            // IQueryable, and the whole projection, including the nested tax subquery, is
            // translated together when it is enumerated.
            return from entity0 in base.ObjectContext.LOJA_CF_SAT_ITEM
                   select new LojaCfSatItem
                   {
                       // Each property receives its column value as it stands, with no conversion,
                       // defaulting or null handling.
                       ClassifFiscal = entity0.CLASSIF_FISCAL,
                       CodigoFci = entity0.CODIGO_FCI,
                       CodigoFilial = entity0.CODIGO_FILIAL,
                       CodigoFiscalOperacao = entity0.CODIGO_FISCAL_OPERACAO,
                       CodigoItem = entity0.CODIGO_ITEM,
                       ContaContabil = entity0.CONTA_CONTABIL,
                       DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                       DescontoItem = entity0.DESCONTO_ITEM,
                       DescricaoItem = entity0.DESCRICAO_ITEM,
                       IdCestNcm = entity0.ID_CEST_NCM,
                       IdExcecaoImposto = entity0.ID_EXCECAO_IMPOSTO,
                       IdLojaCfSat = entity0.ID_LOJA_CF_SAT,
                       IndicadorCfop = entity0.INDICADOR_CFOP,
                       ItemCfe = entity0.ITEM_CFE,
                       ItemImpressao = entity0.ITEM_IMPRESSAO,
                       LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
                       NaoSomaValor = entity0.NAO_SOMA_VALOR,
                       ObsItem = entity0.OBS_ITEM,
                       OrigemItem = entity0.ORIGEM_ITEM,
                       PorcentagemItemRateio = entity0.PORCENTAGEM_ITEM_RATEIO,
                       PrecoUnitario = entity0.PRECO_UNITARIO,
                       QtdeItem = entity0.QTDE_ITEM,
                       Referencia = entity0.REFERENCIA,
                       ReferenciaItem = entity0.REFERENCIA_ITEM,
                       ReferenciaPedido = entity0.REFERENCIA_PEDIDO,
                       SubItemTamanho = entity0.SUB_ITEM_TAMANHO,
                       TributIcms = entity0.TRIBUT_ICMS,
                       TributOrigem = entity0.TRIBUT_ORIGEM,
                       Unidade = entity0.UNIDADE,
                       ValorAproxImpostos = entity0.VALOR_APROX_IMPOSTOS,
                       ValorDescontos = entity0.VALOR_DESCONTOS,
                       ValorEncargos = entity0.VALOR_ENCARGOS,
                       ValorItem = entity0.VALOR_ITEM,
                       LojaCfSatImpostoList = ((from entity1 in base.ObjectContext.LOJA_CF_SAT_IMPOSTO
                                                where entity1.ID_LOJA_CF_SAT == entity0.ID_LOJA_CF_SAT &&
                                                entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL &&
                                                entity1.ITEM_IMPRESSAO == entity0.ITEM_IMPRESSAO &&
                                                entity1.SUB_ITEM_TAMANHO == entity0.SUB_ITEM_TAMANHO
                                                select entity1).Select(entity1 => new LojaCfSatImposto
                                                {
                                                    // A tax row belongs to an item only when all four
                                                    // columns match: ID_LOJA_CF_SAT, CODIGO_FILIAL,
                                                    // ITEM_IMPRESSAO and SUB_ITEM_TAMANHO. Like the item
                                                    // fields, each tax column is copied one to one into
                                                    // LojaCfSatImposto.
                                                    AgregaAposDesconto = entity1.AGREGA_APOS_DESCONTO,
                                                    AgregaAposEncargo = entity1.AGREGA_APOS_ENCARGO,
                                                    BaseImposto = entity1.BASE_IMPOSTO,
                                                    BaseImpostoLf = entity1.BASE_IMPOSTO_LF,
                                                    CodigoFilial = entity1.CODIGO_FILIAL,
                                                    DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                                                    IdImposto = entity1.ID_IMPOSTO,
                                                    IdLojaCfSat = entity1.ID_LOJA_CF_SAT,
                                                    Incidencia = entity1.INCIDENCIA,
                                                    ItemImpressao = entity1.ITEM_IMPRESSAO,
                                                    LxStatusRegistro = entity1.LX_STATUS_REGISTRO,
                                                    SubItemTamanho = entity1.SUB_ITEM_TAMANHO,
                                                    TaxaImposto = entity1.TAXA_IMPOSTO,
                                                    TaxaImpostoLf = entity1.TAXA_IMPOSTO_LF,
                                                    ValorContabil = entity1.VALOR_CONTABIL,
                                                    ValorImposto = entity1.VALOR_IMPOSTO,
                                                    ValorImpostoIsento = entity1.VALOR_IMPOSTO_ISENTO,
                                                    ValorImpostoLf = entity1.VALOR_IMPOSTO_LF,
                                                    ValorImpostoNaoTributavel = entity1.VALOR_IMPOSTO_NAO_TRIBUTAVEL,
                                                    ValorImpostoOutros = entity1.VALOR_IMPOSTO_OUTROS
                                                }))
                   };
        }
    }

}
