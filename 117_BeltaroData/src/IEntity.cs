namespace Beltaro.Data
{
#if NETFRAMEWORK
    using System.Data.Objects;
#endif
    using System.ServiceModel.DomainServices.Server;

    /// <summary>
    /// A business entity seen through the change it writes onto its EDM entities (Entity implements
    /// it); services call ApplyChanges through this interface, e.g. 124's LorveRexLojaEntradas.
    /// </summary>
    public interface IEntity
    {
#if NETFRAMEWORK
        void ApplyChanges(ObjectContext context, Entity original, ChangeOperation operation, object data = null);
#endif
    }
}
