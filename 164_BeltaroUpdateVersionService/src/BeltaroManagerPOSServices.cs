/*
 * Runs start, stop, restart and query operations on two fixed Windows service names through the
 * generic helpers in UpdateVersionServices, one name for a service and one for an application.
 * Callers do not pass a name. Start, Stop and Restart act on the service name first and then on
 * the application name. If the first call throws, the second is never attempted and the exception
 * reaches the caller. Each query method targets exactly one of the two names.
 */
namespace Beltaro.UpdateVersion.Service
{
    using System;
    using System.ServiceProcess;

    public static class BeltaroManagerPOSServices
    {
        /// <summary>
        /// Name passed to the service-side helpers; it must match the installed service name for
        /// Start and Stop to act.
        /// </summary>
        private const string _ServiceName = "BeltaroManagerPOSService";
        private const string _ApplicationName = "BeltaroManagerPOSApplication";

        public static void Start()
        {
            try
            {
                // The helper does nothing when the name is not installed or is already running, so
                // a missing service skips silently and the application is still started.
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
        /// Returns false both when the service is stopped and when it cannot be found, because the
        /// helper turns any error into false.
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
        /// Unlike the other queries, this throws when the service does not exist, because the
        /// helper has no catch.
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
