using System.Collections.Generic;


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
    }
}
