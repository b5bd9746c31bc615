using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.Domains
{
    /// <summary>
    /// Whether a party (MID_PFJ.LX_PFJ_FISICA_JURIDICA) is a person or a company: "1" a person (CPF),
    /// "2" a company (CNPJ), the codes of the framework's LX_PFJ_FISICA_JURIDICA domain (127).
    /// </summary>
    public class dmvLxPessoaFisicaJuridica
    {
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            values.Add("1", "Pessoa Física");
            values.Add("2", "Pessoa Jurídica");
            return values;
        }

        [FunctionalPoint("Value[1];DisplayName[Pessoa Física]")]
        public static DomainKeyPair PESSOA_FISICA { get { return _PESSOA_FISICA; } }

        [FunctionalPoint("Value[2];DisplayName[Pessoa Jurídica]")]
        public static DomainKeyPair PESSOA_JURIDICA { get { return _PESSOA_JURIDICA; } }

        private static DomainKeyPair _PESSOA_FISICA = new DomainKeyPair { Value = "1", DisplayName = "Pessoa Física" };
        private static DomainKeyPair _PESSOA_JURIDICA = new DomainKeyPair { Value = "2", DisplayName = "Pessoa Jurídica" };
    }
}
