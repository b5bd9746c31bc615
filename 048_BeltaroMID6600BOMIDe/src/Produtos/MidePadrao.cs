/*
 * Two exception types: one carries a RetornoPadrao result, and the other carries no data.
 */
using System;
using Beltaro.MID6601.BO.MidLogDS;

using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe.Terceiros;
using Beltaro.MID6600.BO.MIDe.Servicos;
using Beltaro.MID6600.BO.MIDe.Common;
using Beltaro.MID6600.BO.MIDe.Exceptions;
using Beltaro.MID6600.BO.MIDe.OperacoesSefaz;
using Beltaro.MID6600.BO.Comunicacao;
using System.Xml.Schema;

using Beltaro.MID6601.BO.VisoesNFCeDS;


namespace Beltaro.MID6600.BO.MIDe.Produtos
{
    public class ConsumoIndevidoException : Exception
    {
        public RetornoPadrao retornoPadrao { get; set; }

        /// <summary>
        /// The result is kept for handlers; no message is passed to the base, so Message stays the
        /// default text.
        /// </summary>
        public ConsumoIndevidoException(RetornoPadrao retornoPadrao)
        {
            this.retornoPadrao = retornoPadrao;
        }
    }

    public class StatusNotaJaExistenteException : Exception
    {
        /// <summary>
        /// Carries no data, so catching the type is the whole signal.
        /// </summary>
        public StatusNotaJaExistenteException()
            : base()
        {
        }
    }
}
