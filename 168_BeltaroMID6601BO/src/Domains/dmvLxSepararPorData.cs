/*
 * Holds a yes/no setting as string keys rather than a boolean: "1" stands for Sim and "2" for Não.
 * It provides a display dictionary, a name dictionary and two shared DomainKeyPair instances.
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
	//comentarios: Dominio responsavel da parametrizacao do servidor de log separar por data.
	public class dmvLxSepararPorData
    {
        public static Dictionary<string, string> GetValues()
        {
            return new Dictionary<string, string>()
			{
				{"1", "Sim" },
				{"2", "Não" }
			};
        }

        public static Dictionary<string, string> GetNames()
		{
			// Key "2" is named "Nao" without the accent so that it matches the property name,
			// while its display text in GetValues is "Não".
			return new Dictionary<string, string>()
			{
				{"1", "Sim" },
				{"2", "Nao" }
			};
		}
		
		private static DomainKeyPair _Sim = new DomainKeyPair() { Value = "1", DisplayName = "Sim" };
		
		[FunctionalPoint("Value[1];DisplayName[Sim]")]
		public static DomainKeyPair Sim { get { return _Sim; } }
		
		/// <summary>
		/// A "no" is stored as "2", not "0", so code that treats anything other than "1" as false
		/// also treats missing or unknown values as "no".
		/// </summary>
		private static DomainKeyPair _Nao = new DomainKeyPair() { Value = "2", DisplayName = "Não" };
		
		[FunctionalPoint("Value[2];DisplayName[Não]")]
		public static DomainKeyPair Nao { get { return _Nao; } }
    }
}
