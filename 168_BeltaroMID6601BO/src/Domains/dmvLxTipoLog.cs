/*
 * Describes three kinds of change under keys "1" (Inclusão), "2" (Alteração) and "3" (Exclusão).
 * They are available as display texts, upper-case unaccented names and shared DomainKeyPair
 * instances.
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
	//comentarios: Domínio que representa os tipos de modificação.
	public class dmvLxTipoLog
    {
        public static Dictionary<string, string> GetValues()
        {
            return new Dictionary<string, string>()
			{
				{"1", "Inclusão" },
				{"2", "Alteração" },
				{"3", "Exclusão" }
			};
        }

        public static Dictionary<string, string> GetNames()
		{
			// The names match the property names and drop the accents, so "Exclusão" pairs with
			// EXCLUSAO under key "3".
			return new Dictionary<string, string>()
			{
				{"1", "INCLUSAO" },
				{"2", "ALTERACAO" },
				{"3", "EXCLUSAO" }
			};
		}
		
		private static DomainKeyPair _INCLUSAO = new DomainKeyPair() { Value = "1", DisplayName = "Inclusão" };
		
		[FunctionalPoint("Value[1];DisplayName[Inclusão]")]
		public static DomainKeyPair INCLUSAO { get { return _INCLUSAO; } }
		
		private static DomainKeyPair _ALTERACAO = new DomainKeyPair() { Value = "2", DisplayName = "Alteração" };
		
		[FunctionalPoint("Value[2];DisplayName[Alteração]")]
		public static DomainKeyPair ALTERACAO { get { return _ALTERACAO; } }
		
		/// <summary>
		/// Key "3" is the last kind; any other key has no entry.
		/// </summary>
		private static DomainKeyPair _EXCLUSAO = new DomainKeyPair() { Value = "3", DisplayName = "Exclusão" };
		
		[FunctionalPoint("Value[3];DisplayName[Exclusão]")]
		public static DomainKeyPair EXCLUSAO { get { return _EXCLUSAO; } }
    }
}
