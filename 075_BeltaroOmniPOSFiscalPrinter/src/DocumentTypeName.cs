/*
 * Gives each document kind a fixed integer code, so casts to and from int keep the same value.
 */
namespace Beltaro.OmniPOS.FiscalPrinter
{
   public enum DocumentTypeName
    {
        /// <summary>
        /// Zero, so a default or unset field reads as Nenhum.
        /// </summary>
        Nenhum = 0,
        ContraVale = 1,
        CupomFiscal = 2,
        ComprovanteNaoFiscal = 3,
        LeituraX = 4,
        ReducaoZ = 5,
        ComprovanteCreditoDebito = 6,
        LeituraMemoriaFiscal = 7,
        RelatorioGerencial = 8,
        EstornoMeioPagamento = 9,
        CupomAdicional = 10,
        CancelamentoCupomFiscal = 11,
        CancelamentoComprovanteNaoFiscal = 12,
        LeituradosParametros = 13,
        EstornoComprovanteCreditoDebito = 14,
        Indefinido = 99
    }
}
