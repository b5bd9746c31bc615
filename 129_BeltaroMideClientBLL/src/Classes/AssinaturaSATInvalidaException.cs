/*
 * Exception type with no extra state; both constructors forward to Exception, optionally with a
 * message.
 */
using System;

namespace Beltaro.Mid_e.Client.BLL.Classes
{
    public class AssinaturaSATInvalidaException : Exception
    {
        public AssinaturaSATInvalidaException() 
        {
        }

        public AssinaturaSATInvalidaException(string message)
            : base(message) { }
    }
}
