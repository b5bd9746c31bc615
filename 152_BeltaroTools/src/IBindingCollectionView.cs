/*
 * Extends ICollectionView with adding, counting, index removal and item type lookup.
 */
using System;
using System.ComponentModel;

namespace Beltaro.Tools
{
    public interface IBindingCollectionView : ICollectionView
    {
        object AddNew();
        int Count { get; }
        void RemoveAt(int index);
        Type GetItemType();
    }

}
