/*
 * Exception that carries an optional RetornoPadrao, exposed read-only through a property; the
 * parameterless constructor leaves that value null.
 */
using Beltaro.MID6600.BO.DadosPdvDS;
using System;

namespace Beltaro.MID6600.BO.MIDe.Common.Exceptions
{
    internal class RetornoPadraoException : Exception
    {
        private RetornoPadrao _retornoPadrao;
        public RetornoPadrao RetornoPadrao => _retornoPadrao;

        public RetornoPadraoException()
        {
        }
        public RetornoPadraoException(RetornoPadrao retornoPadrao)
        {
            _retornoPadrao = retornoPadrao;
        }
    }
}
