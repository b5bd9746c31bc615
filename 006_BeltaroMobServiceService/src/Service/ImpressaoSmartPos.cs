/*
 * Holds one print entry for smart POS output: a type code, its place in the print order and the
 * content to print. PrintedReceiptParseService produces lists of these, and PrinterService adjusts
 * them.
 */
namespace Beltaro.MobService.Service.Service
{
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member 'ImpressaoSmartPos'
    public class ImpressaoSmartPos
    {
        public int TipoImpressao { get; set; }

        public int OrdemImpressao { get; set; }

        public string ConteudoImpressao { get; set; }
    }
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member 'ImpressaoSmartPos'
}
