using System.Collections.Generic;
using Beltaro.Tools;


namespace Beltaro.MID6601.BO.Domains
{
    /// <summary>
    /// Lookup for the SEFAZ environment an emitter's product sends to (the NF-e tpAmb codes).
    /// </summary>
    public class dmvLxAmbiente
    {
        public static Dictionary<string, string> GetValues( )
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
			values.Add( "1", "Produção" );
			values.Add( "2", "Homologação" );
			return values;
        }

		private static DomainKeyPair _PRODUCAO = new DomainKeyPair() { Value = "1", DisplayName = "Produção" };

		[FunctionalPoint("Value[1];DisplayName[Produção]")]
		public static DomainKeyPair PRODUCAO { get { return _PRODUCAO; } }

		private static DomainKeyPair _HOMOLOGACAO = new DomainKeyPair() { Value = "2", DisplayName = "Homologação" };

		[FunctionalPoint("Value[2];DisplayName[Homologação]")]
		public static DomainKeyPair HOMOLOGACAO { get { return _HOMOLOGACAO; } }
    }
}
