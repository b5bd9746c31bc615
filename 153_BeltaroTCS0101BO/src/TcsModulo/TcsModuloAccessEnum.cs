namespace Beltaro.TCS0101.BO.TcsModulo
{
    /// <summary>
    /// Where a module access (TcsModuloAccess.Origem) comes from: a rule of the user's own or of one
    /// of the user's profiles.
    /// </summary>
    public enum TcsModuloAccessEnum
    {
        Usuario = 1,
        Perfil = 2
    }
}
