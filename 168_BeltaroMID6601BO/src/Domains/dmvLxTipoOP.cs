using System.Collections.Generic;
using Beltaro.Tools;


namespace Beltaro.MID6601.BO.Domains
{
    /// <summary>
    /// Lookup for the kind of an issuer's order-number record (MID_CADASTRO_NUMERO_OP.TIPO_OP):
    /// the order that created the issuer or one that updated it.
    /// </summary>
    public class dmvLxTipoOP
    {
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
			values.Add( "1", "Inclusão" );
			values.Add( "2", "Atualização" );
			return values;
        }

        [FunctionalPoint( "Value[1];DisplayName[Inclusão]" )]
        public static DomainKeyPair INCLUSAO { get { return _INCLUSAO; } }

        [FunctionalPoint( "Value[2];DisplayName[Atualização]" )]
        public static DomainKeyPair ATUALIZACAO { get { return _ATUALIZACAO; } }

        private static DomainKeyPair _INCLUSAO = new DomainKeyPair { Value = "1", DisplayName = "Inclusão" };
        private static DomainKeyPair _ATUALIZACAO = new DomainKeyPair { Value = "2", DisplayName = "Atualização" };

    }
}
