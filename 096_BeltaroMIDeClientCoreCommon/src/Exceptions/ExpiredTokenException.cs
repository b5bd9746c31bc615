/*
 * Exception for an expired token; it adds no members, and its constructors pass a message, an
 * inner exception or serialization data straight to Exception.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.MIDe.Client.Core.Common.Exceptions
{
    [Serializable]
    public class ExpiredTokenException : Exception
    {
        protected ExpiredTokenException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public ExpiredTokenException()
        {
        }

        public ExpiredTokenException(string message) : base(message)
        {
        }

        public ExpiredTokenException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
