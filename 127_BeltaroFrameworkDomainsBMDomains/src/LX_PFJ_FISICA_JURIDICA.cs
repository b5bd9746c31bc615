/*
 * Defines two string codes, "1" and "2", for "Pessoa Física" and "Pessoa Jurídica". They are
 * offered as a code-to-label dictionary, a code-to-property-name dictionary and one shared
 * DomainKeyPair per code, with the same code and label in each form.
 */
using Beltaro.Tools;
using System.Collections.Generic;
 
namespace Beltaro.Framework.Domains.BM.Domains
{
    public class LX_PFJ_FISICA_JURIDICA
    {
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> retorno = new Dictionary<string, string>();
            retorno.Add("1","Pessoa Física");
retorno.Add("2","Pessoa Jurídica");
            return retorno;
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> retorno = new Dictionary<string, string>();
            // Names are the property identifiers, not the labels, so "1" yields "FISICA" here but
            // "Pessoa Física" from GetValues.
            retorno.Add("1","FISICA");
retorno.Add("2","JURIDICA");
            return retorno;
        }

        private static DomainKeyPair _FISICA = new DomainKeyPair { Value = "1", DisplayName = "Pessoa Física" };
        private static DomainKeyPair _JURIDICA = new DomainKeyPair { Value = "2", DisplayName = "Pessoa Jurídica" };
        [FunctionalPoint("Value[1];DisplayName[Pessoa Física]")]
        public static DomainKeyPair FISICA
        {
            get { return _FISICA; }
        }
        [FunctionalPoint("Value[2];DisplayName[Pessoa Jurídica]")]
        public static DomainKeyPair JURIDICA
        {
            get { return _JURIDICA; }
        }
        
    }
}
