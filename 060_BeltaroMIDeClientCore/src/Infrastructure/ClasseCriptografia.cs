/*
 * Holds one settable string property and has no behaviour.
 */
namespace Beltaro.MIDe.Client.Core.Infrastructure
{
    public class ClasseCriptografia
    {
        public string palavra { get; set; }
    }
}
