using System;

namespace Meldara.Core.Exceptions
{
    /// <summary>
    /// Base of the exceptions the application raises on purpose (error, warning, authentication,
    /// password change): a message for the user and the code that tells them apart.
    /// </summary>
    public class SplException : Exception
    {
        public SplException(string message, int code) : base(message)
        {
            Code = code;
        }

        public int Code { get; private set; }
    }
}
