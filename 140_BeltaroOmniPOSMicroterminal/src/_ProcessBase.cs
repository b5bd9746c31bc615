namespace Beltaro.OmniPOS.Microterminal
{
    using Beltaro.OmniPOS.Microterminal.ModelBase;
    using Beltaro.OmniPOS.Request.Business;
    using System;

    /// <summary>
    /// Classe de base para todas as demais classes de processamento, independente do tipo de device.
    /// </summary>
    public class _ProcessBase : BindableBase
    {

        #region Fields

        private bool disposed = false;

        #endregion Fields

        #region IDisposable-Process

        /// <summary>
        /// Método de liberação de recursos.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Overrides release their resources inside the disposing branch. The disposed flag makes
        /// repeated calls skip it.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                }
            }
            disposed = true;
        }
        #endregion IDisposable-Process

        #region Pedido

        /// <summary>
        /// Inicia o pedido na maquina de vendas caso não tenha sido iniciado pelo operador.
        /// </summary>
        public static void SetLjvPedido(Terminal terminal)
        {
            // No order is started while the cash register is closed or the terminal is not in the
            // list. In that case any existing LjvPedido is left as it is.
            if (terminal.BeltaroOmniPOSCaixaFechado)
                return;

            if (!terminal.TerminalInList)
                return;

            // Replaces any order already on the terminal. DateTime.Today carries no time part.
            terminal.LjvPedido = new LjvPedido();
            terminal.LjvPedido.DataPedido = DateTime.Today;
            // A null store id becomes 0.
            terminal.LjvPedido.IdLoja = (int) (TerminalDevice.IdLoja ?? 0);
            terminal.LjvPedido.IdTabPreco = TerminalDevice.IdTabPreco;
            terminal.LjvPedido.CodLoja = TerminalDevice.CodLoja;
            terminal.LjvPedido.LxTipoPedido = 1;
            terminal.LjvPedido.LxStatusPedido = 20;
        }

        /// <summary>
        /// Responsável pelo processamento dos device models
        /// </summary>
        public virtual Boolean Process(Terminal terminal)
        {
            // The base reports success without doing anything. Device-specific classes override
            // this.
            return true;
        }

        #endregion Pedido

    }
}
