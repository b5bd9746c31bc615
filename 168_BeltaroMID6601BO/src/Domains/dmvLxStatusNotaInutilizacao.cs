/*
 * Lists three states for an "inutilização" under the keys "5", "11" and "12". Each state is
 * exposed as a display text, as a property name and as a shared DomainKeyPair. The keys are not
 * contiguous, so code that loops from 1 or derives a state by adding to a key reaches numbers with
 * no entry here. The dictionaries should be walked, or the properties used, instead.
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
	public class dmvLxStatusNotaInutilizacao
    {
        /// <summary>
        /// The gaps between 5 and 11 mean a lookup for any other number, for example "6", finds
        /// nothing, and the indexer throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            return new Dictionary<string, string>()
			{
				{"5", "Inutilizado" },
				{"11", "Inutilização Reprovada" },
				{"12", "Aguardando Inutilização" }
			};
        }

        public static Dictionary<string, string> GetNames()
		{
			return new Dictionary<string, string>()
			{
				{"5", "INUTILIZADO" },
				{"11", "INUTILIZACAO_REPROVADA" },
				{"12", "AGUARDANDO_INUTILIZACAO" }
			};
		}
		
		private static DomainKeyPair _INUTILIZADO = new DomainKeyPair() { Value = "5", DisplayName = "Inutilizado" };
		
		[FunctionalPoint("Value[5];DisplayName[Inutilizado]")]
		public static DomainKeyPair INUTILIZADO { get { return _INUTILIZADO; } }
		
		/// <summary>
		/// Key "11" is named INUTILIZACAO_REPROVADA; its display text keeps the accents and spaces.
		/// </summary>
		private static DomainKeyPair _INUTILIZACAO_REPROVADA = new DomainKeyPair() { Value = "11", DisplayName = "Inutilização Reprovada" };
		
		[FunctionalPoint("Value[11];DisplayName[Inutilização Reprovada]")]
		public static DomainKeyPair INUTILIZACAO_REPROVADA { get { return _INUTILIZACAO_REPROVADA; } }
		
		private static DomainKeyPair _AGUARDANDO_INUTILIZACAO = new DomainKeyPair() { Value = "12", DisplayName = "Aguardando Inutilização" };
		
		[FunctionalPoint("Value[12];DisplayName[Aguardando Inutilização]")]
		public static DomainKeyPair AGUARDANDO_INUTILIZACAO { get { return _AGUARDANDO_INUTILIZACAO; } }
    }
}
