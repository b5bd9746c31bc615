using System;
using System.ComponentModel;

namespace Beltaro.Tools
{
#if SILVERLIGHT
    public interface IBindingCollectionView : ICollectionView
    {
        object AddNew();
        int Count { get; }
        void RemoveAt(int index);
        Type GetItemType();
    }

#endif
}
