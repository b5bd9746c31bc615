/*
 * Lists the twelve months of the year under string keys "1" to "12", in three parallel forms.
 * GetValues gives display names with accents, and GetNames gives upper-case names without accents
 * that match the static properties. Each month also has one cached DomainKeyPair whose Value and
 * DisplayName repeat its GetValues entry. For example, key "3" yields "Março" from GetValues,
 * "MARCO" from GetNames, and the MARCO property. All three forms use the same keys, so they must
 * be changed together when a month is edited.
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
	//comentarios: Domínio que guarda os doze meses do ano.
	public class dmvLxMes
    {
        /// <summary>
        /// Keys are strings without leading zeros. A numeric month such as 3 must be converted to
        /// "3" before lookup; "03" or "13" has no entry, and using the indexer with either throws
        /// KeyNotFoundException.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            return new Dictionary<string, string>()
			{
				{"1", "Janeiro" },
				{"2", "Fevereiro" },
				{"3", "Março" },
				{"4", "Abril" },
				{"5", "Maio" },
				{"6", "Junho" },
				{"7", "Julho" },
				{"8", "Agosto" },
				{"9", "Setembro" },
				{"10", "Outubro" },
				{"11", "Novembro" },
				{"12", "Dezembro" }
			};
        }

        /// <summary>
        /// Accents are dropped in these names, so "Março" becomes "MARCO". The identifier can
        /// differ from the display text even though both share key "3".
        /// </summary>
        public static Dictionary<string, string> GetNames()
		{
			return new Dictionary<string, string>()
			{
				{"1", "JANEIRO" },
				{"2", "FEVEREIRO" },
				{"3", "MARCO" },
				{"4", "ABRIL" },
				{"5", "MAIO" },
				{"6", "JUNHO" },
				{"7", "JULHO" },
				{"8", "AGOSTO" },
				{"9", "SETEMBRO" },
				{"10", "OUTUBRO" },
				{"11", "NOVEMBRO" },
				{"12", "DEZEMBRO" }
			};
		}
		
		/// <summary>
		/// Each month field is built once, when the class is first used, and its property returns
		/// that same instance on every call.
		/// </summary>
		private static DomainKeyPair _JANEIRO = new DomainKeyPair() { Value = "1", DisplayName = "Janeiro" };
		
		/// <summary>
		/// The attribute holds its own literal copy of Value and DisplayName, so editing the field
		/// initializer above does not update this text.
		/// </summary>
		[FunctionalPoint("Value[1];DisplayName[Janeiro]")]
		public static DomainKeyPair JANEIRO { get { return _JANEIRO; } }
		
		private static DomainKeyPair _FEVEREIRO = new DomainKeyPair() { Value = "2", DisplayName = "Fevereiro" };
		
		[FunctionalPoint("Value[2];DisplayName[Fevereiro]")]
		public static DomainKeyPair FEVEREIRO { get { return _FEVEREIRO; } }
		
		/// <summary>
		/// DisplayName keeps the accent, while the field and property names use the unaccented
		/// MARCO.
		/// </summary>
		private static DomainKeyPair _MARCO = new DomainKeyPair() { Value = "3", DisplayName = "Março" };
		
		[FunctionalPoint("Value[3];DisplayName[Março]")]
		public static DomainKeyPair MARCO { get { return _MARCO; } }
		
		private static DomainKeyPair _ABRIL = new DomainKeyPair() { Value = "4", DisplayName = "Abril" };
		
		[FunctionalPoint("Value[4];DisplayName[Abril]")]
		public static DomainKeyPair ABRIL { get { return _ABRIL; } }
		
		private static DomainKeyPair _MAIO = new DomainKeyPair() { Value = "5", DisplayName = "Maio" };
		
		[FunctionalPoint("Value[5];DisplayName[Maio]")]
		public static DomainKeyPair MAIO { get { return _MAIO; } }
		
		private static DomainKeyPair _JUNHO = new DomainKeyPair() { Value = "6", DisplayName = "Junho" };
		
		[FunctionalPoint("Value[6];DisplayName[Junho]")]
		public static DomainKeyPair JUNHO { get { return _JUNHO; } }
		
		private static DomainKeyPair _JULHO = new DomainKeyPair() { Value = "7", DisplayName = "Julho" };
		
		[FunctionalPoint("Value[7];DisplayName[Julho]")]
		public static DomainKeyPair JULHO { get { return _JULHO; } }
		
		private static DomainKeyPair _AGOSTO = new DomainKeyPair() { Value = "8", DisplayName = "Agosto" };
		
		[FunctionalPoint("Value[8];DisplayName[Agosto]")]
		public static DomainKeyPair AGOSTO { get { return _AGOSTO; } }
		
		private static DomainKeyPair _SETEMBRO = new DomainKeyPair() { Value = "9", DisplayName = "Setembro" };
		
		[FunctionalPoint("Value[9];DisplayName[Setembro]")]
		public static DomainKeyPair SETEMBRO { get { return _SETEMBRO; } }
		
		private static DomainKeyPair _OUTUBRO = new DomainKeyPair() { Value = "10", DisplayName = "Outubro" };
		
		[FunctionalPoint("Value[10];DisplayName[Outubro]")]
		public static DomainKeyPair OUTUBRO { get { return _OUTUBRO; } }
		
		private static DomainKeyPair _NOVEMBRO = new DomainKeyPair() { Value = "11", DisplayName = "Novembro" };
		
		[FunctionalPoint("Value[11];DisplayName[Novembro]")]
		public static DomainKeyPair NOVEMBRO { get { return _NOVEMBRO; } }
		
		/// <summary>
		/// The last month uses the two-digit key "12", so sorting these keys as text places "10",
		/// "11" and "12" before "2".
		/// </summary>
		private static DomainKeyPair _DEZEMBRO = new DomainKeyPair() { Value = "12", DisplayName = "Dezembro" };
		
		[FunctionalPoint("Value[12];DisplayName[Dezembro]")]
		public static DomainKeyPair DEZEMBRO { get { return _DEZEMBRO; } }
    }
}
