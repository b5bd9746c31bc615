/*
 * Lists four authorization types under keys "1" to "4": synchronous normal, asynchronous normal,
 * contingency and inutilização. Each type is given as a display text, an upper-case property name
 * and a shared DomainKeyPair. Key "1" yields "Normal - Síncrono" for display and NORMAL_SINCRONO
 * by name, so the two forms are not interchangeable when matching text.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.MID6601.BO.Domains;

namespace Beltaro.MID6601.BO.Domains
{
	//comentarios: Domínio para os tipos de autorização de uma nota fiscal.
	public class dmvLxTipoAutorizacao
    {
        public static Dictionary<string, string> GetValues()
        {
            // The display texts contain accents, spaces and a " - " separator, so they suit labels
            // but not identifiers.
            return new Dictionary<string, string>()
			{
				{"1", "Normal - Síncrono" },
				{"2", "Normal - Assíncrono" },
				{"3", "Contingência" },
				{"4", "Inutilização" }
			};
        }

        public static Dictionary<string, string> GetNames()
		{
			// The names replace " - " with an underscore and drop the accents, for example "Normal
			// - Assíncrono" becomes NORMAL_ASSINCRONO.
			return new Dictionary<string, string>()
			{
				{"1", "NORMAL_SINCRONO" },
				{"2", "NORMAL_ASSINCRONO" },
				{"3", "CONTINGENCIA" },
				{"4", "INUTILIZACAO" }
			};
		}
		
		private static DomainKeyPair _NORMAL_SINCRONO = new DomainKeyPair() { Value = "1", DisplayName = "Normal - Síncrono" };
		
		[FunctionalPoint("Value[1];DisplayName[Normal - Síncrono]")]
		public static DomainKeyPair NORMAL_SINCRONO { get { return _NORMAL_SINCRONO; } }
		
		private static DomainKeyPair _NORMAL_ASSINCRONO = new DomainKeyPair() { Value = "2", DisplayName = "Normal - Assíncrono" };
		
		[FunctionalPoint("Value[2];DisplayName[Normal - Assíncrono]")]
		public static DomainKeyPair NORMAL_ASSINCRONO { get { return _NORMAL_ASSINCRONO; } }
		
		/// <summary>
		/// Key "3" is the contingency type.
		/// </summary>
		private static DomainKeyPair _CONTINGENCIA = new DomainKeyPair() { Value = "3", DisplayName = "Contingência" };
		
		[FunctionalPoint("Value[3];DisplayName[Contingência]")]
		public static DomainKeyPair CONTINGENCIA { get { return _CONTINGENCIA; } }
		
		/// <summary>
		/// Key "4" is the last type; a value of "5" or higher has no entry in either dictionary.
		/// </summary>
		private static DomainKeyPair _INUTILIZACAO = new DomainKeyPair() { Value = "4", DisplayName = "Inutilização" };
		
		[FunctionalPoint("Value[4];DisplayName[Inutilização]")]
		public static DomainKeyPair INUTILIZACAO { get { return _INUTILIZACAO; } }
    }
}
