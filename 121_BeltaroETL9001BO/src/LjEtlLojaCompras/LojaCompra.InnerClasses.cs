namespace Beltaro.ETL9001.BO.LjEtlLojaCompras {
    using System;
    using System.Collections.Generic;

    public partial class LojaCompra {

        #region Inner Classes

        /// <summary>
        /// Product and colour key of the left join in LojaCompra.ColumnStateRulesOfLojaCompraProdutoAndSelectors.cs; equal when both parts are equal,
        /// as the join's default equality comparer needs.
        /// </summary>
        private sealed class io<TProduto, TCorProduto> {
            public io(TProduto produto, TCorProduto corProduto) {
                Produto = produto;
                CorProduto = corProduto;
            }

            public TProduto Produto { get; private set; }
            public TCorProduto CorProduto { get; private set; }

            public override bool Equals(object obj) {
                io<TProduto, TCorProduto> other = obj as io<TProduto, TCorProduto>;
                return other != null
                    && EqualityComparer<TProduto>.Default.Equals(Produto, other.Produto)
                    && EqualityComparer<TCorProduto>.Default.Equals(CorProduto, other.CorProduto);
            }

            public override int GetHashCode() {
                return EqualityComparer<TProduto>.Default.GetHashCode(Produto) * 31
                    + EqualityComparer<TCorProduto>.Default.GetHashCode(CorProduto);
            }
        }

        /// <summary>A purchase line with its group of matches from the group join.</summary>
        private sealed class ip<TEntity0, TLeftJoin> {
            public ip(TEntity0 entity0, TLeftJoin leftJoin) {
                this.entity0 = entity0;
                this.leftJoin = leftJoin;
            }

            public TEntity0 entity0 { get; private set; }
            public TLeftJoin leftJoin { get; private set; }
        }

        /// <summary>One row of the flattened left join: the match (default when none) and the purchase line.</summary>
        private sealed class iq<TProdutoCores, TLojaComprasProduto> {
            public iq(TProdutoCores produtoCores, TLojaComprasProduto lojaComprasProduto) {
                ProdutoCores = produtoCores;
                LojaComprasProduto = lojaComprasProduto;
            }

            public TProdutoCores ProdutoCores { get; private set; }
            public TLojaComprasProduto LojaComprasProduto { get; private set; }
        }

        #endregion
    }
}
