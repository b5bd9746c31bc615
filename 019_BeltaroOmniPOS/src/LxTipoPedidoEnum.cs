namespace Beltaro.OmniPOS
{
    using System;

    /// <summary>
    /// Numbers differ from LxTipoNumeracaoEnum (DAV is 5 here, 2 there), so map by name, never by
    /// cast.
    /// </summary>
    public enum LxTipoPedidoEnum : Byte
    {
        Local = 0,
        PreVenda = 1,
        eCommerce = 2,
        ListaPresente = 3,
        ListaDesejos = 4,
        DAV = 5,
    }
}
