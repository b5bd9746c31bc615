using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceProcess;
using System.Windows.Media;
using Beltaro.OmniPOS.Services.Monitor.ViewModels.MainWindow;
using Resources;
using SQLiteApp;

namespace Beltaro.OmniPOS.Services.Monitor
{
    /// <summary>
    /// One thread of the point of sale's service (its section of the monitor file, named as the
    /// service names its managers): whether it is on, its details and the errors it recorded in
    /// the services' database (ServiceThread, ServiceThreadError and ServiceThreadErrorDateTime).
    /// </summary>
    public abstract class ServicesThreadsClass : ModelBase.BindableBase
    {
        /// <summary>
        /// An error of a thread: one row per error, or, in chronological order, one row per time
        /// it happened.
        /// </summary>
        public class ServiceThreadErrorClass : ModelBase.BindableBase
        {
            private bool _Selected;
            private int _Seq;
            private int _ServiceThreadId;
            private int _IdError;
            private string _ErrorDesc;
            private int _QtdeError;
            private DateTime? _ErrorDateTime;

            public bool Selected
            {
                get { return _Selected; }
                set { SetProperty(ref _Selected, value); }
            }

            /// <summary>Position of the row in the list, from 1.</summary>
            public int Seq
            {
                get { return _Seq; }
                set { SetProperty(ref _Seq, value); }
            }

            public int ServiceThreadId
            {
                get { return _ServiceThreadId; }
                set { SetProperty(ref _ServiceThreadId, value); }
            }

            public int IdError
            {
                get { return _IdError; }
                set { SetProperty(ref _IdError, value); }
            }

            public string ErrorDesc
            {
                get { return _ErrorDesc; }
                set { SetProperty(ref _ErrorDesc, value); }
            }

            /// <summary>How many times the error happened (1 in chronological order).</summary>
            public int QtdeError
            {
                get { return _QtdeError; }
                set { SetProperty(ref _QtdeError, value); }
            }

            /// <summary>When it happened (the last time, when not in chronological order).</summary>
            public DateTime? ErrorDateTime
            {
                get { return _ErrorDateTime; }
                set { SetProperty(ref _ErrorDateTime, value); }
            }
        }

        public class TotalErrorsClass
        {
            public int TotalErrors { get; set; }
        }

        private ServiceControllerStatus? _ServiceControllerStatus;
        private string _ServiceThreadName;
        private bool _TemDetalhes;
        private bool _Detalhes;
        private bool _On;
        private int _CountErrors;
        private Brush _ServiceThreadNameBackColor = Brushes.Transparent;

        protected ServicesThreadsClass(ServiceControllerStatus? serviceControllerStatus)
        {
            _ServiceControllerStatus = serviceControllerStatus;
        }

        /// <summary>The main window's view model, which reads the monitor file.</summary>
        public MainWindowViewModel MainWindow { get; set; }

        /// <summary>The state of the service the thread runs in.</summary>
        public ServiceControllerStatus? ServiceControllerStatus
        {
            get { return _ServiceControllerStatus; }
            set { SetProperty(ref _ServiceControllerStatus, value); }
        }

        /// <summary>The thread's section in the monitor file and its name in the services' database.</summary>
        public string ServiceThreadName
        {
            get { return _ServiceThreadName; }
            set { SetProperty(ref _ServiceThreadName, value); }
        }

        /// <summary>Whether the thread has a details panel.</summary>
        public bool TemDetalhes
        {
            get { return _TemDetalhes; }
            set { SetProperty(ref _TemDetalhes, value); }
        }

        /// <summary>Whether the details panel is shown.</summary>
        public bool Detalhes
        {
            get { return _Detalhes; }
            set { SetProperty(ref _Detalhes, value); }
        }

        /// <summary>The thread's On entry in the monitor file: the service runs the thread while it is true.</summary>
        public bool On
        {
            get { return _On; }
            set { SetProperty(ref _On, value); }
        }

        public int CountErrors
        {
            get { return _CountErrors; }
            set { SetProperty(ref _CountErrors, value); }
        }

        public Brush ServiceThreadNameBackColor
        {
            get { return _ServiceThreadNameBackColor; }
            set { SetProperty(ref _ServiceThreadNameBackColor, value); }
        }

        /// <summary>The colour of a check that failed.</summary>
        public Brush FalseColor { get; } = (SolidColorBrush)new BrushConverter().ConvertFrom("#FFE20000");

        /// <summary>
        /// Turns the thread on or off: writes the opposite of its On entry in the monitor file, as
        /// the service writes its entries (value, "/[*]\" and the time); the service starts or
        /// stops the thread when it reads it.
        /// </summary>
        public void Execute()
        {
            bool error;
            var on = MainWindowViewModel.ReadMonitor<bool>(ServiceThreadName, "On", MainWindow.MonitorFile, out error);
            string errorMessage;
            if (ProfileTools.SetProfileString(out errorMessage, ServiceThreadName, "On", (!on).ToString() + "/[*]\\" + String.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now), MainWindow.MonitorFile))
                On = !on;
            else
                MainWindow.MessageWindow(MainWindow.MainWindowView, new MainWindowViewModel.MessageWindowEventArgsMonitor { Message = errorMessage });
        }

        /// <summary>Shows or hides the details panel of a thread that has one.</summary>
        public void SetDetalhes()
        {
            if (TemDetalhes)
                Detalhes = !Detalhes;
        }

        /// <summary>Shows the thread's errors, where they can be deleted.</summary>
        public void ShowErrors()
        {
            var viewModel = new ServiceThreadErrorViewModel { ServiceThreadName = ServiceThreadName, ChronologicalVisible = true };
            viewModel.Chronological = false;
            var view = new ServieThreadErrorView { DataContext = viewModel };
            if (MainWindow?.MainWindowView != null)
                view.Owner = MainWindow.MainWindowView;
            view.ShowDialog();
            RefreshErrors();
        }

        /// <summary>Counts the thread's errors again.</summary>
        protected void RefreshErrors()
        {
            CountErrors = RefreshErrosSelect(ServiceThreadName, false);
        }

        private const string ErrorsSql =
            @"Select B.ServiceThreadId As ServiceThreadId, B.IdError As IdError, B.ErrorDesc As ErrorDesc,
                     Count(C.IdError) As QtdeError, Max(C.ErrorDateTime) As ErrorDateTime
                From ServiceThread A Inner Join ServiceThreadError B On A.ServiceThreadId = B.ServiceThreadId
                     Left Join ServiceThreadErrorDateTime C On B.ServiceThreadId = C.ServiceThreadId And B.IdError = C.IdError
               Where Upper(A.ServiceThreadDesc) = ?
               Group By B.ServiceThreadId, B.IdError, B.ErrorDesc
               Order By Max(C.ErrorDateTime) Desc";

        private const string ErrorsChronologicalSql =
            @"Select B.ServiceThreadId As ServiceThreadId, B.IdError As IdError, B.ErrorDesc As ErrorDesc,
                     1 As QtdeError, C.ErrorDateTime As ErrorDateTime
                From ServiceThread A Inner Join ServiceThreadError B On A.ServiceThreadId = B.ServiceThreadId
                     Inner Join ServiceThreadErrorDateTime C On B.ServiceThreadId = C.ServiceThreadId And B.IdError = C.IdError
               Where Upper(A.ServiceThreadDesc) = ?
               Order By C.ErrorDateTime Desc";

        /// <summary>
        /// The errors of the thread named serviceThreadName, numbered from 1: one row per error,
        /// newest first, or one row per time it happened when chronological.
        /// </summary>
        public static ObservableCollection<ServiceThreadErrorClass> SelectErrors(string serviceThreadName, bool chronological)
        {
            if (DatabaseModel.SecundaryConnection == null || serviceThreadName == null)
                return new ObservableCollection<ServiceThreadErrorClass>();

            var errors = DatabaseModel.SecundaryConnection.Query<ServiceThreadErrorClass>(chronological ? ErrorsChronologicalSql : ErrorsSql, serviceThreadName.ToUpper());
            int seq = 1;
            foreach (var error in errors)
                error.Seq = seq++;
            return new ObservableCollection<ServiceThreadErrorClass>(errors);
        }

        /// <summary>How many rows SelectErrors gives for the thread.</summary>
        public static int RefreshErrosSelect(string serviceThreadName, bool chronological)
        {
            if (DatabaseModel.SecundaryConnection == null || serviceThreadName == null)
                return 0;

            return DatabaseModel.SecundaryConnection.ExecuteScalar<int>(
                "Select Count(*) From (" + (chronological ? ErrorsChronologicalSql : ErrorsSql) + ")", serviceThreadName.ToUpper());
        }
    }
}
