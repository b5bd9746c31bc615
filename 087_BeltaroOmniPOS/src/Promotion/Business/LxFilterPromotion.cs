namespace Beltaro.OmniPOS.Promotion.Business
{
    public enum LxFilterPromotion
    {
        Produto,
        TipoPagto,
        /// <summary>
        /// Value 2 is unused, and later members count on from 3, so Valor is 8.
        /// </summary>
        OperacaoVenda = 3,
        Hierarquia,
        FiltroHorario,
        QtdVendasDia,
        SemFiltro,
        Valor,
        // The engine's names for the same filters: payment type, time window, sale operation and
        // the minimum value or quantity (reached once per multiple when the offer repeats).
        FormaPgto = TipoPagto,
        Horario = FiltroHorario,
        Operacao = OperacaoVenda,
        MultiploMinimo = Valor,
    }
}
