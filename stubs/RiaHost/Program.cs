// Stands in for the WCF RIA Services host (the .svc endpoints that IIS served), which is not to be had here:
// it loads a part's assembly, creates the named domain service through stubs/RiaServices, runs one query,
// invoke or submit on the JSON input given to it and prints the result as JSON. The services read their
// connection strings from this program's own config (RiaHost.exe.config), as they read them under IIS.
//
//   RiaHost <assembly> <domain service type> query  <operation> [JSON parameter ...]
//   RiaHost <assembly> <domain service type> invoke <operation> [JSON parameter ...]
//   RiaHost <assembly> <domain service type> submit <Insert|Update|Delete> <entity type> <JSON entity> [JSON original]
//   RiaHost <assembly> <domain service type> search <operation> <search definition>
//   RiaHost <assembly> <domain service type> submit Changes <JSON array of {Operation, Type, Entity[, Original][, Associations]}>
//     (several changes submitted together, as one change set; Associations names, by member, the indexes of
//     the entries an entry is linked to, as the client's change set does)
//
// search plays the client's part in the services' search-id queries: it hands the (serialized EntitySearch)
// definition to the service's own AddEntitySearchId under a new id, runs the query operation with that id
// and removes the definition again (RemoveEntitySearchId), all in this one process as under IIS.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;
using Newtonsoft.Json;

namespace RiaHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.Error.WriteLine("usage: RiaHost <assembly> <domain service type> query|invoke <operation> [JSON parameter ...]");
                Console.Error.WriteLine("       RiaHost <assembly> <domain service type> submit Insert|Update|Delete <entity type> <JSON entity> [JSON original]");
                Console.Error.WriteLine("       RiaHost <assembly> <domain service type> search <operation> <search definition>");
                Console.Error.WriteLine("       RiaHost <assembly> <domain service type> submit Changes <JSON array of {Operation, Type, Entity, Original}>");
                return 2;
            }
            SqlServer.StandIn.Install();
            Assembly assembly = Assembly.LoadFrom(Path.GetFullPath(args[0]));
            Type serviceType = assembly.GetType(args[1], true);
            string kind = args[2].ToLowerInvariant();
            try
            {
                using (DomainService service = (DomainService)Activator.CreateInstance(serviceType))
                {
                    DomainServiceDescription description = DomainServiceDescription.GetDescription(serviceType);
                    IEnumerable<ValidationResult> errors;
                    object result;
                    if (kind == "submit")
                    {
                        service.Initialize(new DomainServiceContext(new NoServices(), DomainOperationType.Submit));
                        ChangeSetEntry[] entries;
                        if (args[3].Equals("Changes", StringComparison.OrdinalIgnoreCase))
                        {
                            entries = Newtonsoft.Json.Linq.JArray.Parse(args[4]).Select((c, i) =>
                            {
                                Type type = assembly.GetType((string)c["Type"], true);
                                return new ChangeSetEntry(i, c["Entity"].ToObject(type), c["Original"]?.ToObject(type),
                                    (DomainOperation)Enum.Parse(typeof(DomainOperation), (string)c["Operation"], true))
                                    { Associations = c["Associations"]?.ToObject<Dictionary<string, int[]>>() };
                            }).ToArray();
                        }
                        else
                        {
                            Type entityType = assembly.GetType(args[4], true);
                            object original = args.Length > 6 ? JsonConvert.DeserializeObject(args[6], entityType) : null;
                            entries = new[] { new ChangeSetEntry(0, JsonConvert.DeserializeObject(args[5], entityType), original,
                                (DomainOperation)Enum.Parse(typeof(DomainOperation), args[3], true)) };
                        }
                        ChangeSet changeSet = new ChangeSet(entries);
                        errors = service.Submit(changeSet) ? null : changeSet.ChangeSetEntries.Where(e => e.HasError)
                            .SelectMany(e => e.ValidationErrors).Select(e => new ValidationResult(e.Message, e.SourceMemberNames)).ToList();
                        result = entries.Length == 1 ? entries[0].Entity : entries.Select(e => e.Entity).ToArray();
                    }
                    else
                    {
                        bool search = kind == "search";
                        bool query = kind == "query" || search;
                        service.Initialize(new DomainServiceContext(new NoServices(), query ? DomainOperationType.Query : DomainOperationType.Invoke));
                        DomainOperationEntry operation = (query ? description.GetQueryMethod(args[3]) : description.GetInvokeOperation(args[3]))
                            ?? throw new ArgumentException(serviceType.Name + " has no " + kind + " operation " + args[3]);
                        Guid searchId = Guid.NewGuid();
                        if (search)
                            serviceType.GetMethod("AddEntitySearchId").Invoke(service, new object[] { searchId, args[4] });
                        object[] parameters = search ? new object[] { searchId } : Parameters(serviceType, args[3], args.Skip(4).ToArray());
                        result = query
                            ? service.Query(new QueryDescription(operation, parameters), out errors, out int totalCount)
                            : service.Invoke(new InvokeDescription(operation, parameters), out errors);
                        if (search)
                            serviceType.GetMethod("RemoveEntitySearchId").Invoke(service, new object[] { searchId });
                    }
                    if (errors != null && errors.Any())
                    {
                        Console.Error.WriteLine(JsonConvert.SerializeObject(errors.Select(e => e.ErrorMessage)));
                        return 1;
                    }
                    Console.WriteLine(JsonConvert.SerializeObject(result, Formatting.Indented,
                        new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore }));
                    return 0;
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                return 1;
            }
        }

        /// <summary>The operation's parameters, each read from its JSON argument.</summary>
        static object[] Parameters(Type serviceType, string operation, string[] values)
        {
            MethodInfo method = serviceType.GetMethods().First(m => m.Name == operation && m.GetParameters().Length == values.Length);
            return method.GetParameters().Select((p, i) => JsonConvert.DeserializeObject(values[i], p.ParameterType)).ToArray();
        }

        /// <summary>An anonymous caller: the host has no services of its own to give.</summary>
        class NoServices : IServiceProvider
        {
            public object GetService(Type serviceType) => null;
        }
    }
}
