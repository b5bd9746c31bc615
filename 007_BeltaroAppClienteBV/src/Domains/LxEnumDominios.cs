/*
 * Three fixed code tables, each mapping one-character string codes to readable text. Each class
 * offers the same table in three forms. GetValues returns a code-to-display-text dictionary that
 * is built on first use and then cached. GetNames returns a newly built code-to-identifier
 * dictionary whose values match the names of the static properties. Each static property returns
 * one preallocated DomainKeyPair per code, tagged with a FunctionalPoint attribute. Nothing links
 * these forms, so a code added or changed must be edited in all of them.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.AppCliente.BV.Domains
{
    public class LxSexo
    {
        /// <summary>
        /// Stays null until the first GetValues call fills it; after that the same instance is
        /// handed to every caller.
        /// </summary>
        private static Dictionary<string, string> domainValues;

        public static Dictionary<string, string> GetValues()
        {
            // The null check builds the table only once. Because the cached dictionary is returned
            // as is, an entry a caller adds or removes is seen by every later GetValues call.
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("M", "Masculino");
                domainValues.Add("F", "Feminino");
                domainValues.Add("N", "Não Informado");
            }
            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            // Unlike GetValues, this builds a new dictionary on each call, so callers may change
            // it freely. Values are identifiers without spaces or accents, such as "NaoInformado"
            // for code "N", where GetValues gives "Não Informado".
            Dictionary<string, string> domainNames = new Dictionary<string, string>();
            domainNames.Add("M", "Masculino");
            domainNames.Add("F", "Feminino");
            domainNames.Add("N", "NaoInformado");
            return domainNames;
        }

        /// <summary>
        /// Created once during static initialization; the property returns this same object each
        /// time, so its Value and DisplayName must agree with the "M" entry in GetValues.
        /// </summary>
        private static DomainKeyPair _Masculino = new DomainKeyPair { Value = "M", DisplayName = "Masculino" };
        [FunctionalPoint("Value[M];DisplayName[Masculino]")]
        public static DomainKeyPair Masculino
        {
            get { return _Masculino; }
        }

        private static DomainKeyPair _Feminino = new DomainKeyPair { Value = "F", DisplayName = "Feminino" };
        [FunctionalPoint("Value[F];DisplayName[Feminino]")]
        public static DomainKeyPair Feminino
        {
            get { return _Feminino; }
        }

        private static DomainKeyPair _NaoInformado = new DomainKeyPair { Value = "N", DisplayName = "Não Informado" };
        [FunctionalPoint("Value[N];DisplayName[Não Informado]")]
        public static DomainKeyPair NaoInformado
        {
            get { return _NaoInformado; }
        }

    }
    /// <summary>
    /// Same three-form pattern for service status codes "0" to "3", with "0" meaning "Indefinido".
    /// </summary>
    public class LX_STATUS_ATENDIMENTO
    {
        private static Dictionary<string, string> domainValues;

        public static Dictionary<string, string> GetValues()
        {
            // Entries are added in the order 3, 1, 2, 0 rather than by code; lookups go by key and
            // are unaffected.
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("3", "Atendimento Concluido");
                domainValues.Add("1", "Atendimento em Andamento");
                domainValues.Add("2", "Atendimento Suspenso");
                domainValues.Add("0", "Indefinido");
            }
            return domainValues;
        }

        /// <summary>
        /// Each identifier is the display text with its spaces removed, for example "Atendimento em
        /// Andamento" becoming "AtendimentoEmAndamento".
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> domainNames = new Dictionary<string, string>();
            domainNames.Add("3", "AtendimentoConcluido");
            domainNames.Add("1", "AtendimentoEmAndamento");
            domainNames.Add("2", "AtendimentoSuspenso");
            domainNames.Add("0", "Indefinido");
            return domainNames;
        }

        private static DomainKeyPair _AtendimentoConcluido = new DomainKeyPair { Value = "3", DisplayName = "Atendimento Concluido" };
        [FunctionalPoint("Value[3];DisplayName[Atendimento Concluido]")]
        public static DomainKeyPair AtendimentoConcluido
        {
            get { return _AtendimentoConcluido; }
        }

        private static DomainKeyPair _AtendimentoEmAndamento = new DomainKeyPair { Value = "1", DisplayName = "Atendimento em Andamento" };
        [FunctionalPoint("Value[1];DisplayName[Atendimento em Andamento]")]
        public static DomainKeyPair AtendimentoEmAndamento
        {
            get { return _AtendimentoEmAndamento; }
        }

        private static DomainKeyPair _AtendimentoSuspenso = new DomainKeyPair { Value = "2", DisplayName = "Atendimento Suspenso" };
        [FunctionalPoint("Value[2];DisplayName[Atendimento Suspenso]")]
        public static DomainKeyPair AtendimentoSuspenso
        {
            get { return _AtendimentoSuspenso; }
        }

        private static DomainKeyPair _Indefinido = new DomainKeyPair { Value = "0", DisplayName = "Indefinido" };
        [FunctionalPoint("Value[0];DisplayName[Indefinido]")]
        public static DomainKeyPair Indefinido
        {
            get { return _Indefinido; }
        }

    }
    /// <summary>
    /// Same pattern for service type codes "0" to "3".
    /// </summary>
    public class LX_TIPO_ATENDIMENTO
    {
        private static Dictionary<string, string> domainValues;

        public static Dictionary<string, string> GetValues()
        {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("2", "Devolucao");
                domainValues.Add("0", "Indefinido");
                domainValues.Add("1", "Venda");
                domainValues.Add("3", "Venda Nota Manual");
            }
            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> domainNames = new Dictionary<string, string>();
            domainNames.Add("2", "Devolucao");
            domainNames.Add("0", "Indefinido");
            domainNames.Add("1", "Venda");
            // Here the identifier is not the display text without spaces: code "3" shows "Venda
            // Nota Manual" but is named "VendaNFManual", matching the property below.
            domainNames.Add("3", "VendaNFManual");
            return domainNames;
        }

        private static DomainKeyPair _Devolucao = new DomainKeyPair { Value = "2", DisplayName = "Devolucao" };
        [FunctionalPoint("Value[2];DisplayName[Devolucao]")]
        public static DomainKeyPair Devolucao
        {
            get { return _Devolucao; }
        }

        private static DomainKeyPair _Indefinido = new DomainKeyPair { Value = "0", DisplayName = "Indefinido" };
        [FunctionalPoint("Value[0];DisplayName[Indefinido]")]
        public static DomainKeyPair Indefinido
        {
            get { return _Indefinido; }
        }

        private static DomainKeyPair _Venda = new DomainKeyPair { Value = "1", DisplayName = "Venda" };
        [FunctionalPoint("Value[1];DisplayName[Venda]")]
        public static DomainKeyPair Venda
        {
            get { return _Venda; }
        }

        /// <summary>
        /// DisplayName matches the GetValues text for code "3", while the property name matches the
        /// GetNames identifier.
        /// </summary>
        private static DomainKeyPair _VendaNFManual = new DomainKeyPair { Value = "3", DisplayName = "Venda Nota Manual" };
        [FunctionalPoint("Value[3];DisplayName[Venda Nota Manual]")]
        public static DomainKeyPair VendaNFManual
        {
            get { return _VendaNFManual; }
        }

    }
}
