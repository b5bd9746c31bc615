/*
 * Blocks the calling thread until a delay of the given length has elapsed.
 */
using System;
using System.Threading.Tasks;

namespace Beltaro.MIDe.Client.Core.Extensions
{
    public static class TimeSpanExtensions
    {
        public static void Wait(this TimeSpan timeSpan)
        {
            Task.Delay(timeSpan).Wait();
        }
    }
}
