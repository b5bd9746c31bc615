using System;

namespace Beltaro.MID6600.BO.Common
{
    /// <summary>
    /// The access key of a note could not be built from its data (the client's XmlSefaz throws it when
    /// GetChaveNFe or GetChaveAcessoMid fail).
    /// </summary>
    public class GeracaoDeChaveException : Exception
    {
        public GeracaoDeChaveException(string message) : base(message)
        {
        }
    }
}
