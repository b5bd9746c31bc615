namespace Beltaro.Entities
{
    /// <summary>An order's type (LxTipoPedido): 1 is the plain store sale, as the POS connector and microterminal set it.</summary>
    public enum EnumTipoPedido
    {
        Varejo = 1
    }
}
