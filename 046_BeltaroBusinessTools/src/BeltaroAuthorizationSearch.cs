using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Business.Tools
{
    /// <summary>
    /// Filters that restrict a query to the data the user may see.
    /// </summary>
    public static class BeltaroAuthorizationSearch
    {
        /// <summary>
        /// Entity SQL condition keeping the rows of entitySetName whose economic group (reached by
        /// economicGroupPath, for example "it.CADASTRO_EMISSOR.TBC_GRUPO_ECONOMICO") is one of
        /// economicGroups, a comma separated list of group ids: "path.KEY In {1, 2}". "true" when
        /// no group is given.
        /// </summary>
        public static string GetEconomicGroupFilter(ObjectContext context, string entitySetName, string economicGroupPath, string economicGroups = "")
        {
            if (economicGroups.IsNullOrEmpty() || economicGroupPath.IsNullOrEmpty())
                return "true";

            string groupEntity = economicGroupPath.Split('.').Last();
            EntityType type = context.MetadataWorkspace.GetItems<EntityType>(DataSpace.CSpace).FirstOrDefault(t => t.Name == groupEntity);
            string key = type != null && type.KeyMembers.Count == 1
                ? type.KeyMembers[0].Name
                : "ID_" + groupEntity;
            long id;
            string[] ids = economicGroups.Split(',').Select(e => e.Trim()).Where(e => long.TryParse(e, out id)).ToArray();
            if (ids.Length == 0)
                return "true";
            return economicGroupPath + "." + key + " In {" + string.Join(", ", ids) + "}";
        }
    }
}
