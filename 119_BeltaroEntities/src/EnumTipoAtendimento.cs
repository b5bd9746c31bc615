namespace Beltaro.Entities
{
    /// <summary>An order item's service type (LxTipoAtendimento): 1, taken now, as the kiosk's item rows set it.</summary>
    public enum EnumTipoAtendimento
    {
        DisponivelAgora = 1
    }
}
