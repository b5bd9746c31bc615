namespace Beltaro.AppLojaSetup.BV.IndicadoresLoja
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;

    #region PosPedido - Partial code for client access
    /// <summary>
    /// Entidade de POS_PEDIDO
    /// </summary>
    public partial class PosPedido
    {
        #region Extensibility Method Definitions

        #region Associations

        #endregion

        #endregion
    }
    #endregion
}
