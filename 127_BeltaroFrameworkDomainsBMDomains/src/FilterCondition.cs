/*
 * Lists three logical connectives keyed by their symbols "!", "||" and "&&". They are exposed as a
 * code-to-label dictionary, a code-to-name dictionary and one shared DomainKeyPair per symbol. The
 * symbol is the key in every form, and each word doubles as the property identifier.
 */
using Beltaro.Tools;
using System.Collections.Generic;
 
namespace Beltaro.Framework.Domains.BM.Domains
{
    public class FilterCondition
    {
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> retorno = new Dictionary<string, string>();
            retorno.Add("!","Not");
retorno.Add("||","Or");
retorno.Add("&&","And");
            return retorno;
        }

        public static Dictionary<string, string> GetNames()
        {
            // Holds exactly the same pairs as GetValues, because label and property name coincide
            // for all three symbols; an edit to either method needs the same edit in the other.
            Dictionary<string, string> retorno = new Dictionary<string, string>();
            retorno.Add("!","Not");
retorno.Add("||","Or");
retorno.Add("&&","And");
            return retorno;
        }

        private static DomainKeyPair _Not = new DomainKeyPair { Value = "!", DisplayName = "Not" };
        private static DomainKeyPair _Or = new DomainKeyPair { Value = "||", DisplayName = "Or" };
        private static DomainKeyPair _And = new DomainKeyPair { Value = "&&", DisplayName = "And" };
        [FunctionalPoint("Value[!];DisplayName[Not]")]
        public static DomainKeyPair Not
        {
            get { return _Not; }
        }
        [FunctionalPoint("Value[||];DisplayName[Or]")]
        public static DomainKeyPair Or
        {
            get { return _Or; }
        }
        [FunctionalPoint("Value[&&];DisplayName[And]")]
        public static DomainKeyPair And
        {
            get { return _And; }
        }
        
    }
}
