namespace Beltaro.Entities
{
    /// <summary>An order item's type (LxTipoItem): 102, a product, as the kiosk's item rows set it.</summary>
    public enum EnumTipoItem
    {
        Produto = 102
    }
}
