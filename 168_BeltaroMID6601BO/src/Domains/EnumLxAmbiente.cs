namespace Beltaro.MID6601.BO.Domains
{
    /// <summary>
    /// A product's environment (MID_CADASTRO_PRODUTO.LX_AMBIENTE) as dmvLxAmbiente codes it: production 1,
    /// homologation 2.
    /// </summary>
    public enum EnumLxAmbiente
    {
        PRODUCAO = 1,
        HOMOLOGACAO = 2
    }
}
