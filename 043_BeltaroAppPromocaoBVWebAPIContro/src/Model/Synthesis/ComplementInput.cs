using System.Collections.Generic;

namespace Beltaro.AppPromocao.BV.WebAPI.Model.Synthesis
{
    /// <summary>A sale complement (key such as "ANIVERSARIO" or "OPVENDA" and its values); one with no values is skipped.</summary>
    public class ComplementInput
    {
        public string key { get; set; }
        public List<string> values { get; set; }
    }
}
