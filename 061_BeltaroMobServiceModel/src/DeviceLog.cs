using Beltaro.Entities.Enums;
using System;

namespace Beltaro.MobService.Model
{
    /// <summary>
    /// Class to hold the content to save to a log.
    /// </summary>
    public class DeviceLog
    {
        /// <summary>
        /// Type of log.
        /// </summary>
        public LogType LogType { set; get; }

        /// <summary>
        /// Device's id
        /// </summary>
        public string DeviceId { set; get; }

        /// <summary>
        /// Content to log
        /// </summary>
        public object LogContent { set; get; }
    }
}
