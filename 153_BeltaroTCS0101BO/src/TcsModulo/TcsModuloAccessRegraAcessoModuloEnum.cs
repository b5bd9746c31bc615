namespace Beltaro.TCS0101.BO.TcsModulo
{
    /// <summary>
    /// The rule of a module access (TcsModuloAccess.RegraAcesso, LX_REGRA_ACESSO_MODULO), with the codes
    /// of Domains.RegraAcesso: 1 blocked, 2 full access.
    /// </summary>
    public enum TcsModuloAccessRegraAcessoModuloEnum
    {
        AcessoNegado = 1,
        AcessoPermitido = 2
    }
}
