using System.Diagnostics;

namespace Beltaro.MobHelper.Helpers
{
    /// <summary>
    /// Looks at the processes running on this machine.
    /// </summary>
    public static class ProcessToolsHelper
    {
        /// <summary>
        /// True when at least one process has the name given (without ".exe").
        /// </summary>
        public static bool ProcessIsRunning(string processName)
        {
            return Process.GetProcessesByName(processName).Length > 0;
        }
    }
}
