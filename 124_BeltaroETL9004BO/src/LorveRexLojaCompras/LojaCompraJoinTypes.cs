namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System.Collections.Generic;

    /// <summary>
    /// The product and colour key a purchase's items are joined on (LojaCompra's helpers); equal when both values are.
    /// </summary>
    public sealed class ProdutoCorAnonymous<TProduto, TCorProduto>
    {
        public ProdutoCorAnonymous(TProduto produto, TCorProduto corProduto)
        {
            Produto = produto;
            CorProduto = corProduto;
        }

        public TProduto Produto { get; private set; }
        public TCorProduto CorProduto { get; private set; }

        public override bool Equals(object obj)
        {
            var other = obj as ProdutoCorAnonymous<TProduto, TCorProduto>;
            return other != null && EqualityComparer<TProduto>.Default.Equals(Produto, other.Produto)
                && EqualityComparer<TCorProduto>.Default.Equals(CorProduto, other.CorProduto);
        }

        public override int GetHashCode()
        {
            return EqualityComparer<TProduto>.Default.GetHashCode(Produto) * 31 + EqualityComparer<TCorProduto>.Default.GetHashCode(CorProduto);
        }
    }

    /// <summary>A purchase item with the product-colour rows joined to it (the left join's group).</summary>
    public sealed class LeftJoinAnonymous<TEntity, TLeftJoin>
    {
        public LeftJoinAnonymous(TEntity entity0, TLeftJoin leftJoin)
        {
            this.entity0 = entity0;
            this.leftJoin = leftJoin;
        }

        public readonly TEntity entity0;
        public readonly TLeftJoin leftJoin;
    }

    /// <summary>One row of the left join: the product-colour row found (or none) and the purchase item.</summary>
    public sealed class ResultJoinAnonymous<TProdutoCores, TLojaComprasProduto>
    {
        public ResultJoinAnonymous(TProdutoCores produtoCores, TLojaComprasProduto lojaComprasProduto)
        {
            ProdutoCores = produtoCores;
            LojaComprasProduto = lojaComprasProduto;
        }

        public TProdutoCores ProdutoCores { get; private set; }
        public TLojaComprasProduto LojaComprasProduto { get; private set; }
    }

    /// <summary>
    /// The key purchase items are grouped on when summed per order item (LojaCompra.AgruparLojaCompraProduto):
    /// order, item, product, colour, delivery, discount and the four costs; equal when all values are.
    /// </summary>
    public sealed class ci<TPedido, TItemPedido, TProduto, TCorProduto, TEntrega, TDescontoItem, TCusto1, TCusto2, TCusto3, TCusto4>
    {
        public ci(TPedido pedido, TItemPedido itemPedido, TProduto produto, TCorProduto corProduto, TEntrega entrega,
            TDescontoItem descontoItem, TCusto1 custo1, TCusto2 custo2, TCusto3 custo3, TCusto4 custo4)
        {
            Pedido = pedido; ItemPedido = itemPedido; Produto = produto; CorProduto = corProduto; Entrega = entrega;
            DescontoItem = descontoItem; Custo1 = custo1; Custo2 = custo2; Custo3 = custo3; Custo4 = custo4;
        }

        public TPedido Pedido { get; private set; }
        public TItemPedido ItemPedido { get; private set; }
        public TProduto Produto { get; private set; }
        public TCorProduto CorProduto { get; private set; }
        public TEntrega Entrega { get; private set; }
        public TDescontoItem DescontoItem { get; private set; }
        public TCusto1 Custo1 { get; private set; }
        public TCusto2 Custo2 { get; private set; }
        public TCusto3 Custo3 { get; private set; }
        public TCusto4 Custo4 { get; private set; }

        private object[] Values
        {
            get { return new object[] { Pedido, ItemPedido, Produto, CorProduto, Entrega, DescontoItem, Custo1, Custo2, Custo3, Custo4 }; }
        }

        public override bool Equals(object obj)
        {
            var other = obj as ci<TPedido, TItemPedido, TProduto, TCorProduto, TEntrega, TDescontoItem, TCusto1, TCusto2, TCusto3, TCusto4>;
            if (other == null) return false;
            object[] mine = Values, theirs = other.Values;
            for (int i = 0; i < mine.Length; i++)
                if (!Equals(mine[i], theirs[i])) return false;
            return true;
        }

        public override int GetHashCode()
        {
            int hash = 17;
            foreach (object value in Values) hash = hash * 31 + (value == null ? 0 : value.GetHashCode());
            return hash;
        }
    }
}
