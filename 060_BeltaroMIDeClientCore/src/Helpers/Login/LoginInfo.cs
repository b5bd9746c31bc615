/*
 * Carries an error text, a message and a user name, with no logic.
 */
namespace Beltaro.MIDe.Client.Core.Helpers.Login
{
    public class LoginInfo
    {
        public string ErrorMessage { set; get; }
        public string Message { set; get; }
        public string UserName { set; get; }
    }
}
