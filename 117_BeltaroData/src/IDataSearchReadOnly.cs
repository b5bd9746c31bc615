namespace Beltaro.Data
{
    /// <summary>
    /// Marks an entity that a data search only reads: the services' change-set filters pick its
    /// entries out by this interface.
    /// </summary>
    public interface IDataSearchReadOnly
    {
    }
}
