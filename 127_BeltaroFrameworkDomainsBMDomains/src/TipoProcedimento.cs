/*
 * Defines two string codes, "1" for a stored procedure and "2" for a function, each with a display
 * label and an identifier. They are offered as a code-to-label dictionary, a code-to-property-name
 * dictionary and one shared DomainKeyPair per code.
 */
using Beltaro.Tools;
using System.Collections.Generic;
 
namespace Beltaro.Framework.Domains.BM.Domains
{
    public class TipoProcedimento
    {
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> retorno = new Dictionary<string, string>();
            retorno.Add("1","Procedure");
retorno.Add("2","Função");
            return retorno;
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> retorno = new Dictionary<string, string>();
            // Identifiers differ from labels: "1" gives "StoredProcedure" here but "Procedure" as
            // its label, and "2" gives "Function" against the Portuguese "Função".
            retorno.Add("1","StoredProcedure");
retorno.Add("2","Function");
            return retorno;
        }

        private static DomainKeyPair _StoredProcedure = new DomainKeyPair { Value = "1", DisplayName = "Procedure" };
        private static DomainKeyPair _Function = new DomainKeyPair { Value = "2", DisplayName = "Função" };
        [FunctionalPoint("Value[1];DisplayName[Procedure]")]
        public static DomainKeyPair StoredProcedure
        {
            get { return _StoredProcedure; }
        }
        [FunctionalPoint("Value[2];DisplayName[Função]")]
        public static DomainKeyPair Function
        {
            get { return _Function; }
        }
        
    }
}
