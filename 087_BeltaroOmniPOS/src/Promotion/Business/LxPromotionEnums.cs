namespace Beltaro.OmniPOS.Promotion.Business
{
    /// <summary>
    /// LX_TIPO_OFERTA: kind of benefit an offer of a promotion gives.
    /// </summary>
    public enum LxPromotionType : byte
    {
        Indiferente = 0,
        PercentualCrescente = 1,
        BrindeCompraMinimaCliente = 2,
        Desconto = 3,
        Bonus = 4,
        PagamentoFidelidade = 5,
        VoucherTroca = 6,
        Estoque = 7,
        BrindeCompraMultiplaTerceiro = 8,
        ParticipacaoSorteio = 9,
        BonusMinimoCliente = 10,
        PromotionalCoupon = 11,
        PontuacaoHistortica = 12,
        DividirFidelidadeVougualcliente = 13,
        DividirFidelidadeEuPremiadaVouJunto = 14,
        DividirFidelidadeVouNoLugarDoCliente = 15,
        VoucherPerda = 16,
        Brinde = 17,
        BonusEspecialVendedor = 18
    }

    /// <summary>
    /// LX_OPERADOR of the product filters: how a condition joins the previous one; the opening and
    /// closing codes carry their join.
    /// </summary>
    public enum LxFilterOperator : byte
    {
        And = 1,
        Or = 2,
        AbreParentesis = 3,
        NotAbreParentesis = 4,
        OrAbreParentesis = 5,
        FechaParentesis = 6,
        NotFechaParentesis = 7,
        OrnFechaParentesis = 8
    }

    /// <summary>
    /// TIPO_ESTOQUE_NEGATIVO: 1 offers gifts of non-compulsory promotions without stock.
    /// </summary>
    public enum LxCheckStock
    {
        ConsideraSempre = 1
    }

    /// <summary>
    /// LX_FILTRO_TIPO_PGTO of a promotion (1, the default, takes any payment).
    /// </summary>
    public enum LxFilter : byte
    {
        Qualquer = 1
    }

    /// <summary>
    /// LX_FILTRO_TIPO_OPERACAO of a promotion: the listed sale operations are the ones included
    /// (the default) or the ones left out.
    /// </summary>
    public enum LxFilterOperation : byte
    {
        Incluir = 1
    }

    /// <summary>
    /// LX_FILTRO_TIPO_PGTO as the order screen shows it: all payments, or only the listed ones.
    /// </summary>
    public enum PromocaoFiltroTipoPgtoEnum : byte
    {
        Todos = 1,
        Participantes = 2
    }
}
