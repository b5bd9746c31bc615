/*
 * Exceptions for failures in automated user handling. The base type holds two extra values: a
 * HandledAsProcessBreaker flag, which every constructor sets to false, and an optional
 * StepLogEmissor that names the step that failed. The two subclasses build their message from the
 * CNPJ and pass a fixed step to the base. One subclass covers user creation and the other covers
 * sending the login email.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.MID6601.BO.Classes.Integracao
{
    public class AutomacaoUsuarioException : Exception
    {
        public AutomacaoUsuarioException()
        {
            HandledAsProcessBreaker = false;
        }
        public AutomacaoUsuarioException(string message)
            : base(message)
        {
            HandledAsProcessBreaker = false;
        }
        public AutomacaoUsuarioException(string message, Exception inner)
            : base(message, inner)
        {
            HandledAsProcessBreaker = false;
        }

        /// <summary>
        /// This is the only constructor that assigns LogStep. Both subclasses route through it, so
        /// an instance built by any other constructor keeps the default LogStep value.
        /// </summary>
        public AutomacaoUsuarioException(string message, Exception inner, StepLogEmissor logStep)
            : base(message, inner)
        {
            HandledAsProcessBreaker = false;
            LogStep = logStep;
        }

        protected AutomacaoUsuarioException(
        SerializationInfo info,
        StreamingContext context)
            : base(info, context)
        {
            HandledAsProcessBreaker = false;
        }

        /// <summary>
        /// The internal setter means only code in this assembly can mark the exception as handled
        /// by stopping the process. Other callers can only read the flag.
        /// </summary>
        public bool HandledAsProcessBreaker { get; internal set; }

        public StepLogEmissor LogStep { get; private set; }
    }

    public class AutomacaoUsuarioNotCreatedException : AutomacaoUsuarioException
    {
        /// <summary>
        /// The CNPJ is used only as text in the message. For example, "123" produces a message
        /// ending in "(CPNJ 123)".
        /// </summary>
        public AutomacaoUsuarioNotCreatedException(string cnpj, Exception inner)
            : base(string.Format("Não foi possível criar usuários (CPNJ {0})", cnpj), inner, StepLogEmissor.CriacaoUsuario)
        {

        }

        protected AutomacaoUsuarioNotCreatedException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    public class AutomacaoEmailLoginNotSendException : AutomacaoUsuarioException
    {
        public AutomacaoEmailLoginNotSendException(string cnpj, Exception inner)
            : base(string.Format("Não foi possível enviar o email com dados de login (CPNJ {0})", cnpj), inner, StepLogEmissor.EnvioEmail)
        {

        }

        protected AutomacaoEmailLoginNotSendException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
