/*
 * SplException subclass that passes its message and integer code unchanged to the base
 * constructor.
 */
namespace Meldara.Core.Exceptions
{
    public class SplErrorException : SplException
    {
        public SplErrorException(string message, int code) : base(message, code)
        {
        }
    }
}
