/*
 * Defines two string codes, "1" for "Informação da Origem" and "2" for "Parâmetro do Sistema".
 * They are exposed as a code-to-label dictionary, a code-to-property-name dictionary and one
 * shared DomainKeyPair per code. The same code and label are repeated by hand in each form.
 */
using Beltaro.Tools;
using System.Collections.Generic;
 
namespace Beltaro.Framework.Domains.BM.Domains
{
    public class OrigemValorParametro
    {
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> retorno = new Dictionary<string, string>();
            retorno.Add("1","Informação da Origem");
retorno.Add("2","Parâmetro do Sistema");
            return retorno;
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> retorno = new Dictionary<string, string>();
            // Names are the property identifiers, so "2" yields "Parametro" here, without the
            // accent, while GetValues gives "Parâmetro do Sistema".
            retorno.Add("1","Origem");
retorno.Add("2","Parametro");
            return retorno;
        }

        private static DomainKeyPair _Origem = new DomainKeyPair { Value = "1", DisplayName = "Informação da Origem" };
        private static DomainKeyPair _Parametro = new DomainKeyPair { Value = "2", DisplayName = "Parâmetro do Sistema" };
        [FunctionalPoint("Value[1];DisplayName[Informação da Origem]")]
        public static DomainKeyPair Origem
        {
            get { return _Origem; }
        }
        [FunctionalPoint("Value[2];DisplayName[Parâmetro do Sistema]")]
        public static DomainKeyPair Parametro
        {
            get { return _Parametro; }
        }
        
    }
}
