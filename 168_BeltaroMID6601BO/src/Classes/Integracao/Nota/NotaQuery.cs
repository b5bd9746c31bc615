using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MID6601.BO.Classes.Integracao.Nota
{
    /// <summary>
    /// What api/Integracao notas/v2/pendentes asks: given keys, or else up to QtdMaxRegistros notes of
    /// a state and product type not yet delivered.
    /// </summary>
    public sealed class NotaQuery
    {
        public IEnumerable<NotaKey> Keys { get; set; }
        public Nullable<int> QtdMaxRegistros { get; set; }
        public string Estado { get; set; }
        public Nullable<int> Tipo { get; set; }

        public bool UsingKey
        {
            get { return Keys != null && Keys.Any(); }
        }
    }
}
