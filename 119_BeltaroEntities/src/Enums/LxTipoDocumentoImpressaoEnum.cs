/*
 * Printed document type codes pinned to explicit values 1 to 16, so reordering members keeps their
 * numbers; zero, the default, names none.
 */
namespace Beltaro.Entities.Enums
{
    public enum LxTipoDocumentoImpressaoEnum
    {
        ComprovanteTEF = 1,
        ComprovanteReimpressaoTEF = 2,
        ComprovantePromocao = 3,
        ComprovanteTroca = 4,
        ComprovanteGiftCard = 5,
        ComprovanteCancelamentoNFCe = 6,
        ComprovantePresente = 7,
        MovimentacaoCaixa = 8,
        CancelamentoMovimentacaoCaixa = 9,
        ResumoCaixa = 10,
        DanfeNFe = 11,
        DanfeNFCe = 12,
        DanfeSAT = 13,
        DanfeCancelamentoSAT = 14,
        Outros = 15,
        /// <summary>
        /// Dav follows Outros, so Outros is not the highest code.
        /// </summary>
        Dav = 16
    }
}
