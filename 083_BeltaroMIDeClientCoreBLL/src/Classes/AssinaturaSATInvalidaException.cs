/*
 * Exception for an invalid SAT signature, with an empty and a message-only constructor.
 */
using System;

namespace Beltaro.MIDe.Client.Core.BLL.Classes
{
    public class AssinaturaSATInvalidaException : Exception
    {
        public AssinaturaSATInvalidaException() : base() { }

        public AssinaturaSATInvalidaException(string message) : base(message) { }

    }
}
