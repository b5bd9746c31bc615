namespace Beltaro.Data
{
    /// <summary>
    /// Marks an entity that is not stored: the services' change-set filters pick its entries out
    /// by this interface.
    /// </summary>
    public interface ITransient
    {
    }
}
