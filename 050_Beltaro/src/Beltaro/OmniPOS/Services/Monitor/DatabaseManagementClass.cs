/*
 * Mirrors one service thread's database-download progress, as a service writes it into the shared
 * monitor file, into bindable properties for the monitor window, and lets the operator discard a
 * pending request. RefreshExclusivProperties either resets those values or reads each key through
 * MainWindowViewModel.ReadMonitor, using this thread's ServiceThreadName and
 * MainWindow.MonitorFile. While reading, it turns raw numbers into Portuguese display strings, a
 * status brush and alternating blink flags. NewRequestId relies on the RequestId from the last
 * refresh to find the request files it deletes after the operator confirms.
 */
using System;
using System.Linq;
using System.ServiceProcess;
using System.Windows;
using System.Windows.Media;
using Beltaro.OmniPOS.Services.Monitor.ViewModels.MainWindow;
using Resources;
using System.IO;

namespace Beltaro.OmniPOS.Services.Monitor
{
    /// <summary>
    /// Per-thread view-model for the database download thread; every property setter goes through
    /// SetProperty from ServicesThreadsClass, and all values are filled only by
    /// RefreshExclusivProperties.
    /// </summary>
    public class DatabaseManagementClass : ServicesThreadsClass
    {
        #region Propriedades
        /// <summary>
        /// Backing fields; the nullable ones let null stand for "nothing read", which is what the
        /// clear path of RefreshExclusivProperties sets.
        /// </summary>
        private Boolean? _Ping;
        private Boolean? _TryingPing;
        private Boolean? _UsingSecondBus;
        private Int32? _PartFiles;
        private String _DownloadFile;
        private Boolean? _UpdateDatabaseInfoInit;
        private Int32? _NumeroLote;
        private Guid? _RequestId;
        private String _TentativasRequestId;
        private Boolean? _PrepareDownloadDatabase;
        private Int32? _DownloadDatabaseWaitStatus;
        private Int32? _CountDownloadDatabaseGetStatus;
        private DateTime? _DownloadDatabaseIniGetStatus;
        private DateTime? _DownloadDatabaseEndGetStatus;
        private Int32? _DownloadDatabaseStatus;
        private Boolean _VerifyProcessStatusError;
        private DateTime? _DownloadDatabaseIni;
        private DateTime? _DownloadDatabaseEnd;
        private String _Files;
        private Int32? _TotalFiles;
        private String _TotalFilesShow;
        private Int32? _CountFilesProcessed;
        private Int32? _ProcessTotalLines;
        private String _ProcessFile;
        private Int32? _ProcessTotalLine;
        private String _ProcessTotalLinesShow;
        private Int32? _ProcessFileTotalLines;
        private Int32? _ProcessFileLine;
        private String _ProcessFileTotalLinesShow;
        /// <summary>
        /// Background brush for the thread row; it is also copied into ServiceThreadNameBackColor
        /// at the end of each refresh.
        /// </summary>
        private Brush _PingColor;
        private Boolean _NewRequestIdEnabled;
        private String _IntegrityCheckDesc;
        private Boolean _IntegrityCheckBlink;
        private String _CopyingTempDatabaseDesc;
        private Boolean _CopyingDatabaseTempBlink;
        private String _WaitForStatus1TotalTime;
        private String _WaitForStatus1ElapsedTime;
        private String _WaitDownloadDatabaseResultTotalTime;
        private String _WaitDownloadDatabaseResultElapsedTime;
        #endregion Propriedades
        #region Construtor
        /// <summary>
        /// The status is handed unchanged to the base class; TemDetalhes is set to true for every
        /// instance of this class.
        /// </summary>
        public DatabaseManagementClass(ServiceControllerStatus? ServiceControllerStatus)
            : base(ServiceControllerStatus)
        {
            TemDetalhes = true;
        }
        #endregion

        public Boolean? Ping
        {
            get { return _Ping; }
            set { SetProperty(ref _Ping, value); }
        }
        public Boolean? TryingPing
        {
            get { return _TryingPing; }
            set { SetProperty(ref _TryingPing, value); }
        }
        public Boolean? UsingSecondBus
        {
            get { return _UsingSecondBus; }
            set { SetProperty(ref _UsingSecondBus, value); }
        }
        public Int32? PartFiles
        {
            get { return _PartFiles; }
            set { SetProperty(ref _PartFiles, value); }
        }
        public String DownloadFile
        {
            get { return _DownloadFile; }
            set { SetProperty(ref _DownloadFile, value); }
        }
        public Boolean? UpdateDatabaseInfoInit
        {
            get { return _UpdateDatabaseInfoInit; }
            set { SetProperty(ref _UpdateDatabaseInfoInit, value); }
        }
        public Int32? NumeroLote
        {
            get { return _NumeroLote; }
            set { SetProperty(ref _NumeroLote, value); }
        }
        public Guid? RequestId
        {
            get { return _RequestId; }
            set { SetProperty(ref _RequestId, value); }
        }
        /// <summary>
        /// Display text such as "3 de 10", built from the "count/max" value stored under the
        /// CheckstatusCount key; null unless both numbers are positive.
        /// </summary>
        public String TentativasRequestId
        {
            get { return _TentativasRequestId; }
            set { SetProperty(ref _TentativasRequestId, value); }
        }
        public Boolean? PrepareDownloadDatabase
        {
            get { return _PrepareDownloadDatabase; }
            set { SetProperty(ref _PrepareDownloadDatabase, value); }
        }
        /// <summary>
        /// Holds the raw wait value, except that values above 1000 are divided by 1000 during
        /// refresh.
        /// </summary>
        public Int32? DownloadDatabaseWaitStatus
        {
            get { return _DownloadDatabaseWaitStatus; }
            set { SetProperty(ref _DownloadDatabaseWaitStatus, value); }
        }
        public Int32? CountDownloadDatabaseGetStatus
        {
            get { return _CountDownloadDatabaseGetStatus; }
            set { SetProperty(ref _CountDownloadDatabaseGetStatus, value); }
        }
        public DateTime? DownloadDatabaseIniGetStatus
        {
            get { return _DownloadDatabaseIniGetStatus; }
            set { SetProperty(ref _DownloadDatabaseIniGetStatus, value); }
        }
        public DateTime? DownloadDatabaseEndGetStatus
        {
            get { return _DownloadDatabaseEndGetStatus; }
            set { SetProperty(ref _DownloadDatabaseEndGetStatus, value); }
        }
        public Int32? DownloadDatabaseStatus
        {
            get { return _DownloadDatabaseStatus; }
            set { SetProperty(ref _DownloadDatabaseStatus, value); }
        }
        public Boolean VerifyProcessStatusError
        {
            get { return _VerifyProcessStatusError; }
            set { SetProperty(ref _VerifyProcessStatusError, value); }
        }
        public DateTime? DownloadDatabaseIni
        {
            get { return _DownloadDatabaseIni; }
            set { SetProperty(ref _DownloadDatabaseIni, value); }
        }
        public DateTime? DownloadDatabaseEnd
        {
            get { return _DownloadDatabaseEnd; }
            set { SetProperty(ref _DownloadDatabaseEnd, value); }
        }
        public String Files
        {
            get { return _Files; }
            set { SetProperty(ref _Files, value); }
        }
        public Int32? TotalFiles
        {
            get { return _TotalFiles; }
            set { SetProperty(ref _TotalFiles, value); }
        }
        public String TotalFilesShow
        {
            get { return _TotalFilesShow; }
            set { SetProperty(ref _TotalFilesShow, value); }
        }
        public Int32? CountFilesProcessed
        {
            get { return _CountFilesProcessed; }
            set { SetProperty(ref _CountFilesProcessed, value); }
        }
        public Int32? ProcessTotalLines
        {
            get { return _ProcessTotalLines; }
            set { SetProperty(ref _ProcessTotalLines, value); }
        }
        public String ProcessFile
        {
            get { return _ProcessFile; }
            set { SetProperty(ref _ProcessFile, value); }
        }
        public Int32? ProcessTotalLine
        {
            get { return _ProcessTotalLine; }
            set { SetProperty(ref _ProcessTotalLine, value); }
        }
        public String ProcessTotalLinesShow
        {
            get { return _ProcessTotalLinesShow; }
            set { SetProperty(ref _ProcessTotalLinesShow, value); }
        }
        public Int32? ProcessFileTotalLines
        {
            get { return _ProcessFileTotalLines; }
            set { SetProperty(ref _ProcessFileTotalLines, value); }
        }
        public Int32? ProcessFileLine
        {
            get { return _ProcessFileLine; }
            set { SetProperty(ref _ProcessFileLine, value); }
        }
        public String ProcessFileTotalLinesShow
        {
            get { return _ProcessFileTotalLinesShow; }
            set { SetProperty(ref _ProcessFileTotalLinesShow, value); }
        }
        public Brush PingColor
        {
            get { return _PingColor; }
            set { SetProperty(ref _PingColor, value); }
        }
        /// <summary>
        /// True when at least one request file for the current RequestId exists in the application
        /// base directory.
        /// </summary>
        public Boolean NewRequestIdEnabled
        {
            get { return _NewRequestIdEnabled; }
            set { SetProperty(ref _NewRequestIdEnabled, value); }
        }
        public String IntegrityCheckDesc
        {
            get { return _IntegrityCheckDesc; }
            set { SetProperty(ref _IntegrityCheckDesc, value); }
        }
        /// <summary>
        /// Flipped on every refresh, so a view bound to it alternates between refresh calls.
        /// </summary>
        public Boolean IntegrityCheckBlink
        {
            get { return _IntegrityCheckBlink; }
            set { SetProperty(ref _IntegrityCheckBlink, value); }
        }
        public String CopyingTempDatabaseDesc
        {
            get { return _CopyingTempDatabaseDesc; }
            set { SetProperty(ref _CopyingTempDatabaseDesc, value); }
        }
        public Boolean CopyingDatabaseTempBlink
        {
            get { return _CopyingDatabaseTempBlink; }
            set { SetProperty(ref _CopyingDatabaseTempBlink, value); }
        }
        /// <summary>
        /// Minutes from the monitor file, rendered as words, for example "01 hora e 30 minutos";
        /// empty when the value is zero.
        /// </summary>
        public String WaitForStatus1TotalTime
        {
            get { return _WaitForStatus1TotalTime; }
            set { SetProperty(ref _WaitForStatus1TotalTime, value); }
        }
        /// <summary>
        /// Seconds from the monitor file, rendered as hh:mm:ss.
        /// </summary>
        public String WaitForStatus1ElapsedTime
        {
            get { return _WaitForStatus1ElapsedTime; }
            set { SetProperty(ref _WaitForStatus1ElapsedTime, value); }
        }
        public String WaitDownloadDatabaseResultTotalTime
        {
            get { return _WaitDownloadDatabaseResultTotalTime; }
            set { SetProperty(ref _WaitDownloadDatabaseResultTotalTime, value); }
        }
        public String WaitDownloadDatabaseResultElapsedTime
        {
            get { return _WaitDownloadDatabaseResultElapsedTime; }
            set { SetProperty(ref _WaitDownloadDatabaseResultElapsedTime, value); }
        }

        /// <summary>
        /// Call with clear = true to reset the displayed state without reading the monitor file;
        /// otherwise every key is read again, so the cost and the freshness depend on how often the
        /// caller invokes it.
        /// </summary>
        public void RefreshExclusivProperties(Boolean clear = false)
        {
            // Only the properties listed here are reset. NumeroLote, RequestId,
            // TentativasRequestId, CountFilesProcessed, ProcessTotalLines, the wait-time strings
            // and the "de" strings keep their last values.
            if (clear)
            {
                Ping = null;
                TryingPing = null;
                PingColor = Brushes.Transparent;
                UsingSecondBus = null;
                PartFiles = null;
                DownloadFile = null;
                UpdateDatabaseInfoInit = null;
                PrepareDownloadDatabase = null;
                DownloadDatabaseWaitStatus = null;
                CountDownloadDatabaseGetStatus = null;
                DownloadDatabaseIniGetStatus = null;
                DownloadDatabaseEndGetStatus = null;
                DownloadDatabaseStatus = null;
                DownloadDatabaseIni = null;
                DownloadDatabaseEnd = null;
                Files = null;
                TotalFiles = null;
                ProcessTotalLine = null;
                ProcessFile = null;
                ProcessFileTotalLines = null;
                ProcessFileLine = null;
                // RefreshErrors runs only on this path, and the method returns before any monitor
                // read.
                RefreshErrors();
                return;
            }

            // One error flag is reused for every read. Only Ping, TryingPing, NumeroLote and
            // RequestId consult it. The other properties take whatever ReadMonitor returns, even
            // after a reported error.
            var error = false;

            var monitorPing = MainWindowViewModel.ReadMonitor<Boolean>(ServiceThreadName, "Ping", MainWindow.MonitorFile, out error);
            Ping = !error ? new Boolean?(monitorPing) : null;

            var monitorTryingPing = MainWindowViewModel.ReadMonitor<Boolean>(ServiceThreadName, "TryingPing", MainWindow.MonitorFile, out error);
            TryingPing = !error ? new Boolean?(monitorTryingPing) : null;

            // The ?? binds tighter than ?:, so a null Ping (a failed read) counts as true and
            // stays transparent; only an explicit false gives FalseColor.
            PingColor = Ping ?? true ? Brushes.Transparent : FalseColor;
            // Wrapped in a nullable without checking the error flag, so this is never null after a
            // refresh; the same holds for the other new T?(...) reads below.
            UsingSecondBus = new Boolean?(MainWindowViewModel.ReadMonitor<Boolean>(ServiceThreadName, "UsingSecondBus", MainWindow.MonitorFile, out error));
            PartFiles = new Int32?(MainWindowViewModel.ReadMonitor<Int32>(ServiceThreadName, "PartFiles", MainWindow.MonitorFile, out error));
            DownloadFile = MainWindowViewModel.ReadMonitor<String>(ServiceThreadName, "DownloadFile", MainWindow.MonitorFile, out error);
            UpdateDatabaseInfoInit = new Boolean?(MainWindowViewModel.ReadMonitor<Boolean>(ServiceThreadName, "UpdateDatabaseInfoInit", MainWindow.MonitorFile, out error));

            var monitorNumeroLote = MainWindowViewModel.ReadMonitor<Int32>(ServiceThreadName, "NumeroLote", MainWindow.MonitorFile, out error);
            NumeroLote = !error ? new Int32?(monitorNumeroLote) : null;

            // The Guid constructor throws on null or malformed text; the catch leaves the default
            // Guid, and that value or a read error both give a null RequestId.
            var monitorRequestId = default(Guid);
            try { monitorRequestId = new Guid(MainWindowViewModel.ReadMonitor<String>(ServiceThreadName, "RequestId", MainWindow.MonitorFile, out error)); }
            catch (Exception) { }
            RequestId = monitorRequestId != default(Guid) && !error ? new Guid?(monitorRequestId) : null;

            // Expected as two numbers around a slash. A value without a slash, or a part that does
            // not parse (TryParse leaves 0), yields a null label. For example, "3/10" gives "3 de
            // 10".
            var monitorCheckstatusCount = MainWindowViewModel.ReadMonitor<String>(ServiceThreadName, "CheckstatusCount", MainWindow.MonitorFile, out error);
            var countCheckstatusCount = 0;
            var maxCheckstatusCount = 0;
            if (monitorCheckstatusCount != null && monitorCheckstatusCount.Contains("/"))
            {
                Int32.TryParse(monitorCheckstatusCount.Left(monitorCheckstatusCount.At("/")), out countCheckstatusCount);
                Int32.TryParse(monitorCheckstatusCount.Right(monitorCheckstatusCount.Length - monitorCheckstatusCount.Rat("/") - 1), out maxCheckstatusCount);
            }
            if (countCheckstatusCount > 0 && maxCheckstatusCount > 0)
                TentativasRequestId = String.Format("{0} de {1}", countCheckstatusCount, maxCheckstatusCount);
            else
                TentativasRequestId = null;

            PrepareDownloadDatabase = new Boolean?(MainWindowViewModel.ReadMonitor<Boolean>(ServiceThreadName, "PrepareDownloadDatabase", MainWindow.MonitorFile, out error));

            var monitorDownloadDatabaseWaitStatus = MainWindowViewModel.ReadMonitor<Int32>(ServiceThreadName, "DownloadDatabaseWaitStatus", MainWindow.MonitorFile, out error);
            // Integer division: 5000 becomes 5 and 1500 becomes 1, while 1000 and below are kept
            // as read.
            if (monitorDownloadDatabaseWaitStatus > 1000)
                monitorDownloadDatabaseWaitStatus = monitorDownloadDatabaseWaitStatus / 1000;
            DownloadDatabaseWaitStatus = new Int32?(monitorDownloadDatabaseWaitStatus);
            CountDownloadDatabaseGetStatus = new Int32?(MainWindowViewModel.ReadMonitor<Int32>(ServiceThreadName, "CountDownloadDatabaseGetStatus", MainWindow.MonitorFile, out error));

            // The value is taken as minutes. For example, 90 minutes gives Hours 1 and Minutes 30,
            // so the text is "01 hora e 30 minutos", because the hh and mm formats pad to two
            // digits.
            var monitorWaitForStatus1TotalTime = MainWindowViewModel.ReadMonitor<Int32>(ServiceThreadName, "WaitForStatus1TotalTime", MainWindow.MonitorFile, out error);
            var spanWaitForStatus1TotalTime = new TimeSpan(0, monitorWaitForStatus1TotalTime, 0);
            var monitorWaitForStatus1TotalTimeResult = "";
            // Hours is the hour component only, so whole days are dropped: 1500 minutes (1 day, 1
            // hour) shows as "01 hora".
            if (spanWaitForStatus1TotalTime.Hours > 0)
                monitorWaitForStatus1TotalTimeResult = String.Format("{0:hh}", spanWaitForStatus1TotalTime) + " hora" + (spanWaitForStatus1TotalTime.Hours == 1 ? "" : "s");
            // The joining " e " is added only when both hours and minutes are present. For
            // example, 60 minutes gives just "01 hora".
            if (spanWaitForStatus1TotalTime.Hours > 0 && spanWaitForStatus1TotalTime.Minutes > 0)
                monitorWaitForStatus1TotalTimeResult += " e ";
            if (spanWaitForStatus1TotalTime.Minutes > 0)
                monitorWaitForStatus1TotalTimeResult = monitorWaitForStatus1TotalTimeResult + String.Format("{0:mm}", spanWaitForStatus1TotalTime) + " minuto" + (spanWaitForStatus1TotalTime.Minutes == 1 ? "" : "s");
            // Zero minutes leaves the result empty, so the property becomes "" rather than null.
            WaitForStatus1TotalTime = String.IsNullOrWhiteSpace(monitorWaitForStatus1TotalTimeResult) ? "" : monitorWaitForStatus1TotalTimeResult;

            var monitorWaitForStatus1ElapsedTime = MainWindowViewModel.ReadMonitor<Int32>(ServiceThreadName, "WaitForStatus1ElapsedTime", MainWindow.MonitorFile, out error);
            // The value is taken as seconds. For example, 3725 gives "01:02:05". Since hh is the
            // hour component, a full day or more wraps around.
            WaitForStatus1ElapsedTime = String.Format("{0:hh\\:mm\\:ss}", new TimeSpan(0, 0, monitorWaitForStatus1ElapsedTime));

            // Same minutes-to-words scheme as WaitForStatus1TotalTime, applied to the
            // download-result wait.
            var monitorWaitDownloadDatabaseResultTotalTime = MainWindowViewModel.ReadMonitor<Int32>(ServiceThreadName, "WaitDownloadDatabaseResultTotalTime", MainWindow.MonitorFile, out error);
            var spanWaitDownloadDatabaseResultTotalTime = new TimeSpan(0, monitorWaitDownloadDatabaseResultTotalTime, 0);
            var monitorWaitDownloadDatabaseResultTotalTimeResult = "";
            if (spanWaitDownloadDatabaseResultTotalTime.Hours > 0)
                monitorWaitDownloadDatabaseResultTotalTimeResult = String.Format("{0:hh}", spanWaitDownloadDatabaseResultTotalTime) + " hora" + (spanWaitDownloadDatabaseResultTotalTime.Hours == 1 ? "" : "s");
            if (spanWaitDownloadDatabaseResultTotalTime.Hours > 0 && spanWaitDownloadDatabaseResultTotalTime.Minutes > 0)
                monitorWaitDownloadDatabaseResultTotalTimeResult += " e ";
            if (spanWaitDownloadDatabaseResultTotalTime.Minutes > 0)
                monitorWaitDownloadDatabaseResultTotalTimeResult = monitorWaitDownloadDatabaseResultTotalTimeResult + String.Format("{0:mm}", spanWaitDownloadDatabaseResultTotalTime) + " minuto" + (spanWaitDownloadDatabaseResultTotalTime.Minutes == 1 ? "" : "s");
            WaitDownloadDatabaseResultTotalTime = String.IsNullOrWhiteSpace(monitorWaitDownloadDatabaseResultTotalTimeResult) ? "" : monitorWaitDownloadDatabaseResultTotalTimeResult;

            // Seconds to hh:mm:ss, with the same day wraparound as above.
            var monitorWaitDownloadDatabaseResultElapsedTime = MainWindowViewModel.ReadMonitor<Int32>(ServiceThreadName, "WaitDownloadDatabaseResultElapsedTime", MainWindow.MonitorFile, out error);
            WaitDownloadDatabaseResultElapsedTime = String.Format("{0:hh\\:mm\\:ss}", new TimeSpan(0, 0, monitorWaitDownloadDatabaseResultElapsedTime));

            // These date keys use a ReadMonitor overload whose out parameter receives the date
            // itself. Its Boolean return value is discarded, and DateTime.MinValue is turned into
            // null.
            var monitorDownloadDatabaseIniGetStatus = default(DateTime?);
            MainWindowViewModel.ReadMonitor<Boolean>(ServiceThreadName, "DownloadDatabaseIniGetStatus", MainWindow.MonitorFile, out monitorDownloadDatabaseIniGetStatus);
            DownloadDatabaseIniGetStatus = monitorDownloadDatabaseIniGetStatus != DateTime.MinValue ? monitorDownloadDatabaseIniGetStatus : (DateTime?)null;

            var monitorDownloadDatabaseEndGetStatus = default(DateTime?);
            MainWindowViewModel.ReadMonitor<Boolean>(ServiceThreadName, "DownloadDatabaseEndGetStatus", MainWindow.MonitorFile, out monitorDownloadDatabaseEndGetStatus);
            DownloadDatabaseEndGetStatus = monitorDownloadDatabaseEndGetStatus != DateTime.MinValue ? monitorDownloadDatabaseEndGetStatus : (DateTime?)null;

            // Read as a plain Boolean, so a failed read cannot be told apart from a real value
            // here.
            VerifyProcessStatusError = MainWindowViewModel.ReadMonitor<Boolean>(ServiceThreadName, "VerifyProcessStatusError", MainWindow.MonitorFile, out error);
            DownloadDatabaseStatus = new Int32?(MainWindowViewModel.ReadMonitor<Int32>(ServiceThreadName, "DownloadDatabaseStatus", MainWindow.MonitorFile, out error));

            var monitorDownloadDatabaseIni = default(DateTime?);
            MainWindowViewModel.ReadMonitor<Boolean>(ServiceThreadName, "DownloadDatabaseIni", MainWindow.MonitorFile, out monitorDownloadDatabaseIni);
            DownloadDatabaseIni = monitorDownloadDatabaseIni != DateTime.MinValue ? monitorDownloadDatabaseIni : (DateTime?)null;

            var monitorDownloadDatabaseEnd = default(DateTime?);
            MainWindowViewModel.ReadMonitor<Boolean>(ServiceThreadName, "DownloadDatabaseEnd", MainWindow.MonitorFile, out monitorDownloadDatabaseEnd);
            DownloadDatabaseEnd = monitorDownloadDatabaseEnd != DateTime.MinValue ? monitorDownloadDatabaseEnd : (DateTime?)null;

            // If both integrity flags are set, the main database name wins; if neither is set, the
            // description is empty.
            var monitorDatabaseBeltaroOmniPOSIntegrityCheck = MainWindowViewModel.ReadMonitor<Boolean>(ServiceThreadName, "DatabaseBeltaroOmniPOSIntegrityCheck", MainWindow.MonitorFile, out error);
            var monitorDatabaseTempIntegrityCheck = MainWindowViewModel.ReadMonitor<Boolean>(ServiceThreadName, "DatabaseTempIntegrityCheck", MainWindow.MonitorFile, out error);
            IntegrityCheckDesc = monitorDatabaseBeltaroOmniPOSIntegrityCheck ? "Database.sqlite" : (monitorDatabaseTempIntegrityCheck ? "Temp_Database.sqlite" : "");
            // Toggled on every refresh whatever the check state, so the view can blink by
            // alternating this flag.
            IntegrityCheckBlink = !IntegrityCheckBlink;

            var monitorCopyingTempDatabase = MainWindowViewModel.ReadMonitor<Boolean>(ServiceThreadName, "CopyingTempDatabase", MainWindow.MonitorFile, out error);
            CopyingTempDatabaseDesc = monitorCopyingTempDatabase ? "Copiando database" : "";
            // Alternates each refresh in the same way as IntegrityCheckBlink.
            CopyingDatabaseTempBlink = !CopyingDatabaseTempBlink;

            Files = MainWindowViewModel.ReadMonitor<String>(ServiceThreadName, "Files", MainWindow.MonitorFile, out error);
            TotalFiles = new Int32?(MainWindowViewModel.ReadMonitor<Int32>(ServiceThreadName, "TotalFiles", MainWindow.MonitorFile, out error));
            CountFilesProcessed = new Int32?(MainWindowViewModel.ReadMonitor<Int32>(ServiceThreadName, "CountFilesProcessed", MainWindow.MonitorFile, out error));
            ProcessFile = MainWindowViewModel.ReadMonitor<String>(ServiceThreadName, "ProcessFile", MainWindow.MonitorFile, out error);
            ProcessTotalLines = new Int32?(MainWindowViewModel.ReadMonitor<Int32>(ServiceThreadName, "ProcessTotalLines", MainWindow.MonitorFile, out error));
            ProcessFileTotalLines = new Int32?(MainWindowViewModel.ReadMonitor<Int32>(ServiceThreadName, "ProcessFileTotalLines", MainWindow.MonitorFile, out error));
            ProcessTotalLine = new Int32?(MainWindowViewModel.ReadMonitor<Int32>(ServiceThreadName, "ProcessTotalLine", MainWindow.MonitorFile, out error));
            ProcessFileLine = new Int32?(MainWindowViewModel.ReadMonitor<Int32>(ServiceThreadName, "ProcessFileLine", MainWindow.MonitorFile, out error));
            // On this path both counts were just wrapped in nullables, so the strings are always
            // formatted. "#,##0" adds group separators from the current culture; for example, 1234
            // of 5000 gives "1,234 de 5,000" under an English culture.
            TotalFilesShow = TotalFiles != null && CountFilesProcessed != null ? String.Format("{0:#,##0} de {1:#,##0}", CountFilesProcessed, TotalFiles) : "";
            ProcessTotalLinesShow = ProcessTotalLine != null && ProcessTotalLines != null ? String.Format("{0:#,##0} de {1:#,##0}", ProcessTotalLine, ProcessTotalLines) : "";
            ProcessFileTotalLinesShow = ProcessFileLine != null && ProcessFileTotalLines != null ? String.Format("{0:#,##0} de {1:#,##0}", ProcessFileLine, ProcessFileTotalLines) : "";
            // The thread-name cell shares the ping brush, so a failed ping colours the name too.
            ServiceThreadNameBackColor = PingColor;
            // Files in the base directory named "RequestId-*<id>.rqst" are counted. A null
            // RequestId formats as empty, so the pattern then matches every RequestId-*.rqst file.
            // The ordering does not affect the count.
            NewRequestIdEnabled = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, String.Format("RequestId-*{0}.rqst", RequestId)).OrderByDescending(it => it).Count() > 0;
        }


        /// <summary>
        /// Lets the operator drop the current request. The work stops at the confirmation prompt or
        /// when no request file is found, and a thread restart is needed afterwards for a new
        /// request.
        /// </summary>
        public void NewRequestId()
        {
            // Warning colours are parsed from ARGB hex strings and used by both warning dialogs
            // below.
            var BackgroundColorWarning = (SolidColorBrush)new BrushConverter().ConvertFrom("#FFE20000");
            var ForegroundColorWarning = (SolidColorBrush)new BrushConverter().ConvertFrom("#FFE6E600");
            // Only an explicit No cancels; any other result from the dialog continues to the
            // deletion.
            if (MainWindow.MessageWindow(MainWindow.MainWindowView, new MainWindowViewModel.MessageWindowEventArgsMonitor
            {
                Message = String.Format("Você tem certeza que deseja ignorar o RequestId: {0} e requisitar outro pacote.", RequestId),
                Buttons = Resources.MessageWindowButton.YesNo,
                Image = Resources.MessageWindowImage.Question,
                Background = BackgroundColorWarning,
                Foreground = ForegroundColorWarning
            }) == MessageBoxResult.No)
                return;

            // Same file pattern as in RefreshExclusivProperties, sorted by path in descending
            // order. With a null RequestId, it selects every request file in the base directory.
            var requestIdList = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, String.Format("RequestId-*{0}.rqst", RequestId)).OrderByDescending(it => it).ToList();
            // No matching file is reported as an already processed request, and nothing is
            // deleted.
            if (requestIdList.Count == 0)
            {
                MainWindow.MessageWindow(MainWindow.MainWindowView, new MainWindowViewModel.MessageWindowEventArgsMonitor
                {
                    Message = String.Format("O RequestId \"{0}\" já foi processado.", RequestId),
                    Background = BackgroundColorWarning,
                    Foreground = ForegroundColorWarning
                });
                return;
            }
            foreach (var requestId in requestIdList)
            {
                // Each matching file is removed through FileTools.FileDelete, in the descending
                // path order built above.
                FileTools.FileDelete(requestId);
            }
            // Deleting the files does not itself restart anything; the message tells the operator
            // to stop and restart this thread so that another package is requested.
            MainWindow.MessageWindow(MainWindow.MainWindowView, new MainWindowViewModel.MessageWindowEventArgsMonitor { Message = String.Format("Para requisitar outro pacote agora pare e reinicie a \"thread\" \"{0}\".", ServiceThreadName) });
        }
    }
}
