/*
 * Pairs an error text with a message, both plain settable strings.
 */
namespace Beltaro.MIDe.Client.Core.Helpers.Initialization
{
    public class InitializationInfo
    {
        public string ErrorMessage { set; get; }
        public string Message { set; get; }
    }
}
