using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace Backend.Tests.SmallPrograms
{
    [CollectionDefinition("Registry")]
    public class RegistryCollection { }

    /// <summary>
    /// The user's point-of-sale keys for one test, in Mono's file-backed registry, and a machine hive of
    /// the test's own (MONO_REGISTRY_PATH) for the program that copies them.
    /// </summary>
    internal sealed class PointOfSaleRegistry : IDisposable
    {
        public const string Key = @"Software\Beltaro Sistemas\PriviNia";
        public readonly string MachineHive = MonoProgram.NewFolder();

        public PointOfSaleRegistry(string subKey, IDictionary<string, string> values)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(subKey))
            {
                foreach (var pair in values)
                    key.SetValue(pair.Key, pair.Value);
                key.Flush();
            }
        }

        public Dictionary<string, string> Environment => new Dictionary<string, string> { ["MONO_REGISTRY_PATH"] = MachineHive };

        /// <summary>The machine key's stored values, as Mono keeps them on disk.</summary>
        public string MachineValues()
        {
            var file = Path.Combine(MachineHive, "LocalMachine", "software", "beltaro sistemas", "privinia", "values.xml");
            return File.Exists(file) ? File.ReadAllText(file) : "";
        }

        public void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Beltaro Sistemas", false);
            Registry.CurrentUser.Flush();
        }
    }
}
