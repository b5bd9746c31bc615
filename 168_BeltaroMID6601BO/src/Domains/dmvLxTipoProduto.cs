/*
 * Defines four product type codes, "1" to "4", in the same three parallel forms:
 * code-to-display-text, code-to-identifier, and one static DomainKeyPair per code. The attribute
 * on each property repeats that pair's Value and DisplayName.
 */
using System.Collections.Generic;
using Beltaro.Tools;
namespace Beltaro.MID6601.BO.Domains{
	//classe de domínio com keypair
	public class dmvLxTipoProduto{ 

		 public static Dictionary<string, string> GetValues()
        	{
         	 // Returns a fresh dictionary on each call. The display texts keep accents and
         	 // punctuation, so "1" gives "Autorização/Inutilização".
         	 return new Dictionary<string, string>  {
           	 		{"1", "Autorização/Inutilização"},
           	 		{"2", "Guarda"},
           	 		{"3", "Cancelamento"},
           	 		{"4", "Manifestação do Destinatário"},
          	}; // Serão usados os Descrições, ao invés dos valores para facilitar o entendimento por outras pessoas

        }

        /// <summary>
        /// Retorna Dictionary com os nomes das constantes declaradas no Domínio e
        /// os valores atribuídos a elas
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            // Values are accent-free forms that match the property names. For example, "4" gives
            // "ManifestacaoDestinatario", while its display text is "Manifestação do
            // Destinatário".
            return new Dictionary<string, string>  { 

                {"1", "AutorizacaoInutilizacao"},
                {"2", "Guarda"},
                {"3", "Cancelamento"},
                {"4", "ManifestacaoDestinatario"},
           }; 
        }

		[FunctionalPoint("Value[1];DisplayName[Autorização/Inutilização]")]
        public static DomainKeyPair AutorizacaoInutilizacao { get { return _AutorizacaoInutilizacao; } }
        /// <summary>
        /// This static instance is shared by every caller of the property. Its Value "1" is the
        /// same key used for this type in both dictionaries.
        /// </summary>
        private static  DomainKeyPair _AutorizacaoInutilizacao = new DomainKeyPair() {Value="1",DisplayName="Autorização/Inutilização"};
        
		[FunctionalPoint("Value[2];DisplayName[Guarda]")]
        public static DomainKeyPair Guarda { get { return _Guarda; } }
        private static  DomainKeyPair _Guarda = new DomainKeyPair() {Value="2",DisplayName="Guarda"};
        
		[FunctionalPoint("Value[3];DisplayName[Cancelamento]")]
        public static DomainKeyPair Cancelamento { get { return _Cancelamento; } }
        private static  DomainKeyPair _Cancelamento = new DomainKeyPair() {Value="3",DisplayName="Cancelamento"};
        
		[FunctionalPoint("Value[4];DisplayName[Manifestação do Destinatário]")]
        public static DomainKeyPair ManifestacaoDestinatario { get { return _ManifestacaoDestinatario; } }
        private static  DomainKeyPair _ManifestacaoDestinatario = new DomainKeyPair() {Value="4",DisplayName="Manifestação do Destinatário"};
        
	}
}
