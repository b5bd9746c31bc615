using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceProcess;
using System.Windows.Media;
using Beltaro.OmniPOS.Services.Monitor.ViewModels.MainWindow;

namespace Beltaro.OmniPOS.Services.Monitor
{
    /// <summary>
    /// One worker thread of BeltaroOmniPOSService as the monitor shows it. The thread's section of
    /// the monitor control file (named after ServiceThreadName) carries its entries; writing its
    /// "On" entry is how the monitor turns the thread on or off in the service. Its errors are
    /// the rows of ServiceThreadError in the point of sale's database.
    /// </summary>
    public class ServicesThreadsClass : ModelBase.BindableBase
    {
        #region Propriedades
        private ServiceControllerStatus? _ServiceControllerStatus;
        private String _ServiceThreadName;
        private Boolean _TemDetalhes;
        private Boolean _Detalhes;
        private Boolean _On;
        private Int32 _CountErrors;
        private Brush _ServiceThreadNameBackColor;
        #endregion

        public ServicesThreadsClass(ServiceControllerStatus? ServiceControllerStatus)
        {
            this.ServiceControllerStatus = ServiceControllerStatus;
        }

        /// <summary>
        /// The main window's view model, which knows the control file and shows the messages.
        /// </summary>
        public static MainWindowViewModel MainWindow { get; set; }

        /// <summary>
        /// Colour of an entry read as false (a failed ping).
        /// </summary>
        public Brush FalseColor { get { return Brushes.Red; } }

        /// <summary>
        /// State of BeltaroOmniPOSService when the entry was last refreshed.
        /// </summary>
        public ServiceControllerStatus? ServiceControllerStatus
        {
            get { return _ServiceControllerStatus; }
            set { SetProperty(ref _ServiceControllerStatus, value); }
        }
        public String ServiceThreadName
        {
            get { return _ServiceThreadName; }
            set { SetProperty(ref _ServiceThreadName, value); }
        }
        /// <summary>
        /// Whether the thread has a detail panel.
        /// </summary>
        public Boolean TemDetalhes
        {
            get { return _TemDetalhes; }
            set { SetProperty(ref _TemDetalhes, value); }
        }
        /// <summary>
        /// Whether the detail panel is shown.
        /// </summary>
        public Boolean Detalhes
        {
            get { return _Detalhes; }
            set { SetProperty(ref _Detalhes, value); }
        }
        /// <summary>
        /// The thread's "On" entry as last read.
        /// </summary>
        public Boolean On
        {
            get { return _On; }
            set { SetProperty(ref _On, value); }
        }
        public Int32 CountErrors
        {
            get { return _CountErrors; }
            set { SetProperty(ref _CountErrors, value); }
        }
        public Brush ServiceThreadNameBackColor
        {
            get { return _ServiceThreadNameBackColor; }
            set { SetProperty(ref _ServiceThreadNameBackColor, value); }
        }

        /// <summary>
        /// Turns the thread on when its "On" entry reads false (or is missing), off otherwise; the
        /// service starts or stops the worker on its next pass.
        /// </summary>
        public void Execute()
        {
            var error = false;
            On = !MainWindowViewModel.ReadMonitor<Boolean>(ServiceThreadName, "On", MainWindow.MonitorFile, out error);
            MainWindowViewModel.WriteMonitor(ServiceThreadName, "On", On, MainWindow.MonitorFile);
        }

        /// <summary>
        /// Shows or hides the detail panel of a thread that has one.
        /// </summary>
        public void SetDetalhes()
        {
            Detalhes = TemDetalhes && !Detalhes;
        }

        /// <summary>
        /// Opens the error list of the thread and refreshes the count when it closes.
        /// </summary>
        public void ShowErrors()
        {
            var viewModel = new ServiceThreadErrorViewModel { ServiceThreadName = ServiceThreadName };
            viewModel.Chronological = false;
            if (viewModel.Errors.Count == 0)
                return;

            var view = new ServieThreadErrorView { DataContext = viewModel };
            view.ShowDialog();

            RefreshErrors();
        }

        public void RefreshErrors()
        {
            CountErrors = RefreshErrosSelect(ServiceThreadName, false);
        }

        /// <summary>
        /// The thread's errors, numbered in Seq; chronological lists the oldest first.
        /// </summary>
        public static ObservableCollection<ServiceThreadErrorClass> SelectErrors(string serviceThreadName, bool chronological)
        {
            if (SQLiteApp.DatabaseModel.SecundaryConnection == null)
                return new ObservableCollection<ServiceThreadErrorClass>();

            var errors = SQLiteApp.DatabaseModel.SecundaryConnection.Query<ServiceThreadErrorClass>(
                @"Select B.ServiceThreadId, B.IdError
                  From ServiceThread A Inner Join ServiceThreadError B On A.ServiceThreadId = B.ServiceThreadId
                  Where Upper(A.ServiceThreadDesc) = ?
                  Order By B.IdError" + (chronological ? "" : " Desc"), (serviceThreadName ?? "").ToUpper());

            int i = 1;
            foreach (var error in errors)
                error.Seq = i++;

            return new ObservableCollection<ServiceThreadErrorClass>(errors);
        }

        /// <summary>
        /// Number of errors of the thread.
        /// </summary>
        public static int RefreshErrosSelect(string serviceThreadName, bool chronological)
        {
            if (SQLiteApp.DatabaseModel.SecundaryConnection == null)
                return 0;

            return SQLiteApp.DatabaseModel.SecundaryConnection.Query<TotalErrorsClass>(
                @"Select Count(*) As TotalErrors
                  From ServiceThread A Inner Join ServiceThreadError B On A.ServiceThreadId = B.ServiceThreadId
                  Where Upper(A.ServiceThreadDesc) = ?", (serviceThreadName ?? "").ToUpper()).Select(it => it.TotalErrors).FirstOrDefault();
        }

        /// <summary>
        /// One error of a thread in the error list.
        /// </summary>
        public class ServiceThreadErrorClass : ModelBase.BindableBase
        {
            private int _Seq;
            private bool _Selected;

            public int ServiceThreadId { get; set; }
            public int IdError { get; set; }

            public int Seq
            {
                get { return _Seq; }
                set { SetProperty(ref _Seq, value); }
            }
            public bool Selected
            {
                get { return _Selected; }
                set { SetProperty(ref _Selected, value); }
            }
        }

        public class TotalErrorsClass
        {
            public int TotalErrors { get; set; }
        }
    }
}
