/*
 * ICommand implementations for the monitor's main window, each given the MainWindowViewModel at
 * construction and acting on it or on the command parameter. Two of them forward a
 * ServicesThreadsClass parameter to its Execute or SetDetalhes method. The others force a sales
 * refresh, change the refresh time, start or stop the services through ServicesTools, or minimize,
 * maximize and close the view. Every CanExecute returns true and no CanExecuteChanged event is
 * raised here, so the commands are always available.
 */
namespace Beltaro.OmniPOS.Services.Monitor.ViewModels.MainWindow.Commands
{
    using System;
    using System.Windows.Input;
    using static Beltaro.OmniPOS.Services.Monitor.ViewModels.MainWindow.MainWindowViewModel;

    public class ExecuteCommand : ICommand
    {
        private MainWindowViewModel _ViewModel;

        public ExecuteCommand(MainWindowViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            // Parameters of any other type, including null, are ignored without any message.
            if (!(parameter is ServicesThreadsClass servicesThreadsClass))
                return;

            servicesThreadsClass.Execute();
        }
    }

    public class DetalhesCommand : ICommand
    {
        private MainWindowViewModel _ViewModel;

        public DetalhesCommand(MainWindowViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            if (!(parameter is ServicesThreadsClass servicesThreadsClass))
                return;

            servicesThreadsClass.SetDetalhes();
        }
    }

    public class RefreshSalesCommand : ICommand
    {
        private MainWindowViewModel _ViewModel;

        public RefreshSalesCommand(MainWindowViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            // Setting the interval to 1 ms and starting the timer makes its tick run almost at
            // once, so the sales information refreshes without waiting for the normal period.
            _ViewModel.DatabaseBeltaroOmniPOSInformationsTimer.Interval = 1;
            _ViewModel.DatabaseBeltaroOmniPOSInformationsTimer.Start();
        }
    }

    public class RefreshSalesTimeGrowShrinkCommand : ICommand
    {
        private MainWindowViewModel _ViewModel;

        public RefreshSalesTimeGrowShrinkCommand(MainWindowViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            // The step is 1000 by default and 100 near the low end. For example, "s" from 1000
            // uses 100 and gives 900, "g" from 900 uses 100 and gives 1000, and "g" from 1000 uses
            // 1000 and gives 2000.
            int valor = 1000;
            if ((parameter.ToString().ToLower() == "s" && _ViewModel.RefreshSalesTime <= 1000) || (parameter.ToString().ToLower() == "g" && _ViewModel.RefreshSalesTime <= 999))
                valor = 100;

            // Shrinking is refused when the result would fall below 1. For example, 100 minus 100
            // gives 0, so the call returns and the value stays 100.
            if (parameter.ToString().ToLower() == "s" && (_ViewModel.RefreshSalesTime - valor) < 1)
                return;

            // Only "g" in any case adds the step, and every other parameter subtracts it.
            _ViewModel.RefreshSalesTime += (parameter.ToString().ToLower() == "g" ? valor : (valor * -1));
        }
    }

    public class StartStopServiceCommand : ICommand
    {
        private MainWindowViewModel _ViewModel;

        public StartStopServiceCommand(MainWindowViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            // The value "webapi" in any case targets the Web API service. Null or any other value
            // targets the service whose status is BeltaroOmniPOSServiceOn.
            bool isWebApi = (parameter != null && parameter.ToString().ToLower() == "webapi");

            var status = isWebApi ? _ViewModel.BeltaroOmniPOSWebApiServiceOn : _ViewModel.BeltaroOmniPOSServiceOn;
            // Only Running and Stopped lead to an action, and any other status goes straight to
            // the error check below.
            if (status == System.ServiceProcess.ServiceControllerStatus.Running)
            {
                // Stopping needs confirmation, and answering No returns before any service call is
                // made.
                if (_ViewModel.MessageWindow(_ViewModel.MainWindowView
                                           , new MainWindowViewModel.MessageWindowEventArgsMonitor()
                                             {
                                                  Message = string.Format("Você tem certeza que deseja parar o serviço{0}?", (isWebApi ? " de WebAPI" : ""))
                                                , Buttons = Resources.MessageWindowButton.YesNo
                                                , Image = Resources.MessageWindowImage.Question
                                             }) == System.Windows.MessageBoxResult.No)
                    return;

                // The Web API service is addressed by name, and the other service by passing null.
                if (isWebApi)
                    ServicesTools.StopService("BeltaroOmniPOSWebAPI");
                else
                    ServicesTools.StopService(null);
            }
            else if (status == System.ServiceProcess.ServiceControllerStatus.Stopped)
            {
                if (isWebApi)
                    ServicesTools.StartService("BeltaroOmniPOSWebAPI");
                else
                    ServicesTools.StartService(null);
            }

            // Verificação se deu erro
            if (!string.IsNullOrWhiteSpace(ServicesTools.LastError))
            {
                // Any non-blank LastError left by ServicesTools is shown in a message window with
                // only its text set.
                _ViewModel.MessageWindow(_ViewModel.MainWindowView
                                           , new MainWindowViewModel.MessageWindowEventArgsMonitor()
                                             {
                                                  Message = ServicesTools.LastError
                                             });
            }
        }
    }

    public class MinMaxCloseCommand : ICommand
    {
        private MainWindowViewModel _ViewModel;

        public MinMaxCloseCommand(MainWindowViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            // Non-string or unknown parameters match no case, but the window state is still saved
            // below.
            switch(parameter as string)
            {
                case "Close":
                    _ViewModel.MainWindowView.Close();
                    break;

                case "Min":
                    _ViewModel.MainWindowView.WindowState = System.Windows.WindowState.Minimized;
                    break;

                case "Max":
                    // Max toggles between Maximized and Normal. Corners become square while
                    // maximized, and the saved BorderCornerRadiusAnt is put back otherwise.
                    _ViewModel.MainWindowView.WindowState = _ViewModel.MainWindowView.WindowState == System.Windows.WindowState.Maximized ? System.Windows.WindowState.Normal : System.Windows.WindowState.Maximized;
                    if (_ViewModel.MainWindowView.WindowState == System.Windows.WindowState.Maximized)
                        _ViewModel.MainWindowView.BorderCornerRadius = new System.Windows.CornerRadius(0, 0, 0, 0);
                    else
                        _ViewModel.MainWindowView.BorderCornerRadius = _ViewModel.BorderCornerRadiusAnt;
                    break;
            }

            // The state is stored as its integer value under "WindowState", and this also runs
            // after Close.
            Resources.ConfigurationFile.Set("WindowState", ((int)_ViewModel.MainWindowView.WindowState).ToString());
        }
    }
}
