using System.Collections.Generic;

namespace MotorSynthesis.Model
{
    /// <summary>
    /// A sale complement passed to the engine: a key (such as "ANIVERSARIO" or "OPVENDA") and its
    /// values; TriggerEngine turns known keys into engine events.
    /// </summary>
    public class CItem
    {
        public CItem(string key, IEnumerable<string> values)
        {
            Key = key;
            Values = values;
        }

        public string Key { get; set; }
        public IEnumerable<string> Values { get; set; }
    }
}
