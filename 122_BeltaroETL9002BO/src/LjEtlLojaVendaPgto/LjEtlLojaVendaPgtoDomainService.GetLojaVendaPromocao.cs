/*
 * Exposes store-sale promotion records to clients as a queryable feed, with each promotion
 * carrying the coupons issued under it. GetLojaVendaPromocao builds a deferred LINQ to Entities
 * query over the POS9502 object context. Nothing reaches the database until the domain service
 * framework enumerates that query, after layering any client filtering, sorting or paging on top.
 * GetJsonLojaVendaPromocaoCupom is a thin entry point that forwards to GetLojaVendaPromocaoCupom
 * under its own authorization attribute.
 */
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    // Implements application logic using the POS9502 context.
    [LjEtlLojaVendaPgtoDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaVendaPgtoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess]
    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = true makes RIA Services clients send this query as an HTTP POST rather
        /// than a cacheable GET, and the custom authorization attribute is evaluated before the
        /// method body runs.
        /// </summary>
        [LojaVendaPromocaoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaPromocao> GetLojaVendaPromocao()
        {
            // Rows whose ID_PROMOCAO is null are dropped here, so every returned promotion has an
            // id to join its coupons on. The whole expression, including the nested coupon query,
            // is translated to SQL and runs only when enumerated.
            IQueryable<LojaVendaPromocao> lojaVendaPromocaoResult = from entity0 in this.ObjectContext.LOJA_VENDA_PROMOCAO
                                                                    where entity0.ID_PROMOCAO != null
                                                                    select new LojaVendaPromocao
                                                                    {
                                                                        // Each property is copied straight from its column
                                                                        // with no conversion or defaulting, so a column's
                                                                        // value, null included, reaches the client
                                                                        // unchanged.
                                                                        BaseCalculo = entity0.BASE_CALCULO,
                                                                        Campanha = entity0.CAMPANHA,
                                                                        CodigoFilial = entity0.CODIGO_FILIAL,
                                                                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                                                        DataVenda = entity0.DATA_VENDA,
                                                                        DescPromocao = entity0.DESC_PROMOCAO,
                                                                        IdBeneficio = entity0.ID_BENEFICIO,
                                                                        IdPromocao = entity0.ID_PROMOCAO,
                                                                        Item = entity0.ITEM,
                                                                        NsuTransacao = entity0.NSU_TRANSACAO,
                                                                        PrecoUnitario = entity0.PRECO_UNITARIO,
                                                                        Qtde = entity0.QTDE,
                                                                        Ticket = entity0.TICKET,
                                                                        TipoMotor = entity0.TIPO_MOTOR,
                                                                        ValorDesconto = entity0.VALOR_DESCONTO,
                                                                        VersaoMapa = entity0.VERSAO_MAPA,
                                                                        LojaVendaPromocaoCupomList = from entity1 in this.ObjectContext.LOJA_VENDA_PROMOCAO_CUPOM
                                                                                                     where entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL
                                                                                                     && entity1.TICKET == entity0.TICKET
                                                                                                     && entity1.DATA_VENDA == entity0.DATA_VENDA
                                                                                                     && entity1.ID_PROMOCAO == entity0.ID_PROMOCAO
                                                                                                     select new LojaVendaPromocaoCupom
                                                                                                     {
                                                                                                         // Coupons are tied to their promotion by four
                                                                                                         // columns together: store code, ticket, sale date
                                                                                                         // and promotion id. For example, a coupon that
                                                                                                         // matches a promotion on store, ticket and date but
                                                                                                         // carries a different promotion id is listed under
                                                                                                         // that other promotion instead. A promotion with no
                                                                                                         // matching coupon still appears, with an empty
                                                                                                         // coupon list.
                                                                                                         CodigoCupom = entity1.CODIGO_CUPOM,
                                                                                                         CodigoFilial = entity1.CODIGO_FILIAL,
                                                                                                         CouponId = entity1.COUPON_ID,
                                                                                                         DataHora = entity1.DATA_HORA,
                                                                                                         DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                                                                                                         DataVenda = entity1.DATA_VENDA,
                                                                                                         IdPromocao = entity1.ID_PROMOCAO,
                                                                                                         MensagemRetorno = entity1.MENSAGEM_RETORNO,
                                                                                                         PrefixoCupom = entity1.PREFIXO_CUPOM,
                                                                                                         StatusCupom = entity1.STATUS_CUPOM,
                                                                                                         Terminal = entity1.TERMINAL,
                                                                                                         Ticket = entity1.TICKET,
                                                                                                         VoucherNumber = entity1.VOUCHER_NUMBER
                                                                                                     }
                                                                    };
            // The query is returned unexecuted, which lets the framework append client query
            // operators so that the promotions and their coupons are fetched when it is finally
            // enumerated.
            return lojaVendaPromocaoResult;
        }

        /// <summary>
        /// Unlike GetLojaVendaPromocao, this query is marked free of side effects, so clients may
        /// issue it as a GET.
        /// </summary>
        [LojaVendaPromocaoCupomQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaVendaPromocaoCupom> GetJsonLojaVendaPromocaoCupom()
        {
            // No filter or projection is added, so the result is exactly what
            // GetLojaVendaPromocaoCupom builds. Only the authorization attribute and side-effect
            // flag declared here distinguish this entry point.
            return this.GetLojaVendaPromocaoCupom();
        }
    }
}
