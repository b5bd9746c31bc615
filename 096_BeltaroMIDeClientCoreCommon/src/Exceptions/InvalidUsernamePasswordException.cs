/*
 * Exception for an invalid username or password; it declares no fields, so all its data lives in
 * the Exception base that its four constructors forward to.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.MIDe.Client.Core.Common.Exceptions
{
    [Serializable]
    public class InvalidUsernamePasswordException : Exception
    {
        protected InvalidUsernamePasswordException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public InvalidUsernamePasswordException()
        {
        }

        public InvalidUsernamePasswordException(string message) : base(message)
        {
        }

        public InvalidUsernamePasswordException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
