/*
 * Exposes read queries that copy promotion and promotion-coupon table rows into flat objects
 * holding only scalar columns, so no related entities travel with them. Each query returns a
 * deferred IQueryable over the service's ObjectContext, so filters, sorting and paging added by
 * the caller become part of the same database query before it runs. The Json-prefixed methods add
 * no logic of their own: they call a sibling query and differ from it only in their attributes,
 * which set HasSideEffects to false.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects.DataClasses;
using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto {
    [LjEtlLojaVendaPgtoDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaVendaPgtoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext {
        /// <summary>
        /// With HasSideEffects true, the RIA client sends this query as a POST rather than a GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendaPromocaoQueryCustomAuthorization()]
        public IQueryable<LojaVendaPromocao> GetLojaVendaPromocaoNoAssociations() {
            // Rows with a null ID_PROMOCAO are filtered out in the database, so only rows that
            // name a promotion are returned.
            return (from entity0 in this.ObjectContext.LOJA_VENDA_PROMOCAO
                    where entity0.ID_PROMOCAO != null
                    select new LojaVendaPromocao {
                        // Each property is copied straight from its column with no conversion, so
                        // each property type must accept its column's type.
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
                        VersaoMapa = entity0.VERSAO_MAPA
                    });
        }

        /// <summary>
        /// Returns the same rows as the query it calls, but HasSideEffects false lets the client
        /// invoke it as a GET.
        /// </summary>
        [LojaVendaPromocaoCupomQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        public IQueryable<LojaVendaPromocaoCupom> GetJsonLojaVendaPromocaoCupomNoAssociations() {
            return this.GetLojaVendaPromocaoCupomNoAssociations();
        }

        [Query(HasSideEffects = true)]
        [LojaVendaPromocaoCupomQueryCustomAuthorization()]
        public IQueryable<LojaVendaPromocaoCupom> GetLojaVendaPromocaoCupomNoAssociations() {
            // Unlike the promotion query, no filter applies here, so every coupon row is returned.
            return (from entity0 in this.ObjectContext.LOJA_VENDA_PROMOCAO_CUPOM
                    select new LojaVendaPromocaoCupom {
                        CodigoCupom = entity0.CODIGO_CUPOM,
                        CodigoFilial = entity0.CODIGO_FILIAL,
                        CouponId = entity0.COUPON_ID,
                        DataHora = entity0.DATA_HORA,
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                        DataVenda = entity0.DATA_VENDA,
                        IdPromocao = entity0.ID_PROMOCAO,
                        MensagemRetorno = entity0.MENSAGEM_RETORNO,
                        PrefixoCupom = entity0.PREFIXO_CUPOM,
                        StatusCupom = entity0.STATUS_CUPOM,
                        Terminal = entity0.TERMINAL,
                        Ticket = entity0.TICKET,
                        VoucherNumber = entity0.VOUCHER_NUMBER
                    });
        }

        /// <summary>
        /// Adds nothing to the query it calls; only the authorization and query attributes are set
        /// here.
        /// </summary>
        [LojaEventosLogQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        public IQueryable<LojaEventosLog> GetJsonLojaEventosLog() {
            return this.GetLojaEventosLog();
        }
    }
}
