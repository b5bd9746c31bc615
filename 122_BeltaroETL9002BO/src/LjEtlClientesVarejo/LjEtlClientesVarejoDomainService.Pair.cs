namespace Beltaro.ETL9002.BO.LjEtlClientesVarejo
{
    /// <summary>
    /// The pair the customers' properties search builds by hand as its first projection step (a property row and the
    /// customer it belongs to), read back by its getters in the second step: a constructor taking both, and the two
    /// members named as the expression names them.
    /// </summary>
    internal sealed class o<TEntity0, TEntity0Al1>
    {
        public o(TEntity0 entity0, TEntity0Al1 entity0Al1)
        {
            this.entity0 = entity0;
            this.entity0Al1 = entity0Al1;
        }

        public TEntity0 entity0 { get; private set; }

        public TEntity0Al1 entity0Al1 { get; private set; }
    }
}
