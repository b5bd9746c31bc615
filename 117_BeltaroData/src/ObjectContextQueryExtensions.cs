namespace Beltaro.Data
{
    using System.Collections.Generic;
    using System.Data.Objects;
    using Beltaro.Tools;

    /// <summary>
    /// The search criteria turned into an Entity SQL predicate, called on the service's model context
    /// (this.ObjectContext.GetEntityQueryExpression(...)) as the ETL services call it: the same predicate
    /// and parameters the criteria list builds for itself.
    /// </summary>
    public static class ObjectContextQueryExtensions
    {
        public static void GetEntityQueryExpression(this ObjectContext context, List<EntitySearch> entitySearchList, ref string query, List<ObjectParameter> queryParameters, string edmParentEntityName = "", string alias = "it", int level = 0)
        {
            entitySearchList.GetEntityQueryExpression(ref query, queryParameters, edmParentEntityName, alias, level);
        }
    }
}
