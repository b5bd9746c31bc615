/*
 * Binds a single Windows service name to the generic helpers in UpdateVersionServices, so callers
 * can start, stop, restart or query it with no arguments. Every exception from the helpers reaches
 * the caller unchanged in type.
 */
namespace Beltaro.UpdateVersion.Service
{
    using System;
    using System.ServiceProcess;

    public static class BeltaroOmniPOSServices
    {
        private const string _PosServiceName = "BeltaroOmniPOSService";

        /// <summary>
        /// Does nothing when the service is missing or already running, and otherwise waits up to
        /// five minutes for it to reach Running.
        /// </summary>
        public static void Start()
        {
            try
            {
                UpdateVersionServices.Start(_PosServiceName);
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
                UpdateVersionServices.Stop(_PosServiceName);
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
                UpdateVersionServices.Restart(_PosServiceName);
            }
            catch (Exception _Ex)
            {
                throw _Ex;
            }
        }

        /// <summary>
        /// Returns false on any lookup failure as well as when the service is stopped.
        /// </summary>
        public static bool IsRunning()
        {
            return UpdateVersionServices.IsRunning(_PosServiceName);
        }

        public static bool IsExists()
        {
            return UpdateVersionServices.IsExists(_PosServiceName);
        }

        public static ServiceControllerStatus GetStatus()
        {
            return UpdateVersionServices.GetStatus(_PosServiceName);
        }
    }
}
