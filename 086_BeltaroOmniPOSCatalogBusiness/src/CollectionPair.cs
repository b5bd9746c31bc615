/*
 * Pairs a source article collection with a destination one; it holds data only.
 */
using System.Collections.ObjectModel;
namespace Beltaro.OmniPOS.Catalog.Business
{
    public class CollectionPair
    {
        public ObservableCollection<CatArtigo> Source { get; set; }
        public ObservableCollection<CatArtigo> Dest { get; set; }
    }
}
