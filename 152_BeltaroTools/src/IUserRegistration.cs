/*
 * Declares user lookup and password change, both reporting results through callbacks.
 */
using System;

namespace Beltaro.Tools
{
    public interface IUserRegistration
    {
        void GetUser(string userName, Action<string> callback);
        void ShowChangePasswordForm(Action<bool> callback);
    }
}
