/*
 * Serializable data carriers for emitter automation requests. The base type holds the CNPJ, the
 * operation type, the inactivation origin, and the commercial and contract-management contacts.
 * ChangeGuardaEmissorRequest adds a validity period and a list of integer product ids. A separate
 * exception reports a failed save of the automation log.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Beltaro.MID6601.BO.Classes.Integracao.Emissor
{
    [Serializable]
    public class AutomacaoEmissor
    {
        public int OrigemInativacao { get; set; }
        public string CNPJ { get; set; }
        public Comercial Comercial { get; set; }
        public GestaoContrato GestaoContrato { get; set; }
        public TipoOperacaoAutomacaoEmissor TipoOperacaoAutomacaoEmissor { get; set; }
    }

    /// <summary>
    /// This type inherits every base property, so a change request also carries the CNPJ, the
    /// contacts and the operation type alongside its own period and products.
    /// </summary>
    [Serializable]
    public class ChangeGuardaEmissorRequest : AutomacaoEmissor
    {
        public DateTime DataVigenciaInicio { get; set; }
        public DateTime DataVigenciaFim { get; set; }
        public List<int> Produtos { get; set; }
    }

    [Serializable]
    public class Comercial
    {
        public string Nome { get; set; }
        public string Email { get; set; }
    }

    [Serializable]
    public class GestaoContrato
    {
        public string Usuario { get; set; }
        public string Email { get; set; }
        public string MotivoAcao { get; set; }
    }

    /// <summary>
    /// The constructors pass only a message and an inner exception to Exception. This type has no
    /// StepLogEmissor or handled flag.
    /// </summary>
    public class UnableSaveAutomacaoEmissorLogException : Exception
    {
        public UnableSaveAutomacaoEmissorLogException(){}
        public UnableSaveAutomacaoEmissorLogException(string message) : base(message){}
        public UnableSaveAutomacaoEmissorLogException(string message, Exception innerException) : base(message, innerException){}
    }
}
