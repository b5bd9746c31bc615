// Stand-in for Web API OData's ODataConventionModelBuilder: the entity sets a route serves, each named and typed by
// an entity class, whose key is found by convention ([Key], else a property "Id" or "<Type>Id").
using System;
using System.Collections.Generic;
using Microsoft.Data.Edm;

namespace System.Web.Http.OData.Builder
{
    public class ODataConventionModelBuilder
    {
        private readonly EdmModel _Model = new EdmModel();

        public void EntitySet<TEntityType>(string name) where TEntityType : class
        {
            _Model.AddEntitySet(name, typeof(TEntityType));
        }

        public IEdmModel GetEdmModel()
        {
            return _Model;
        }
    }

    /// <summary>The model the builder gives: the entity sets by name, with their entity classes.</summary>
    internal class EdmModel : IEdmModel
    {
        private readonly Dictionary<string, Type> _EntitySets = new Dictionary<string, Type>(StringComparer.Ordinal);

        public void AddEntitySet(string name, Type entityType)
        {
            if (_EntitySets.ContainsKey(name))
                throw new ArgumentException(string.Format("The entity set '{0}' was already configured.", name));
            _EntitySets.Add(name, entityType);
        }

        public IEnumerable<string> EntitySetNames
        {
            get { return _EntitySets.Keys; }
        }

        public Type FindEntitySet(string name)
        {
            Type type;
            return _EntitySets.TryGetValue(name, out type) ? type : null;
        }

        public string FindEntitySetName(Type entityType)
        {
            foreach (var set in _EntitySets)
                if (set.Value == entityType) return set.Key;
            return null;
        }
    }
}
