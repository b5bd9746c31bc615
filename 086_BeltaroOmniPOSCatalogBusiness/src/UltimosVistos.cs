/*
 * Holds two id lists, one for looks and one for articles; both start null.
 */
using System.Collections.Generic;

namespace Beltaro.OmniPOS.Catalog.Business
{
    public class UltimosVistos
    {
        public List<int> IdLooksVistos { get; set; }
        public List<int> IdArtigosVistos { get; set; }
    }
}
