/*
 * Rescans the terminals on the calling thread, but only when a MicroterminalModel with IdModel 1
 * is marked selected. It shows a centred progress message, stops the service if it is running, and
 * waits for it to stop. It then clears the marker files, runs Tools.AutoFindRS485 with the main
 * window's position and size, and starts the service again if it is not running. Finally it sets
 * ScanComOn with a count of 1.
 */
using System.Windows.Input;
using Beltaro.OmniPOS.Microterminal.ModelBase;
using System.Linq;
using System.Threading;
using System;
using Beltaro.OmniPOS.Microterminal.Resources;
using System.Windows;
using Beltaro.OmniPOS.Microterminal.Monitor.Views.Helpers;

namespace Beltaro.OmniPOS.Microterminal.Monitor.ViewModels.MainWindow.Commands
{
    public class RefreshMicroterminalsCommand : ICommand
    {
      private MainWindowViewModel _ViewModel;

      public RefreshMicroterminalsCommand(MainWindowViewModel viewModel)
      {
        _ViewModel = viewModel;
      }

      public bool CanExecute(object parameter)
      {
        return true;
      }

      public event EventHandler CanExecuteChanged;

      public Thread InfoWindowThread { get; set; }

      public void Execute(object parameter)
      {
        bool execute = false;

        // The queried model is disposed at once; only whether it exists is kept.
        using (MicroterminalModel microterminal = ModelBase<MicroterminalModel>.Query(it => it.IdModel == 1 && it.IsSelected == true).FirstOrDefault())
          execute = (microterminal != null);

        if (execute)
        {
          FileTools.FileDelete(AppDomain.CurrentDomain.BaseDirectory.AddBS() + "ResetService.rst");

          _ViewModel.MessageTextAlignment = TextAlignment.Center;
          _ViewModel.ErrorMessageVisible = true;
          _ViewModel.ErrorMessage = "Verificando terminais...";
          // The window is refreshed before the blocking steps below, which run on this same
          // thread.
          _ViewModel.MainWindowView.Refresh();

          var checkService = Tools.VerifyService();

          if (checkService)
            Tools.StopService();

          DateTime checkNow = DateTime.Now;

          // The loop polls every 10 ms and gives up after 5000 ms, so the scan can go ahead while
          // the service still reports running.
          while (Tools.VerifyService() && (DateTime.Now - checkNow).TotalMilliseconds <= 5000)
            Thread.Sleep(10);           

          _ViewModel.ErrorMessage = "";
          _ViewModel.ErrorMessageVisible = false;
          _ViewModel.MessageTextAlignment = TextAlignment.Justify;

          // ResetService.rst is deleted again here, and VerifyMonitorCallRefresh.rfs and
          // ScanCom.log are deleted both before and after the scan.
          FileTools.FileDelete(AppDomain.CurrentDomain.BaseDirectory.AddBS() + "ResetService.rst");
          FileTools.FileDelete(AppDomain.CurrentDomain.BaseDirectory.AddBS() + "ExitLog.ext");
          FileTools.FileDelete(AppDomain.CurrentDomain.BaseDirectory.AddBS() + "VerifyMonitorCallRefresh.rfs");
          FileTools.FileDelete(AppDomain.CurrentDomain.BaseDirectory.AddBS() + "ScanCom.log");

          Tools.AutoFindRS485(true, _ViewModel.MainWindowView.Left, _ViewModel.MainWindowView.Top, _ViewModel.MainWindowView.Width, _ViewModel.MainWindowView.Height);

          // Start is skipped when the service still reports running, for example after the stop
          // wait timed out.
          if (!Tools.VerifyService())
            Tools.StartService();

          _ViewModel.ScanComOn = true;
          _ViewModel.ScanComOnCount = 1;

          FileTools.FileDelete(AppDomain.CurrentDomain.BaseDirectory.AddBS() + "VerifyMonitorCallRefresh.rfs");
          FileTools.FileDelete(AppDomain.CurrentDomain.BaseDirectory.AddBS() + "ScanCom.log");
        }
      }
    }
}
