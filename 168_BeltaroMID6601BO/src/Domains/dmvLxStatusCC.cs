/*
 * Defines five status codes, "1" to "5", each reachable three ways: display text from GetValues,
 * symbolic name from GetNames, and a static DomainKeyPair property. Keys are strings, so a numeric
 * status must be converted first; for example, 4 must become "4" to find "Rejeitada".
 */
using System.Collections.Generic;
using Beltaro.Tools;


namespace Beltaro.MID6601.BO.Domains
{
    public class dmvLxStatusCC
    {
        public static Dictionary<string, string> GetValues()
        {
            // Entries are added in ascending key order, but Dictionary does not promise any
            // enumeration order, so code that lists statuses should not rely on it.
            Dictionary<string, string> values = new Dictionary<string, string>();
			values.Add( "1", "Cadastrada" );
			values.Add( "2", "Em Processamento" );
			values.Add( "3", "Autorizada" );
			values.Add( "4", "Rejeitada" );
			values.Add( "5", "Problema no Envio" );
			return values;
        }
        
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> names = new Dictionary<string, string>();
			names.Add( "1", "CADASTRADA" );
			names.Add( "2", "EM_PROCESSAMENTO" );
			names.Add( "3", "AUTORIZADA" );
			names.Add( "4", "REJEITADA" );
			names.Add( "5", "PROBLEMA_ENVIO" );
			return names;
        }
        
        /// <summary>
        /// Each property returns the same static instance on every read rather than building a new
        /// pair per call.
        /// </summary>
        [FunctionalPoint( "Value[1];DisplayName[Cadastrada]" )]
        public static DomainKeyPair CADASTRADA { get { return _CADASTRADA; } }
        
        [FunctionalPoint( "Value[2];DisplayName[Em Processamento]" )]
        public static DomainKeyPair EM_PROCESSAMENTO { get { return _EM_PROCESSAMENTO; } }
        
        [FunctionalPoint( "Value[3];DisplayName[Autorizada]" )]
        public static DomainKeyPair AUTORIZADA { get { return _AUTORIZADA; } }
        
        [FunctionalPoint( "Value[4];DisplayName[Rejeitada]" )]
        public static DomainKeyPair REJEITADA { get { return _REJEITADA; } }
        
        [FunctionalPoint( "Value[5];DisplayName[Problema no Envio]" )]
        public static DomainKeyPair PROBLEMA_ENVIO { get { return _PROBLEMA_ENVIO; } }
        
        /// <summary>
        /// These Value strings are repeated in the FunctionalPoint attributes and the dictionary
        /// keys. A change such as "5" / "Problema no Envio" must be made in all four places
        /// together.
        /// </summary>
        private static DomainKeyPair _CADASTRADA = new DomainKeyPair { Value = "1", DisplayName = "Cadastrada" };
        private static DomainKeyPair _EM_PROCESSAMENTO = new DomainKeyPair { Value = "2", DisplayName = "Em Processamento" };
        private static DomainKeyPair _AUTORIZADA = new DomainKeyPair { Value = "3", DisplayName = "Autorizada" };
        private static DomainKeyPair _REJEITADA = new DomainKeyPair { Value = "4", DisplayName = "Rejeitada" };
        private static DomainKeyPair _PROBLEMA_ENVIO = new DomainKeyPair { Value = "5", DisplayName = "Problema no Envio" };
        
    }
}
