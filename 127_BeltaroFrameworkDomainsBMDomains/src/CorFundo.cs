/*
 * Defines four string codes, "7" to "10", each with a display label and a lower-case identifier,
 * and offers them three ways. GetValues maps code to label, GetNames maps code to the name of the
 * matching static property, and each property returns a shared DomainKeyPair holding the same code
 * and label. Nothing links these copies, so an entry changed in one place must be changed in all
 * of them.
 */
using Beltaro.Tools;
using System.Collections.Generic;
 
namespace Beltaro.Framework.Domains.BM.Domains
{
    public class CorFundo
    {
        public static Dictionary<string, string> GetValues()
        {
            // A new dictionary is built on each call, so callers may edit it freely. Keys are
            // exact strings, so "7" is found but "07" or " 7" is not.
            Dictionary<string, string> retorno = new Dictionary<string, string>();
            retorno.Add("7","Laranja");
retorno.Add("8","Fundo Laranja");
retorno.Add("9","Roxo");
retorno.Add("10","Fundo Roxo");
            return retorno;
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> retorno = new Dictionary<string, string>();
            retorno.Add("7","laranja");
retorno.Add("8","fundo_laranja");
retorno.Add("9","roxo");
retorno.Add("10","fundo_roxo");
            return retorno;
        }

        private static DomainKeyPair _laranja = new DomainKeyPair { Value = "7", DisplayName = "Laranja" };
        private static DomainKeyPair _fundo_laranja = new DomainKeyPair { Value = "8", DisplayName = "Fundo Laranja" };
        private static DomainKeyPair _roxo = new DomainKeyPair { Value = "9", DisplayName = "Roxo" };
        private static DomainKeyPair _fundo_roxo = new DomainKeyPair { Value = "10", DisplayName = "Fundo Roxo" };
        [FunctionalPoint("Value[7];DisplayName[Laranja]")]
        public static DomainKeyPair laranja
        {
            get { return _laranja; }
        }
        [FunctionalPoint("Value[8];DisplayName[Fundo Laranja]")]
        public static DomainKeyPair fundo_laranja
        {
            get { return _fundo_laranja; }
        }
        [FunctionalPoint("Value[9];DisplayName[Roxo]")]
        public static DomainKeyPair roxo
        {
            get { return _roxo; }
        }
        [FunctionalPoint("Value[10];DisplayName[Fundo Roxo]")]
        public static DomainKeyPair fundo_roxo
        {
            get { return _fundo_roxo; }
        }
        
    }
}
