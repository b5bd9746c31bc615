/*
 * A settings holder with a single TimeSpan giving a recurrence period.
 */
using System;

namespace Beltaro.MIDe.Client.Core.HostedServices.Configuration
{
    public class Cycles
    {
        public TimeSpan RecurrencePeriod { get; set; }
    }
}
