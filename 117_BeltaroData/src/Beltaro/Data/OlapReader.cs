using System.Collections.Generic;
using Microsoft.AnalysisServices.AdomdClient;

namespace Beltaro.Data
{
    /// <summary>
    /// Reads the metadata of an OLAP cube (Analysis Services, through ADOMD.NET) as the
    /// properties the clients' filter builders list: the cube's dimensions, then the
    /// hierarchies of one dimension.
    /// </summary>
    public class OlapReader
    {
        /// <summary>
        /// The dimensions of cubeName, one property each (id: the dimension's name).
        /// </summary>
        public List<BmMetaDataProperty> GetOlapMetaDataProperty(string connectionString, string cubeName, string entityName)
        {
            List<BmMetaDataProperty> result = new List<BmMetaDataProperty>();
            using (AdomdConnection connection = new AdomdConnection(connectionString))
            {
                connection.Open();
                foreach (Dimension dimension in connection.Cubes[cubeName].Dimensions)
                {
                    result.Add(new BmMetaDataProperty
                    {
                        id = dimension.Name,
                        Name = dimension.Caption,
                        DataPath = dimension.UniqueName,
                        TypeName = dimension.DimensionType.ToString(),
                        IsNavigation = true
                    });
                }
            }
            return result;
        }

        /// <summary>
        /// The hierarchies of the dimension of cubeName that parentDataPath names (by unique name or name).
        /// </summary>
        public List<BmMetaDataProperty> GetOlapMetaDataPropertyDetails(string connectionString, string cubeName, string parentDataPath)
        {
            List<BmMetaDataProperty> result = new List<BmMetaDataProperty>();
            using (AdomdConnection connection = new AdomdConnection(connectionString))
            {
                connection.Open();
                foreach (Dimension dimension in connection.Cubes[cubeName].Dimensions)
                {
                    if (dimension.UniqueName != parentDataPath && dimension.Name != parentDataPath)
                        continue;
                    foreach (Hierarchy hierarchy in dimension.Hierarchies)
                    {
                        result.Add(new BmMetaDataProperty
                        {
                            id = hierarchy.Name,
                            Name = hierarchy.Caption,
                            DataPath = hierarchy.UniqueName,
                            TypeName = hierarchy.HierarchyOrigin.ToString()
                        });
                    }
                }
            }
            return result;
        }
    }
}
