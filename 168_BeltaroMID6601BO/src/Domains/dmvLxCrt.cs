/*
 * Maps three string codes, "1" to "3", to display text and to upper-case symbolic names, and
 * exposes each code as a static DomainKeyPair. GetValues and GetNames use the same keys, so a code
 * found in one can be looked up in the other.
 */
using System.Collections.Generic;
using Beltaro.Tools;


namespace Beltaro.MID6601.BO.Domains
{
    public class dmvLxCrt
    {
        public static Dictionary<string, string> GetValues( )
        {
            // A new dictionary is built on every call, so a caller that edits the result changes
            // only its own copy. Add throws on a repeated key, so any new code needs an unused
            // key.
            Dictionary<string, string> values = new Dictionary<string, string>();
			values.Add( "3", "Regime Normal (2.0)" );
			values.Add( "2", "Simples Nacional - Excesso de sublimite de receita bruta" );
			values.Add( "1", "Simples Nacional" );
			return values;
        }
        
        public static Dictionary<string, string> GetNames( )
        {
            Dictionary<string, string> names = new Dictionary<string, string>();
			names.Add( "3", "REGIME_NORMAL" );
			names.Add( "2", "SIMPLES_NACIONAL_EXCESSO" );
			names.Add( "1", "SIMPLES_NACIONAL" );
			return names;
        }
        
        /// <summary>
        /// The attribute text repeats the field's Value and DisplayName, and nothing links them, so
        /// a changed code must be edited here, in the field and in both dictionaries.
        /// </summary>
        [FunctionalPoint( "Value[3];DisplayName[Regime Normal (2.0)]" )]
        public static DomainKeyPair REGIME_NORMAL { get { return _REGIME_NORMAL; } }
        
        [FunctionalPoint( "Value[2];DisplayName[Simples Nacional - Excesso de sublimite de receita bruta]" )]
        public static DomainKeyPair SIMPLES_NACIONAL_EXCESSO { get { return _SIMPLES_NACIONAL_EXCESSO; } }
        
        [FunctionalPoint( "Value[1];DisplayName[Simples Nacional]" )]
        public static DomainKeyPair SIMPLES_NACIONAL { get { return _SIMPLES_NACIONAL; } }
        
        private static DomainKeyPair _REGIME_NORMAL = new DomainKeyPair { Value = "3", DisplayName = "Regime Normal (2.0)" };
        private static DomainKeyPair _SIMPLES_NACIONAL_EXCESSO = new DomainKeyPair { Value = "2", DisplayName = "Simples Nacional - Excesso de sublimite de receita bruta" };
        private static DomainKeyPair _SIMPLES_NACIONAL = new DomainKeyPair { Value = "1", DisplayName = "Simples Nacional" };
        
    }
}
