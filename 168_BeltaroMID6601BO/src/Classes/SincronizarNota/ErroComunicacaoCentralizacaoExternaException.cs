using System;

namespace Beltaro.MID6601.BO.Classes.SincronizarNota
{
    /// <summary>
    /// Classe de exceção para ser lançada durante uma falha na comunicação com a centralizadora
    /// </summary>
    public class ErroComunicacaoCentralizacaoExternaException : Exception
    {
        /// <summary>
        /// Signals a failed lookup in the external store, with the underlying error kept as the
        /// inner exception.
        /// </summary>
        public ErroComunicacaoCentralizacaoExternaException() : base() { }

        public ErroComunicacaoCentralizacaoExternaException(string message) : base(message) { }

        public ErroComunicacaoCentralizacaoExternaException(string message, Exception innerException)
            : base(message, innerException) { }
    }
}
