using System.Collections.Generic;
using System.ComponentModel;

namespace Beltaro.POSConector.BM.Domains
{
    ///<summary>
    /// Tabela com os possíveis status de um atendimento.
    ///</summary>
    public class LX_STATUS_ATENDIMENTO
    {
        ///<summary>
        /// Retorna os valores do domínio em forma de dicionário de string, onde a chave é o valor do item.
        ///</summary>
        public static Dictionary<string, string> GetValues()
        {
            // Every call builds a new dictionary, so callers may modify the result without
            // affecting other callers. The keys are the same codes "0" to "3" used by the items
            // below. A lookup of a code outside that range throws KeyNotFoundException.
            return new Dictionary<string, string> {{ "0", "Indefinido" }, { "1", "Atendimento em Andamento" }, { "2", "Atendimento Suspenso" }, { "3", "Atendimento Concluido" }};
        }

        /// <summary>
        /// The same keys as GetValues, mapped to member names without spaces. Each name matches a
        /// static property below, for example "2" maps to "AtendimentoSuspenso". Renaming a
        /// property without updating this map breaks that match.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            return new Dictionary<string, string> {{ "0", "Indefinido" }, { "1", "AtendimentoEmAndamento" }, { "2", "AtendimentoSuspenso" }, { "3", "AtendimentoConcluido" }};
        }
        /// <summary>
        /// A single shared instance is returned on every get. Its Value and DisplayName must stay
        /// equal to the entries in GetValues and to the FunctionalPoint text on the property.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _Indefinido = new Beltaro.Tools.DomainKeyPair() { Value = "0", DisplayName = "Indefinido" };
        /// <summary>
        /// Retorna o item de domínio Indefinido.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Value[0];DisplayName[Indefinido]")]
        public static Beltaro.Tools.DomainKeyPair Indefinido { get { return _Indefinido; } }


        /// <summary>
        /// A code or label changed here must also change in GetValues, GetNames and the attribute
        /// string below.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _AtendimentoEmAndamento = new Beltaro.Tools.DomainKeyPair() { Value = "1", DisplayName = "Atendimento em Andamento" };
        /// <summary>
        /// Retorna o item de domínio Atendimento em Andamento.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Atendimento em Andamento]")]
        public static Beltaro.Tools.DomainKeyPair AtendimentoEmAndamento { get { return _AtendimentoEmAndamento; } }


        private static Beltaro.Tools.DomainKeyPair _AtendimentoSuspenso = new Beltaro.Tools.DomainKeyPair() { Value = "2", DisplayName = "Atendimento Suspenso" };
        /// <summary>
        /// Retorna o item de domínio Atendimento Suspenso.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Atendimento Suspenso]")]
        public static Beltaro.Tools.DomainKeyPair AtendimentoSuspenso { get { return _AtendimentoSuspenso; } }


        private static Beltaro.Tools.DomainKeyPair _AtendimentoConcluido = new Beltaro.Tools.DomainKeyPair() { Value = "3", DisplayName = "Atendimento Concluido" };
        /// <summary>
        /// Retorna o item de domínio Atendimento Concluido.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Atendimento Concluido]")]
        public static Beltaro.Tools.DomainKeyPair AtendimentoConcluido { get { return _AtendimentoConcluido; } }


    }
    
}
