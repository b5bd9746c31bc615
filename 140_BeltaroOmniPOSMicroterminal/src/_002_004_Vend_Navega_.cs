/*
 * Subclasses the sale-navigation process without adding or overriding anything, so it behaves the
 * same way.
 */
namespace Beltaro.OmniPOS.Microterminal
{
    public class _002_004_Vend_Navega_ : _NavegarVenda_
    {
    }
}
