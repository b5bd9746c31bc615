/*
 * Defines two scheduling types, "1" for Diario and "2" for Semanal. It exposes them as display and
 * name dictionaries plus two shared DomainKeyPair instances.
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
	//comentarios: Dominio responsavel pelos tipos de agendamento do servidor de log.
	public class dmvLxTipoAgendamento
    {
        public static Dictionary<string, string> GetValues()
        {
            return new Dictionary<string, string>()
			{
				{"1", "Diario" },
				{"2", "Semanal" }
			};
        }

        public static Dictionary<string, string> GetNames()
		{
			// Unlike most of the other lists, the names here are identical to the display texts.
			// Either dictionary therefore returns the same label for a given key.
			return new Dictionary<string, string>()
			{
				{"1", "Diario" },
				{"2", "Semanal" }
			};
		}
		
		private static DomainKeyPair _Diario = new DomainKeyPair() { Value = "1", DisplayName = "Diario" };
		
		[FunctionalPoint("Value[1];DisplayName[Diario]")]
		public static DomainKeyPair Diario { get { return _Diario; } }
		
		/// <summary>
		/// Value "2" is the only other choice; no other interval is listed.
		/// </summary>
		private static DomainKeyPair _Semanal = new DomainKeyPair() { Value = "2", DisplayName = "Semanal" };
		
		[FunctionalPoint("Value[2];DisplayName[Semanal]")]
		public static DomainKeyPair Semanal { get { return _Semanal; } }
    }
}
