/*
 * Shows the rows of the LJ_ETL_CARGA table in a WPF window so the user can edit each row's join
 * table, master-only and inactive flags and pick a start date for sales, then writes the edits
 * back through the ETL entity context. The constructor reads all rows into LjEtlCarga objects held
 * in an observable collection that the view binds to. Header clicks sort that list and mark the
 * sorted column with a SortAdorner arrow. Confirm copies each edited item onto its tracked entity
 * and saves it; the ProcessaCarga flag tells the caller after Close whether to go on.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Documents;
using System.Globalization;
using SolsaDex.EDM;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;

namespace Carga
{
    /// <summary>
    /// Interaction logic for CargaConfig.xaml
    /// </summary>
    public partial class CargaConfig : Window
    {
        /// <summary>
        /// Holds one LjEtlCarga per LJ_ETL_CARGA row; the edit and save handlers all read this same
        /// instance.
        /// </summary>
        private ObservableCollection<LjEtlCarga> _TabelasCargaCollection;
        /// <summary>
        /// Last sorted header and its arrow adorner, kept so the next click can remove the old
        /// arrow and know whether to flip direction.
        /// </summary>
        private GridViewColumnHeader _CurSortCol = null;
        private SortAdorner _CurAdorner = null;
        /// <summary>
        /// One context lives as long as the window, so the rows saved in Confirmar_Click are the
        /// entities it tracks.
        /// </summary>
        private ETL context;
        /// <summary>
        /// Read by the caller after the window closes: true only after a successful Confirm, false
        /// after Cancel or if the window is closed some other way.
        /// </summary>
        public bool ProcessaCarga { get; set; }
        /// <summary>
        /// Null until the date picker raises SelectedDateChanged; Confirm refuses to save while it
        /// is null.
        /// </summary>
        private DateTime? DtInicialVendas;

        public CargaConfig(EntityConnection connection)
        {
            _TabelasCargaCollection = new ObservableCollection<LjEtlCarga>();
            ProcessaCarga = false;
            context = new ETL(connection);
            // ToList runs the query once so the collection holds detached copies; edits go to
            // these copies and reach the database only in Confirmar_Click. TabelasCollection
            // raises no change notice, so the final collection is built before InitializeComponent
            // evaluates any binding to it.
            _TabelasCargaCollection = new ObservableCollection<LjEtlCarga>((from df in context.LJ_ETL_CARGA
                                                                           select new LjEtlCarga()
                                                                           {
                                                                               IdTabela = df.ID_TABELA,
                                                                               Tabela = df.TABELA,
                                                                               TabelaJoin = df.TABELA_JOIN,
                                                                               SomenteMaster = df.SOMENTE_MASTER,
                                                                               Inativo = df.INATIVO,
                                                                               Filtro = df.FILTRO,
                                                                          
                                                                           }).ToList());
            InitializeComponent();
            // Prefills the picker with today's date in day/month/year form.
            dtPkDataInicialVendas.Text = DateTime.Now.ToString("dd/MM/yyyy");
        }

        public ObservableCollection<LjEtlCarga> TabelasCollection
        {
            get
            {
                return _TabelasCargaCollection;
            }
        }

        // Event handler for user Sort selection -- called when the column header is clicked. 
        private void SortClick(object sender, RoutedEventArgs e)
        {
            // Click order: first click on a header sorts ascending, a second click on the same
            // header sorts descending, a third goes back to ascending, and clicking another header
            // always starts ascending. The header's Tag must hold the property name to sort by.
            GridViewColumnHeader column = sender as GridViewColumnHeader;

            // Pull the column name from the Tag 
            string sortBy = column.Tag as string;

            // Clean up the old sort adorner. 
            if (_CurSortCol != null)
            {
                AdornerLayer.GetAdornerLayer(_CurSortCol).Remove(_CurAdorner);
                // Clearing first keeps a single active sort description, so sorting is always by
                // one column.
                tabelasListView.Items.SortDescriptions.Clear();
            }

            // Default to ascending. 
            // Otherwise reverse the sort direction. 
            ListSortDirection newDir = ListSortDirection.Ascending;
            if (_CurSortCol == column && _CurAdorner.Direction == newDir)
            {
                newDir = ListSortDirection.Descending;
            }

            // Set up the new sort adorner. 
            _CurSortCol = column;
            _CurAdorner = new SortAdorner(_CurSortCol, newDir);
            AdornerLayer.GetAdornerLayer(_CurSortCol).Add(_CurAdorner);

            tabelasListView.Items.SortDescriptions.Add(new SortDescription(sortBy, newDir));
        }

        private void Confirmar_Click(object sender, RoutedEventArgs e)
        {
            // Stops before any write, so no row is changed while the date is missing.
            if(!DtInicialVendas.HasValue)
            {
                MessageBox.Show("A data inicial de vendas deve ser informada!", "Validação Data", MessageBoxButton.OK, MessageBoxImage.Hand);
                dtPkDataInicialVendas.Focus();
                return;
            }

            LJ_ETL_CARGA tab;
           
            foreach(LjEtlCarga item in _TabelasCargaCollection)
            {
                // Loads the tracked entity by id; First throws if the row no longer exists, which
                // leaves earlier rows saved and the window open.
                tab = context.LJ_ETL_CARGA.Where(it => it.ID_TABELA == item.IdTabela).First();

                if(tab.TABELA_JOIN != item.TabelaJoin)                                    
                    tab.TABELA_JOIN = item.TabelaJoin;
                
                if(tab.SOMENTE_MASTER != item.SomenteMaster)
                    tab.SOMENTE_MASTER = item.SomenteMaster;                   
                
                if(tab.INATIVO != item.Inativo)
                    tab.INATIVO = item.Inativo;

                // Only rows whose FILTRO text contains the {DATA_INICIAL_VENDAS} token take the
                // chosen date; e.g. a null or empty FILTRO, or one without the token, keeps its
                // stored date.
                if(!string.IsNullOrEmpty(tab.FILTRO) && tab.FILTRO.Contains("{DATA_INICIAL_VENDAS}"))
                {
                    if (tab.DATA_INICIAL_VENDAS != DtInicialVendas)
                        tab.DATA_INICIAL_VENDAS = DtInicialVendas;
                }

                context.LJ_ETL_CARGA.ApplyCurrentValues(tab);
                // Saves after each row, so a failure partway leaves the rows before it committed.
                context.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
            }
            ProcessaCarga = true;
            Close();
        }

        private void Cancelar_Click(object sender, RoutedEventArgs e)
        {
            ProcessaCarga = false;
            Close();
        }

        /// <summary>
        /// Because Inativo is a dependency property, setting it on each item updates the bound list
        /// at once.
        /// </summary>
        private void chkInativarTodos_Checked(object sender, RoutedEventArgs e)
        {
            foreach (LjEtlCarga item in _TabelasCargaCollection)
            {
                item.Inativo = true;
            }
        }

        private void chkInativarTodos_Unchecked(object sender, RoutedEventArgs e)
        {
            foreach (LjEtlCarga item in _TabelasCargaCollection)
            {
                item.Inativo = false;
            }
        }

        private void dtPkDataInicialVendas_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            DtInicialVendas = dtPkDataInicialVendas.SelectedDate;
        }
    }

    /// <summary>
    /// Editable copy of one LJ_ETL_CARGA row. Dependency properties let the list see programmatic
    /// changes such as the select-all checkbox. Filtro is a plain field with no change notice; it
    /// is only read to copy values, not edited in the view.
    /// </summary>
    public class LjEtlCarga : DependencyObject
    {
        /// <summary>
        /// Defaults: 0 for the id, null for the names, false for both flags.
        /// </summary>
        public static readonly DependencyProperty IdTabelaProperty = DependencyProperty.Register("IdTabela", typeof(int), typeof(LjEtlCarga), new UIPropertyMetadata(0));
        public static readonly DependencyProperty TabelaProperty = DependencyProperty.Register("Tabela", typeof(string), typeof(LjEtlCarga), new UIPropertyMetadata(null));
        public static readonly DependencyProperty TabelaJoinProperty = DependencyProperty.Register("TabelaJoin", typeof(string), typeof(LjEtlCarga), new UIPropertyMetadata(null));
        public static readonly DependencyProperty SomenteMasterProperty = DependencyProperty.Register("SomenteMaster", typeof(bool), typeof(LjEtlCarga), new UIPropertyMetadata(false));
        public static readonly DependencyProperty InativoProperty = DependencyProperty.Register("Inativo", typeof(bool), typeof(LjEtlCarga), new UIPropertyMetadata(false));
        private string filtro;


        public int IdTabela
        {
            get { return (int)GetValue(IdTabelaProperty); }
            set { SetValue(IdTabelaProperty, value); }
        }

        public string Tabela
        {
            get { return (string)GetValue(TabelaProperty); }
            set { SetValue(TabelaProperty, value); }
        }
        public string TabelaJoin
        {
            get { return (string)GetValue(TabelaJoinProperty); }
            set { SetValue(TabelaJoinProperty, value); }
        }

        public bool SomenteMaster
        {
            get { return (bool)GetValue(SomenteMasterProperty); }
            set { SetValue(SomenteMasterProperty, value); }
        }

        public bool Inativo
        {
            get { return (bool)GetValue(InativoProperty); }
            set { SetValue(InativoProperty, value); }
        }

        public string Filtro
        {
            get { return filtro; }
            set { filtro = value; }
        }

    }

    // This Adorner class provides the rendering for our sort arrows
    public class SortAdorner : Adorner
    {
        // Declare the arrows we'll use
        private static Geometry _AscGeometry =
            Geometry.Parse("M 0,5 L 10,5 L 5,0 Z");

        private static Geometry _DescGeometry =
            Geometry.Parse("M 0,0 L 10,0 L 5,5 Z");

        /// <summary>
        /// Read by SortClick to decide whether the next click on the same column flips to
        /// descending.
        /// </summary>
        public ListSortDirection Direction { get; private set; }

        // Initialize the Adorner
        public SortAdorner(UIElement element,
        ListSortDirection dir)
            : base(element)
        {
            this.Direction = dir;
        }

        // Override the OnRender method to draw our Adorner
        protected override void OnRender(DrawingContext drawingContext)
        {
            // Draws a small black triangle, up for ascending and down for descending, 15 units in
            // from the right edge and centred vertically. For a 100 by 25 header the origin moves
            // to (85, 10), so the 10 by 5 triangle spans x 85 to 95 and y 10 to 15. Headers
            // narrower than 20 draw nothing.
            base.OnRender(drawingContext);

            // Get the size of the column header
            Size renderSize = this.AdornedElement.RenderSize;

            // Fail out if the column is too small
            if (renderSize.Width < 20)
                return;

            // Push the rendering matrix (moving the rendering origin near the right edge
            // of the column heading, vertically centered)
            drawingContext.PushTransform(
                 new TranslateTransform(this.AdornedElement.RenderSize.Width - 15,
                (this.AdornedElement.RenderSize.Height - 5) / 2));

            drawingContext.DrawGeometry(Brushes.Black, null,
                (this.Direction == ListSortDirection.Ascending ? _AscGeometry : _DescGeometry));

            // Pop undoes the pushed translation so later drawing in this context is not shifted.
            drawingContext.Pop();
        }
    }

    /// <summary>
    /// Shows an element when the bound bool equals the bool named in ConverterParameter, e.g.
    /// parameter "False" makes a false value Visible. Hidden still keeps layout space. bool.Parse
    /// throws on a missing or non-boolean parameter, and the cast throws on a non-bool value.
    /// </summary>
    public class BoolToVisibilityConverter : IValueConverter
    {
        #region IValueConverter Members
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            bool bolval = bool.Parse(parameter as string);
            bool value2 = (bool)value;
            if (value2 == bolval)
                return Visibility.Visible;
            else
                return Visibility.Hidden;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way only; a TwoWay binding through this converter throws.
            throw new NotSupportedException();
        }
        #endregion
    }
}
