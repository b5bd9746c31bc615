namespace Beltaro.MID6601.BO.Classes.Integracao.Emissor
{
    /// <summary>
    /// Environment of a product (MID_CADASTRO_PRODUTO.LX_AMBIENTE): 1 production, 2 homologation (the
    /// rules' AmbienteHml).
    /// </summary>
    public enum TipoAmbienteTokenModelo
    {
        Producao = 1,
        Homologacao = 2
    }
}
