/*
 * Data holder for a device terminal: DeviceId, manufacturer, model, OS version, TefTerminalNumber
 * and the registration time.
 */
using System;

namespace Beltaro.MobService.Model
{
    public class Terminal
    {
        public String DeviceId { get; set; }
        public String Manufacturer { get; set; }
        public String Model { get; set; }
        public String VersionSO { get; set; }
        public String TefTerminalNumber { get; set; }
        public DateTime RegistrationDate { get; set; }
    }
}
