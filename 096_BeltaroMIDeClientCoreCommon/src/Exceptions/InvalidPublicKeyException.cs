/*
 * Exception for an invalid public key, with no state of its own; each constructor forwards its
 * message, inner exception or serialization data to Exception.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.MIDe.Client.Core.Common.Exceptions
{
    [Serializable]
    public class InvalidPublicKeyException : Exception
    {
        protected InvalidPublicKeyException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public InvalidPublicKeyException()
        {
        }

        public InvalidPublicKeyException(string message) : base(message)
        {
        }

        public InvalidPublicKeyException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
