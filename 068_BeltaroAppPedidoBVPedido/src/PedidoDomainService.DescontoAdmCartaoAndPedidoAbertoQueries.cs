/*
 * Builds deferred LINQ queries over the service's data context: discount and card-administrator
 * rows are copied column by column into DTO types, and open orders come from a business view built
 * over the EDM. Each method only composes an IQueryable, so nothing runs until a caller enumerates
 * it, and any filters or paging the caller adds are translated into the same query.
 */
namespace Beltaro.AppPedido.BV.Pedido
{
    using Beltaro.Data;
    using System.Data.Entity;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.MobService.Service;
    using Beltaro.LinqExtensions;
    using Beltaro.POSConector.BM;

    public partial class PedidoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// IgnoreAttribute keeps this method out of the operations the RIA domain service
        /// publishes, so only server code can call it.
        /// </summary>
        [Ignore]
        public IQueryable<PosPedidoDesconto> GetPosPedidoDescontoNoAssociations()
        {
            // Reading the set issues no SQL; the projection below becomes part of the expression
            // tree, so every assignment must be translatable by the provider.
            ExtendedDbSet<POS_PEDIDO_DESCONTO> results = this.DbContext.POS_PEDIDO_DESCONTO;
            return from entity0 in results
                   select new PosPedidoDesconto
                   {
                       // Only scalar columns are copied and no navigation property is filled, so
                       // callers get keys such as IdPedido and IdPedidoItem rather than related
                       // objects; a new column reaches callers only if it is mapped here.
                       CupomDesconto = entity0.CUPOM_DESCONTO, Historico = entity0.HISTORICO, IdChavePedido = entity0.ID_CHAVE_PEDIDO, IdChavePedidoDesconto = entity0.ID_CHAVE_PEDIDO_DESCONTO, IdMotivoDesconto = entity0.ID_MOTIVO_DESCONTO, IdPedido = entity0.ID_PEDIDO, IdPedidoDesconto = entity0.ID_PEDIDO_DESCONTO, IdPedidoItem = entity0.ID_PEDIDO_ITEM, IdPedidoPgto = entity0.ID_PEDIDO_PGTO, IdPromo = entity0.ID_PROMO, IdPromocao = entity0.ID_PROMOCAO, IdVendedorAprovacao = entity0.ID_VENDEDOR_APROVACAO, LxOrigemDesconto = entity0.LX_ORIGEM_DESCONTO, Mensagem = entity0.MENSAGEM, ValorAcrescimo = entity0.VALOR_ACRESCIMO, ValorDesconto = entity0.VALOR_DESCONTO
                   };
        }

        [Ignore]
        public IQueryable<PosAdmCartao> GetPosAdmCartao()
        {
            ExtendedDbSet<POS_ADM_CARTAO> results = this.DbContext.POS_ADM_CARTAO;
            return from entity0 in results
                   select new PosAdmCartao
                   {
                       // This mapping matches GetPosAdmCartaoNoAssociations line for line, so a
                       // change here must be repeated there for both to return the same shape.
                       CartaoPreParcelas = entity0.CARTAO_PRE_PARCELAS, CodAdmCartao = entity0.COD_ADM_CARTAO, CodAdmLinxpay = entity0.COD_ADM_LINXPAY, CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA, DescAdmCartao = entity0.DESC_ADM_CARTAO, DiasEntreParcelas = entity0.DIAS_ENTRE_PARCELAS, IdAdmCartao = entity0.ID_ADM_CARTAO, IdCodTefBandeira = entity0.ID_COD_TEF_BANDEIRA, LxAdministradora = entity0.LX_ADMINISTRADORA, LxCodTefRede = entity0.LX_COD_TEF_REDE, TaxaAdministracao = entity0.TAXA_ADMINISTRACAO, TipoCartao = entity0.TIPO_CARTAO, IdCredenciadoraCartao = entity0.ID_CREDENCIADORA_CARTAO, CodCnpj = entity0.COD_CNPJ
                   };
        }

        [Ignore]
        public IQueryable<PosAdmCartao> GetPosAdmCartaoNoAssociations()
        {
            ExtendedDbSet<POS_ADM_CARTAO> results = this.DbContext.POS_ADM_CARTAO;
            return from entity0 in results
                   select new PosAdmCartao
                   {
                       CartaoPreParcelas = entity0.CARTAO_PRE_PARCELAS, CodAdmCartao = entity0.COD_ADM_CARTAO, CodAdmLinxpay = entity0.COD_ADM_LINXPAY, CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA, DescAdmCartao = entity0.DESC_ADM_CARTAO, DiasEntreParcelas = entity0.DIAS_ENTRE_PARCELAS, IdAdmCartao = entity0.ID_ADM_CARTAO, IdCodTefBandeira = entity0.ID_COD_TEF_BANDEIRA, LxAdministradora = entity0.LX_ADMINISTRADORA, LxCodTefRede = entity0.LX_COD_TEF_REDE, TaxaAdministracao = entity0.TAXA_ADMINISTRACAO, TipoCartao = entity0.TIPO_CARTAO, IdCredenciadoraCartao = entity0.ID_CREDENCIADORA_CARTAO, CodCnpj = entity0.COD_CNPJ
                   };
        }

        [Ignore]
        public IQueryable<PedidoAberto> GetPedidoAberto()
        {
            // The view is built with an empty string argument and no ObjectParameters, and the
            // query adds no filter, so it returns whatever rows the view yields.
            return from entity0 in
                       (global::Beltaro.AppPedido.BV.Pedido.PedidoAberto.GetBusinessView(this.GetEDM(), "", new System.Data.Entity.Core.Objects.ObjectParameter[0]))
                   select entity0;
        }

        /// <summary>
        /// Same query as GetPedidoAberto above.
        /// </summary>
        [Ignore]
        public IQueryable<PedidoAberto> GetPedidoAbertoNoAssociations()
        {
            return from entity0 in
                       (global::Beltaro.AppPedido.BV.Pedido.PedidoAberto.GetBusinessView(this.GetEDM(), "", new System.Data.Entity.Core.Objects.ObjectParameter[0]))
                   select entity0;
        }
    }
}
