/*
 * Applies the same pattern to three codes: GetValues gives the display text and GetNames gives the
 * property name for the same key. For example, key "3" yields "Contingência EPEC" and
 * "CONTINGENCIA_DEPC".
 */
using System.Collections.Generic;
using Beltaro.Tools;


namespace Beltaro.MID6601.BO.Domains
{
    public class dmvLxSituacaoServico
    {
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
			values.Add( "1", "Normal" );
			values.Add( "2", "Contingência Off Line" );
			values.Add( "3", "Contingência EPEC" );
			return values;
        }
        
        /// <summary>
        /// Keys here must match those in GetValues. A code present in only one of them makes the
        /// other's indexer throw KeyNotFoundException for that code.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> names = new Dictionary<string, string>();
			names.Add( "1", "NORMAL" );
			names.Add( "2", "CONTINGENCIA_OFF_LINE" );
			names.Add( "3", "CONTINGENCIA_DEPC" );
			return names;
        }
        
        [FunctionalPoint( "Value[1];DisplayName[Normal]" )]
        public static DomainKeyPair NORMAL { get { return _NORMAL; } }
        
        [FunctionalPoint( "Value[2];DisplayName[Contingência Off Line]" )]
        public static DomainKeyPair CONTINGENCIA_OFF_LINE { get { return _CONTINGENCIA_OFF_LINE; } }
        
        [FunctionalPoint( "Value[3];DisplayName[Contingência EPEC]" )]
        public static DomainKeyPair CONTINGENCIA_DEPC { get { return _CONTINGENCIA_DEPC; } }
        
        /// <summary>
        /// The properties declared above can return these fields because static field initializers
        /// run before a static field is first read.
        /// </summary>
        private static DomainKeyPair _NORMAL = new DomainKeyPair { Value = "1", DisplayName = "Normal" };
        private static DomainKeyPair _CONTINGENCIA_OFF_LINE = new DomainKeyPair { Value = "2", DisplayName = "Contingência Off Line" };
        private static DomainKeyPair _CONTINGENCIA_DEPC = new DomainKeyPair { Value = "3", DisplayName = "Contingência EPEC" };
        
    }
}
