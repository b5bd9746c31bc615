namespace Beltaro.OmniPOS
{
    using System;

    /// <summary>
    /// Byte-backed with no zero member, so a default or uninitialised value (0) matches no named
    /// entry.
    /// </summary>
    public enum LxTipoNumeracaoEnum : Byte
    {
        PreVenda = 1,
        DAV = 2,
        CRE = 3,
        // The same counters under the names the order code uses.
        Prevenda = PreVenda,
        PrevendaRequest = PreVenda,
        Dav = DAV,
        // Counter of the external requests (orders paid elsewhere).
        RequisicaoExterna = 4,
        NumPrevenda = PreVenda, NumDav = DAV
    }
}
