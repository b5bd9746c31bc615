using System;

namespace Beltaro.MID6600.BO.Common
{
    /// <summary>
    /// The data of a note, event or query that could not be turned into the SEFAZ's XML (089's
    /// XmlSefaz throws it; the MID's operations answer its message to the caller).
    /// </summary>
    public class TransformacaoException : Exception
    {
        public TransformacaoException(string message) : base(message)
        {
        }
    }
}
