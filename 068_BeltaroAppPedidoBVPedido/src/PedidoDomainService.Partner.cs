namespace Beltaro.AppPedido.BV.Pedido
{
    public partial class PedidoDomainService
    {
        #region inicializar context

        /// <summary>
        /// Returns the database context used for queries
        /// </summary>
        protected Beltaro.POSConector.BM.ConectorPOS DbContext
        {
            get
            {
                // The cast assumes the service's ObjectContext is a ConectorPOS; any other context
                // type makes this getter throw an InvalidCastException.
                return (Beltaro.POSConector.BM.ConectorPOS)ObjectContext;
            }
        }

        #endregion
    }
}
