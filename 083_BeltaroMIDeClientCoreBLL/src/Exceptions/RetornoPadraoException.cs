using System;
using System.Runtime.Serialization;
using Beltaro.MIDe.Client.Core.Common;

namespace Beltaro.MIDe.Client.Core.BLL.Exceptions
{
    [Serializable]
    public class RetornoPadraoException : Exception
    {
        /// <summary>
        /// Set only by the RetornoPadrao constructor, so the property is null for every other
        /// constructor, including deserialization.
        /// </summary>
        private readonly RetornoPadrao _retornoPadrao;

        protected RetornoPadraoException(SerializationInfo info, StreamingContext context) : base(info, context)
        {

        }
        public RetornoPadrao RetornoPadrao { get { return _retornoPadrao; } }

        public RetornoPadraoException(string message) : base(message)
        {

        }

        /// <summary>
        /// The base message stays the default one; callers read the error reply through
        /// RetornoPadrao.
        /// </summary>
        public RetornoPadraoException(RetornoPadrao RetornoPadraoClient)
        {
            _retornoPadrao = RetornoPadraoClient;
        }

        public RetornoPadraoException()
        {
        }

        public RetornoPadraoException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
