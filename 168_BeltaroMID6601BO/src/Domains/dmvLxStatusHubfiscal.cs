/*
 * Describes three processing states under keys "1" (Não processado), "2" (Em processamento) and
 * "3" (Processado). The states are available as display texts, as property names and as shared
 * DomainKeyPair instances. The keys follow the order of the states, but they are strings, so
 * comparing them as text only matches that order while every key stays a single digit.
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
	//comentarios: Domínio que informa o status do processamento.
	public class dmvLxStatusHubfiscal
    {
        public static Dictionary<string, string> GetValues()
        {
            return new Dictionary<string, string>()
			{
				{"1", "Não processado" },
				{"2", "Em processamento" },
				{"3", "Processado" }
			};
        }

        public static Dictionary<string, string> GetNames()
		{
			// The names mix two styles: "NAOPROCESSADO" has no underscore while "EM_PROCESSAMENTO"
			// has one. Each name still equals its property name, so a lookup by name must use the
			// exact spelling.
			return new Dictionary<string, string>()
			{
				{"1", "NAOPROCESSADO" },
				{"2", "EM_PROCESSAMENTO" },
				{"3", "PROCESSADO" }
			};
		}
		
		/// <summary>
		/// Value "1" is the first of the three states, and the display text keeps the accent.
		/// </summary>
		private static DomainKeyPair _NAOPROCESSADO = new DomainKeyPair() { Value = "1", DisplayName = "Não processado" };
		
		[FunctionalPoint("Value[1];DisplayName[Não processado]")]
		public static DomainKeyPair NAOPROCESSADO { get { return _NAOPROCESSADO; } }
		
		private static DomainKeyPair _EM_PROCESSAMENTO = new DomainKeyPair() { Value = "2", DisplayName = "Em processamento" };
		
		[FunctionalPoint("Value[2];DisplayName[Em processamento]")]
		public static DomainKeyPair EM_PROCESSAMENTO { get { return _EM_PROCESSAMENTO; } }
		
		private static DomainKeyPair _PROCESSADO = new DomainKeyPair() { Value = "3", DisplayName = "Processado" };
		
		[FunctionalPoint("Value[3];DisplayName[Processado]")]
		public static DomainKeyPair PROCESSADO { get { return _PROCESSADO; } }
    }
}
