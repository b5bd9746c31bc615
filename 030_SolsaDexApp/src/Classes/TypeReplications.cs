/*
 * Groups a namespace name, its full form and a string array.
 */
namespace SolsaDex.App.Classes
{
    public class TypeReplications
    {
        public string nameSpace { get; set; }
        public string fullNameSpace { get; set; }
        public string[] composition { get; set; }
    }
}
