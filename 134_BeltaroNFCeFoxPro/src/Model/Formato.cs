/*
 * Two-value layout choice for DadosDanfe; Normal is 0, so an unset Formato reads as Normal.
 */
namespace Beltaro.NFCe.FoxPro.Model
{
    public enum Formato
    {
        Normal,
        Resumido
    }
}
