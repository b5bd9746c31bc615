/*
 * Defines five download status codes, "1" to "5", in three parallel forms: a code-to-display-text
 * dictionary, a code-to-constant-name dictionary, and one static DomainKeyPair per code. The three
 * forms are separate literals, so adding or renaming a status means editing all of them together.
 */
using System.Collections.Generic;
using Beltaro.Tools;
namespace Beltaro.MID6601.BO.Domains{
	//classe de domínio com keypair
	public class dmvLxStatusDownload{ 

		 public static Dictionary<string, string> GetValues()
        	{
         	 // A new dictionary is built on every call, so a caller may change it without
         	 // affecting other callers. Keys are strings, so a lookup must use "3", not 3, and a
         	 // missing key throws KeyNotFoundException.
         	 return new Dictionary<string, string>  {
           	 		{"1", "Pendente"},
           	 		{"2", "Gerando"},
           	 		{"3", "Finalizado"},
           	 		{"4", "Erro"},
           	 		{"5", "Compactando"},
          	}; // Serão usados os Descrições, ao invés dos valores para facilitar o entendimento por outras pessoas

        }

        /// <summary>
        /// Retorna Dictionary com os nomes das constantes declaradas no Domínio e
        /// os valores atribuídos a elas
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            // Each value is the name of the matching static property. For example, "3" maps to
            // "FINALIZADO", whose pair has Value "3".
            return new Dictionary<string, string>  { 

                {"1", "PENDENTE"},
                {"2", "GERANDO"},
                {"3", "FINALIZADO"},
                {"4", "ERRO"},
                {"5", "COMPACTANDO"},
           }; 
        }

		/// <summary>
		/// The attribute text repeats the pair's Value and DisplayName.
		/// </summary>
		[FunctionalPoint("Value[1];DisplayName[Pendente]")]
        public static DomainKeyPair PENDENTE { get { return _PENDENTE; } }
        /// <summary>
        /// Created once when the class is initialized, and every read of PENDENTE returns this same
        /// instance.
        /// </summary>
        private static  DomainKeyPair _PENDENTE = new DomainKeyPair() {Value="1",DisplayName="Pendente"};
        
		[FunctionalPoint("Value[2];DisplayName[Gerando]")]
        public static DomainKeyPair GERANDO { get { return _GERANDO; } }
        private static  DomainKeyPair _GERANDO = new DomainKeyPair() {Value="2",DisplayName="Gerando"};
        
		[FunctionalPoint("Value[3];DisplayName[Finalizado]")]
        public static DomainKeyPair FINALIZADO { get { return _FINALIZADO; } }
        private static  DomainKeyPair _FINALIZADO = new DomainKeyPair() {Value="3",DisplayName="Finalizado"};
        
		[FunctionalPoint("Value[4];DisplayName[Erro]")]
        public static DomainKeyPair ERRO { get { return _ERRO; } }
        private static  DomainKeyPair _ERRO = new DomainKeyPair() {Value="4",DisplayName="Erro"};
        
		[FunctionalPoint("Value[5];DisplayName[Compactando]")]
        public static DomainKeyPair COMPACTANDO { get { return _COMPACTANDO; } }
        private static  DomainKeyPair _COMPACTANDO = new DomainKeyPair() {Value="5",DisplayName="Compactando"};
        
	}
}
