using System;

namespace Beltaro.MID6600.BO.Common
{
    /// <summary>
    /// A call to a government web service (SEFAZ, SAT-SP, AFIP) that failed or answered nothing;
    /// the message carries the full text of the original failure.
    /// </summary>
    public class SefazException : Exception
    {
        public SefazException(string message) : base(message)
        {
        }

        public SefazException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
