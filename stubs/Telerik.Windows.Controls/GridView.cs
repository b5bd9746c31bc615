// Stand-in for Telerik's WPF grid (RadGridView, its columns, cells and edit events; Telerik.Windows.Controls.GridView),
// compile only: the members the SolsaDex instance manager's window (165) names, on a plain WPF items control.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using Telerik.Windows.Controls.GridView;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows
{
    /// <summary>A routed event of a Telerik control that its handler may cancel.</summary>
    public class RadRoutedEventArgs : RoutedEventArgs
    {
        public bool Cancel { get; set; }
    }
}

namespace Telerik.Windows.Controls
{
    /// <summary>A grid of items with columns, selection and cell editing.</summary>
    public class RadGridView : ItemsControl
    {
        public RadGridView()
        {
            Columns = new GridViewColumnCollection();
            SelectedItems = new ObservableCollection<object>();
        }

        public static readonly new DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(object), typeof(RadGridView),
            new PropertyMetadata(null, (d, e) => ((ItemsControl)d).SetValue(ItemsControl.ItemsSourceProperty, e.NewValue is IListSource ? ((IListSource)e.NewValue).GetList() : e.NewValue as IEnumerable)));

        /// <summary>The rows: any list, or a list source such as a DataTable (its rows as DataRowViews).</summary>
        public new object ItemsSource
        {
            get { return GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public GridViewColumnCollection Columns { get; set; }

        public bool AutoGenerateColumns { get; set; }

        public bool ShowGroupPanel { get; set; }

        public bool IsReadOnly { get; set; }

        public SelectionMode SelectionMode { get; set; }

        public object SelectedItem { get; set; }

        public ObservableCollection<object> SelectedItems { get; private set; }

        public GridViewCell CurrentCell { get; set; }

        public GridViewColumn CurrentColumn { get; set; }

        public event EventHandler<SelectionChangeEventArgs> SelectionChanged;

        public event EventHandler<GridViewCellValidatingEventArgs> CellValidating;

        public event EventHandler<GridViewCellEditEndedEventArgs> CellEditEnded;

        public event EventHandler<GridViewBeginningEditRoutedEventArgs> BeginningEdit;

        /// <summary>Reads the items source again.</summary>
        public void Rebind()
        {
            Items.Refresh();
        }

        public void UnselectAll()
        {
            SelectedItems.Clear();
            SelectedItem = null;
        }
    }

    /// <summary>A column of a RadGridView.</summary>
    public class GridViewColumn : DependencyObject
    {
        public object Header { get; set; }

        public string UniqueName { get; set; }

        public GridLength Width { get; set; }
    }

    /// <summary>A column bound to a member of the row.</summary>
    public class GridViewBoundColumnBase : GridViewColumn
    {
        public Binding DataMemberBinding { get; set; }
    }

    /// <summary>A column that shows and edits a member of the row.</summary>
    public class GridViewDataColumn : GridViewBoundColumnBase
    {
    }

    public class GridViewColumnCollection : ObservableCollection<GridViewColumn>
    {
    }

    /// <summary>The change of a grid's selection.</summary>
    public class SelectionChangeEventArgs : EventArgs
    {
    }
}

namespace Telerik.Windows.Controls.GridView
{
    public enum GridViewEditAction
    {
        Commit,
        Cancel
    }

    /// <summary>A cell of a RadGridView row.</summary>
    public class GridViewCell : ContentControl
    {
        public GridViewColumn Column { get; set; }

        public GridViewBoundColumnBase DataColumn { get; set; }

        public bool CommitEdit()
        {
            return true;
        }
    }

    /// <summary>A cell's new value before it is taken; the handler marks it valid or not.</summary>
    public class GridViewCellValidatingEventArgs : EventArgs
    {
        public GridViewCell Cell { get; set; }

        public object NewValue { get; set; }

        public bool IsValid { get; set; }

        public string ErrorMessage { get; set; }
    }

    /// <summary>A cell's edit that ended, committed or cancelled.</summary>
    public class GridViewCellEditEndedEventArgs : EventArgs
    {
        public GridViewEditAction EditAction { get; set; }

        public object NewData { get; set; }

        public FrameworkElement EditingElement { get; set; }
    }

    /// <summary>A cell's edit about to begin; the handler may cancel it.</summary>
    public class GridViewBeginningEditRoutedEventArgs : RadRoutedEventArgs
    {
    }
}
