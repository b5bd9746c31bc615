/*
 * SplException subclass that passes its message and integer code unchanged to the base
 * constructor.
 */
namespace Meldara.Core.Exceptions
{
    public class SplWarningException : SplException
    {
        public SplWarningException(string message, int code) : base(message, code)
        {
        }
    }
}
