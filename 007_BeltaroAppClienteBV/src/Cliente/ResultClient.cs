/*
 * Carries an operation's outcome: a success flag, a client-not-found flag and error messages.
 */
namespace Beltaro.AppCliente.BV.Cliente
{
    using System.Collections.Generic;

    public class ResultClient
    {
        public List<string> MensagemErro { get; set; }

        public bool Resultado { get; set; }

        public bool ClienteNaoEncontrado { get; set; }
    }
}
