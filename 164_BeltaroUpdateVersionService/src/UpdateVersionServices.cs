/*
 * Wraps ServiceController so that Windows services can be started, stopped, restarted and queried
 * by name. Start and Stop check IsExists first and return silently for an unknown name. They act
 * only when the current status calls for it, then wait up to five minutes for the target status.
 * IsRunning and IsExists turn every error into false. GetStatus and GetService let errors
 * propagate.
 */
namespace Beltaro.UpdateVersion.Service
{
    using System;
    using System.ServiceProcess;

    public static class UpdateVersionServices
    {
        /// <summary>
        /// Any status other than Running triggers a start, including Paused, which is not a stopped
        /// state. If Running is not reached within five minutes, WaitForStatus throws a timeout
        /// exception to the caller.
        /// </summary>
        public static void Start(string serviceName)
        {
            try
            {
                if (IsExists(serviceName))
                {
                    ServiceController _ServiceController = new ServiceController(serviceName);
                    TimeSpan _TimeSpan = new TimeSpan(0, 5, 0);

                    if (_ServiceController.Status != System.ServiceProcess.ServiceControllerStatus.Running)
                    {
                        _ServiceController.Start();
                        _ServiceController.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Running, _TimeSpan);
                    }
                }
            }
            catch (Exception _Ex)
            {
                throw _Ex;
            }
        }

        /// <summary>
        /// Only a service in the Running state is stopped. A Paused or StartPending service is left
        /// unchanged, and the call returns without error.
        /// </summary>
        public static void Stop(string serviceName)
        {
            try
            {
                if (IsExists(serviceName))
                {
                    ServiceController _ServiceController = new ServiceController(serviceName);
                    TimeSpan _TimeSpan = new TimeSpan(0, 5, 0);

                    if (_ServiceController.Status == System.ServiceProcess.ServiceControllerStatus.Running)
                    {
                        _ServiceController.Stop();
                        _ServiceController.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Stopped, _TimeSpan);
                    }
                }
            }
            catch (Exception _Ex)
            {
                throw _Ex;
            }
        }

        /// <summary>
        /// If Stop throws, for example on a five-minute timeout, Start is never attempted. A
        /// service that was not running is simply started.
        /// </summary>
        public static void Restart(string serviceName)
        {
            try
            {
                Stop(serviceName);
                Start(serviceName);
            }
            catch (Exception _Ex)
            {
                throw _Ex;
            }
        }

        public static bool IsRunning(string serviceName)
        {
            bool _IsRunning = true;
            try
            {
                ServiceController _ServiceController = new ServiceController(serviceName);
                _IsRunning = _ServiceController.Status == System.ServiceProcess.ServiceControllerStatus.Running;
            }
            catch
            {
                _IsRunning = false;
            }

            return _IsRunning;
        }

        /// <summary>
        /// Reading ServiceName makes the controller look the service up, which throws for an
        /// unknown name, and the catch turns that into false. If a display name is passed, the
        /// resolved service name differs from it, so the result is also false.
        /// </summary>
        public static bool IsExists(string serviceName)
        {
            bool _IsExists = true;
            try
            {
                ServiceController _ServiceController = new ServiceController(serviceName);
                _IsExists = _ServiceController.ServiceName == serviceName;
            }
            catch(Exception)
            {
                _IsExists = false;
            }

            return _IsExists;
        }

        /// <summary>
        /// No catch here: an unknown service name throws when Status is read.
        /// </summary>
        public static ServiceControllerStatus GetStatus(string serviceName)
        {
            ServiceController _ServiceController = new ServiceController(serviceName);
            return _ServiceController.Status;
        }


        /// <summary>
        /// Returns a new controller that is not disposed here, so the caller must dispose it.
        /// </summary>
        public static ServiceController GetService(string serviceName)
        {
            ServiceController _ServiceController = new ServiceController(serviceName);
            return _ServiceController;
        }
    }
}
