// The engine's builder of a submit to a domain service's JSON endpoint (missing from the tree): ETLUpload calls it for
// each package it uploads, taking the command (the service's JSON SubmitChanges address, as the RIA JSON endpoint names
// it) and the payload (the change set, each entity inserted, serialized with its data contract and "__type").
namespace SolsaDex.App.SolsaDexApp
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization.Json;
    using System.Text;
    using Beltaro.Data;

    public static class JsonScriptSupportCustom
    {
        /// <summary>The JSON SubmitChanges address of the domain service that stands in the entity's namespace.</summary>
        public static string GetSubmitChangesPostCommand(Entity entity)
        {
            Type entityType = entity.GetType();
            Type domainService = entityType.Assembly.GetTypes()
                .Where(it => it.Namespace == entityType.Namespace && it.IsClass && !it.IsAbstract && IsDomainService(it))
                .FirstOrDefault();
            string serviceName = (domainService ?? entityType).FullName.Replace('.', '-');
            return string.Format("{0}.svc/json/SubmitChanges", serviceName);
        }

        /// <summary>The change set inserting the entities, in the JSON endpoint's form.</summary>
        public static string GetSubmitChangesPostPayLoad(IEnumerable<Entity> entities)
        {
            var builder = new StringBuilder("{\"changeSet\":[");
            int id = 0;
            foreach (Entity entity in entities)
            {
                if (id > 0)
                    builder.Append(',');
                builder.AppendFormat("{{\"Id\":{0},\"Operation\":2,\"Entity\":{1}}}", id, Serialize(entity));
                id++;
            }
            builder.Append("]}");
            return builder.ToString();
        }

        private static bool IsDomainService(Type type)
        {
            for (Type baseType = type.BaseType; baseType != null; baseType = baseType.BaseType)
                if (baseType.Name == "DomainService")
                    return true;
            return false;
        }

        private static string Serialize(Entity entity)
        {
            // Declared as object, the serializer writes the entity's "__type" ahead of its members.
            var serializer = new DataContractJsonSerializer(typeof(object), new[] { entity.GetType() });
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, entity);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }
    }
}
