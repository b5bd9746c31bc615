/*
 * Binds one fixed Windows service name to the generic helpers in UpdateVersionServices. Start,
 * Stop and Restart forward to those helpers and pass any exception to the caller. IsRunning and
 * IsExists report failures as false, while GetStatus throws when the service is absent.
 */
using System;
using System.ServiceProcess;

namespace Beltaro.UpdateVersion.Service
{
    public static class BeltaroUpdateVersionServices
    {
        private const string _UpdServiceName = "BeltaroUpdateVersionService";
        public static void Start() 
        {
            try
            {
                UpdateVersionServices.Start(_UpdServiceName);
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
                UpdateVersionServices.Stop(_UpdServiceName);
            }
            catch (Exception _Ex)
            {

                throw _Ex;
            }
        }

        /// <summary>
        /// Restart is a Stop followed by a Start, so a service that is paused or starting is not
        /// stopped first. Start then leaves it alone unless its status is not Running.
        /// </summary>
        public static void Restart()
        {
            try
            {
                UpdateVersionServices.Restart(_UpdServiceName);
            }
            catch (Exception _Ex)
            {

                throw _Ex;
            }
        }

        public static bool IsRunning()
        {
            return UpdateVersionServices.IsRunning(_UpdServiceName);
        }

        public static bool IsExists()
        {
            return UpdateVersionServices.IsExists(_UpdServiceName);
        }

        public static ServiceControllerStatus GetStatus()
        {
            return UpdateVersionServices.GetStatus(_UpdServiceName);
        }
    }
}
