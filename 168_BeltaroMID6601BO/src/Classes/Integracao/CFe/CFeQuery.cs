using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MID6601.BO.Classes.Integracao
{
    /// <summary>
    /// What api/Integracao CFe/pendentes asks: given keys, or else up to QtdMaxRegistros CF-e of a
    /// state not yet delivered.
    /// </summary>
    public sealed class CFeQuery
    {
        public IEnumerable<CFeKey> Keys { get; set; }
        public Nullable<int> QtdMaxRegistros { get; set; }
        public string Estado { get; set; }

        public bool UsingKey
        {
            get { return Keys != null && Keys.Any(); }
        }
    }
}
