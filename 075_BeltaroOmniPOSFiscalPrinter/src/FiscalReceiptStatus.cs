/*
 * States numbered 0 to 6 in order, so an unset value reads Indefinido.
 */
namespace Beltaro.OmniPOS.FiscalPrinter
{
    public enum FiscalReceiptStatus
    {
        Indefinido,
        NaoEmitido,
        Vendendo,
        Totalizando,
        Encerrar,
        EmitidoValido,
        EmitidoCancelado
    }
}
