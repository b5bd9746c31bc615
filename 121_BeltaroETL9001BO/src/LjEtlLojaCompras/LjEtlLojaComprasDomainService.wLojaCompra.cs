namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;

    /// <summary>
    /// The purchase order view's queries: the COMPRAS rows (Compras) read as wLojaCompra, the inverse of
    /// GetRepresentations, which saves a wLojaCompra as a Compras row; its lines are wLojaCompraProduto.
    /// </summary>
    public partial class LjEtlLojaComprasDomainService
    {
        private static readonly string[] wLojaCompraFields = new[] { "CondicaoPgto#CondicaoPgto", "ConfirmacaoFornecedor#DataAprovacao", "DataParaTransferencia#DataParaTransferencia", "Desconto#Desconto", "Emissao#Emissao", "Encargo#Encargo", "FiltroRep#FiltroRep", "Fornecedor#Fornecedor", "Pedido#Pedido", "PedidoFornecedor#PedidoFornecedor", "TabelaRep#TabelaRep", "ValorEntregar#TotValorEntregar", "ValorOriginal#TotValorOriginal" };

        private void AuthorizewLojaCompraQuery(string operations)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !operations.Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var authorization = new wLojaCompraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                    throw new DomainException(authorization.ErrorMessage);
                this.IsSecure = true;
            }
        }

        private static IQueryable<wLojaCompra> AswLojaCompra(IQueryable<Compras> compras)
        {
            return compras.Select(c => new wLojaCompra
            {
                CondicaoPgto = c.CondicaoPgto,
                ConfirmacaoFornecedor = c.DataAprovacao,
                DataParaTransferencia = c.DataParaTransferencia,
                Desconto = c.Desconto,
                Emissao = c.Emissao,
                Encargo = c.Encargo,
                FiltroRep = c.FiltroRep,
                Fornecedor = c.Fornecedor,
                Pedido = c.Pedido,
                PedidoFornecedor = c.PedidoFornecedor,
                TabelaRep = c.TabelaRep,
                ValorEntregar = c.TotValorEntregar,
                ValorOriginal = c.TotValorOriginal
            });
        }

        private IQueryable<wLojaCompra> WithLines(IQueryable<wLojaCompra> orders)
        {
            var lines = new LjEtlLojaComprasDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure }.GetwLojaCompraProdutoNoAssociations();
            return orders.Select(o => new wLojaCompra
            {
                CondicaoPgto = o.CondicaoPgto,
                ConfirmacaoFornecedor = o.ConfirmacaoFornecedor,
                DataParaTransferencia = o.DataParaTransferencia,
                Desconto = o.Desconto,
                Emissao = o.Emissao,
                Encargo = o.Encargo,
                FiltroRep = o.FiltroRep,
                Fornecedor = o.Fornecedor,
                Pedido = o.Pedido,
                PedidoFornecedor = o.PedidoFornecedor,
                TabelaRep = o.TabelaRep,
                ValorEntregar = o.ValorEntregar,
                ValorOriginal = o.ValorOriginal,
                wLojaCompraProdutoList = lines.Where(l => l.Pedido == o.Pedido)
            });
        }

        [Query(HasSideEffects = true)]
        [wLojaCompraQueryCustomAuthorization]
        [wLojaCompraQueryCustomAuthorizationAuto]
        public IQueryable<wLojaCompra> GetwLojaCompra()
        {
            this.AuthorizewLojaCompraQuery(",GetwLojaCompra,GetJsonwLojaCompra,");
            return this.WithLines(this.GetwLojaCompraNoAssociations());
        }

        [Query(HasSideEffects = true)]
        [wLojaCompraQueryCustomAuthorization]
        [wLojaCompraQueryCustomAuthorizationAuto]
        public IQueryable<wLojaCompra> GetwLojaCompraNoAssociations()
        {
            this.AuthorizewLojaCompraQuery(",GetwLojaCompraNoAssociations,GetJsonwLojaCompraNoAssociations,");
            var service = new LjEtlLojaComprasDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
            return AswLojaCompra(service.GetComprasNoAssociations());
        }

        [Query(HasSideEffects = true)]
        [wLojaCompraQueryCustomAuthorization]
        [wLojaCompraQueryCustomAuthorizationAuto]
        public IQueryable<wLojaCompra> GetwLojaCompraByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizewLojaCompraQuery(",GetwLojaCompraByEntitySearch,GetJsonwLojaCompraByEntitySearch,");
            return this.WithLines(this.GetwLojaCompraByEntitySearchNoAssociations(serializedEntitySearch));
        }

        [Query(HasSideEffects = true)]
        [wLojaCompraQueryCustomAuthorization]
        [wLojaCompraQueryCustomAuthorizationAuto]
        public IQueryable<wLojaCompra> GetwLojaCompraByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizewLojaCompraQuery(",GetwLojaCompraByEntitySearchNoAssociations,GetJsonwLojaCompraByEntitySearchNoAssociations,");
            string search = EntitySearch.FilterExpressionFields(serializedEntitySearch, "wLojaCompra", "Compras", 0, wLojaCompraFields);
            var service = new LjEtlLojaComprasDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
            return AswLojaCompra(service.GetComprasByEntitySearchNoAssociations(search));
        }

        [Query(HasSideEffects = true)]
        [wLojaCompraQueryCustomAuthorization]
        [wLojaCompraQueryCustomAuthorizationAuto]
        public IQueryable<wLojaCompra> GetPagedwLojaCompra(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizewLojaCompraQuery(",GetPagedwLojaCompra,GetJsonPagedwLojaCompra,");
            return this.GetwLojaCompraByEntitySearchNoAssociations(serializedEntitySearch).OrderBy(o => o.Pedido).Skip(skip).Take(take);
        }
    }
}
