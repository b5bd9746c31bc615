/*
 * Plain holder for two settable strings, ObjectContext and AssemblyName, with no behavior of its
 * own.
 */
using System.Data.Entity;

namespace SolsaDex.Tools.Model {
    public class ObjetosConexao {
        
        public string ObjectContext { get; set; }
        
        public string AssemblyName { get; set; }
    }
}
