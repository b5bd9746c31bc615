/*
 * Wraps a map of TypeStock entries keyed by string, which the constructor creates empty.
 */
using System.Collections.Generic;

namespace Beltaro.MobService.Model.Showrooming.Response
{
    public class Stocktype
    {
        public Dictionary<string, TypeStock> stocktype { get; set; }

        public Stocktype()
        {
            stocktype = new Dictionary<string, TypeStock>();
        }
    }
}
