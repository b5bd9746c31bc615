/*
 * Static selectors that map a MidServico or MidNotaLoteMov to an integer id; both MidServico
 * selectors return the same value, as do both MidNotaLoteMov ones.
 */
using Beltaro.MID6601.BO.MidNotaLoteMovDS;
using Beltaro.MID6601.BO.VisoesNFCeDS;

namespace Beltaro.MID6600.BO.MIDe
{
    public partial class ProcessosCorrecao
    {
        /// <summary>
        /// Unwraps IdServicoDetalhe through Value, unlike the MidNotaLoteMov selectors, which read
        /// their id directly.
        /// </summary>
        private static int ObterIdServicoDetalhe(MidServico f) { return f.IdServicoDetalhe.Value; }

        private static int ObterIdServicoDetalheFiltro(MidServico f) { return f.IdServicoDetalhe.Value; }

        private static int ObterIdNotaLoteMov(MidNotaLoteMov f) { return f.IdNotaLoteMov; }

        private static int ObterIdNotaLoteMovOrdenacao(MidNotaLoteMov o) { return o.IdNotaLoteMov; }
    }
}
