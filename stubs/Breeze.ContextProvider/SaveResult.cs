// Stand-in for Breeze.ContextProvider's save result: the saved entities, the real keys given to the
// client's temporary ones, and the errors (null when the save went through).
using System.Collections.Generic;

namespace Breeze.ContextProvider
{
    public class SaveResult
    {
        public List<object> Entities { get; set; }
        public List<KeyMapping> KeyMappings { get; set; }
        public List<object> Errors { get; set; }
    }

    public class KeyMapping
    {
        public string EntityTypeName { get; set; }
        public object TempValue { get; set; }
        public object RealValue { get; set; }
    }
}
