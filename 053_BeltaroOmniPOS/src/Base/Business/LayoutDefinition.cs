/*
 * Holds one layout entry (entity, column, property number, value, label) and weak references to
 * the elements bound to it, so holding this entry does not keep those elements alive.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.OmniPOS.Base.Business
{
    public class LayoutDefinition
    {
        public List<WeakReference> BoundElements;

        public WeakReference BoundElement;

        public LayoutDefinition()
        {
            // Only the list is created here; BoundElement stays null until assigned.
            BoundElements = new List<WeakReference>();
        }

        public Guid UidObjetoConteudo { get; set; }

        public string entidade { get; set; }

        public string coluna { get; set; }

        public int propriedade { get; set; }

        public string valor { get; set; }

        public string LabelText { get; set; }

        public bool utilizado { get; set; }
    }
}
