namespace Beltaro.MobService.Repository
{
    /// <summary>
    /// Repository of the Unico data; it declares no queries yet.
    /// </summary>
    public interface IUnicoRepository
    {
    }
}
