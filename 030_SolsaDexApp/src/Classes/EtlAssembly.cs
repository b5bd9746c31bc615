/*
 * Groups an Assembly with a BO string and a list of TypeReplications, all settable.
 */
using System.Collections.Generic;
using System.Reflection;

namespace SolsaDex.App.Classes
{
    public class EtlAssembly
    {
        public string BO { get; set; }
        public  Assembly Assembly { get; set; }
        public List<TypeReplications> TypeReplications { get; set; }
    }
}
