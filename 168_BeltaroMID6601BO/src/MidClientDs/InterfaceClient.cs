using System.Collections.Generic;

namespace Beltaro.MID6601.BO.MidClientDs
{
    /// <summary>
    /// CheckClient returns a list, so callers must handle several tenants or none.
    /// </summary>
    public interface InterfaceClient
    {
        /// <summary>
        /// Retorna do banco de Dados os tenants que contem as cnn
        /// </summary>
        IList<DadosRetorno> CheckClient(DadosCheck dados);
    }
}
