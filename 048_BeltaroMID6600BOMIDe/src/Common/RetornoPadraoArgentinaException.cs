/*
 * Exception carrying a RetornoPadraoArgentina value, stored by the second constructor and readable
 * through RetornoPadrao.
 */
using Beltaro.MID6600.BO.FacturaEletronicaArg;
using System;

namespace Beltaro.MID6600.BO.MIDe.Common
{
    internal class RetornoPadraoArgentinaException : Exception
    {
        public RetornoPadraoArgentina RetornoPadrao { get { return _retornoPadrao; } }
        private RetornoPadraoArgentina _retornoPadrao = null;

        /// <summary>
        /// RetornoPadrao stays null here, so code catching this exception must check it before use.
        /// </summary>
        public RetornoPadraoArgentinaException() { }

        public RetornoPadraoArgentinaException(RetornoPadraoArgentina retornoPadrao)
        {
            _retornoPadrao = retornoPadrao;
        }
    }
}
