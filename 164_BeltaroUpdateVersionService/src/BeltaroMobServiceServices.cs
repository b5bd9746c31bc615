/*
 * Runs start, stop, restart and query operations on two fixed Windows service names through the
 * generic helpers in UpdateVersionServices, one for a service and one for an application. Callers
 * do not pass a name. Start, Stop and Restart handle the service name before the application name.
 * An exception on the first name stops the sequence and reaches the caller. Each query method
 * reads only one of the two names.
 */
namespace Beltaro.UpdateVersion.Service
{
    using System;
    using System.ServiceProcess;

    public static class BeltaroMobServiceServices
    {
        /// <summary>
        /// Name passed to the service-side helpers; it must equal the installed service name, or
        /// Start and Stop quietly do nothing.
        /// </summary>
        private const string _ServiceName = "BeltaroMobServiceService";
        private const string _ApplicationName = "BeltaroMobServiceApplication";

        public static void Start()
        {
            try
            {
                // A name that is not installed, or is already running, is skipped without error,
                // and control moves on to the application name.
                UpdateVersionServices.Start(_ServiceName);
                UpdateVersionServices.Start(_ApplicationName);
            }
            catch (Exception _Ex)
            {
                throw _Ex;
            }
        }

        public static void Stop()
        {
            try
            {
                UpdateVersionServices.Stop(_ServiceName);
                UpdateVersionServices.Stop(_ApplicationName);
            }
            catch (Exception _Ex)
            {
                throw _Ex;
            }
        }

        public static void Restart()
        {
            try
            {
                UpdateVersionServices.Restart(_ServiceName);
                UpdateVersionServices.Restart(_ApplicationName);
            }
            catch (Exception _Ex)
            {
                throw _Ex;
            }
        }

        /// <summary>
        /// False covers both a stopped service and one that cannot be opened, because the helper
        /// catches every error.
        /// </summary>
        public static bool IsRunningService()
        {
            return UpdateVersionServices.IsRunning(_ServiceName);
        }

        public static bool IsRunningApplication()
        {
            return UpdateVersionServices.IsRunning(_ApplicationName);
        }

        public static bool IsExistsService()
        {
            return UpdateVersionServices.IsExists(_ServiceName);
        }

        public static bool IsExistsApplication()
        {
            return UpdateVersionServices.IsExists(_ApplicationName);
        }

        /// <summary>
        /// Throws when the service is not installed, because the helper does not guard the status
        /// read.
        /// </summary>
        public static ServiceControllerStatus GetStatusService()
        {
            return UpdateVersionServices.GetStatus(_ServiceName);
        }

        public static ServiceControllerStatus GetStatusApplication()
        {
            return UpdateVersionServices.GetStatus(_ApplicationName);
        }
    }
}
