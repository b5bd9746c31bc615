/*
 * Holds a single settable string property, palavra, and no behaviour.
 */
namespace Beltaro.Mid_e.Client.Util
{
    public class ClasseCriptografia
    {
        public string palavra { get; set; }
    }
}
