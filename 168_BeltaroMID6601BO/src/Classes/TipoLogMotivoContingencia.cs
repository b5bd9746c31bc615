namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Usado na propriedade MidLog.TipoLogMotivoContingencia
    /// </summary>
    public enum TipoLogMotivoContingencia
    {
        Nenhum = 0,

        Entrada = 1,

        Saida = 2,
    }
}
