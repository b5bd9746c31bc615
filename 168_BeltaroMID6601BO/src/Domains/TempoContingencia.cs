/*
 * Offers a fixed list of contingency time options keyed "5", "10" and "15", in three parallel
 * forms. GetValues maps each key to its display text, GetNames maps the same key to the matching
 * static property name, and each option also has one shared DomainKeyPair. A stored key such as
 * "10" can therefore be turned into the label "10-Minutos", the name "DezMinutos", or the
 * DezMinutos object.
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
	//comentarios: Dominio do tempo da contingencia.
	public class TempoContingencia
    {
        /// <summary>
        /// A new dictionary is built on each call, so a caller that edits the result does not
        /// change what later calls return.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            return new Dictionary<string, string>()
			{
				{"5", "5-Minutos" },
				{"10", "10-Minutos" },
				{"15", "15-Minutos" }
			};
        }

        public static Dictionary<string, string> GetNames()
		{
			return new Dictionary<string, string>()
			{
				{"5", "CincoMinutos" },
				{"10", "DezMinutos" },
				{"15", "QuinzeMinutos" }
			};
		}
		
		/// <summary>
		/// This single instance is created once and returned by CincoMinutos on every access, so
		/// all callers share the same object.
		/// </summary>
		private static DomainKeyPair _CincoMinutos = new DomainKeyPair() { Value = "5", DisplayName = "5-Minutos" };
		
		[FunctionalPoint("Value[5];DisplayName[5-Minutos]")]
		public static DomainKeyPair CincoMinutos { get { return _CincoMinutos; } }
		
		private static DomainKeyPair _DezMinutos = new DomainKeyPair() { Value = "10", DisplayName = "10-Minutos" };
		
		[FunctionalPoint("Value[10];DisplayName[10-Minutos]")]
		public static DomainKeyPair DezMinutos { get { return _DezMinutos; } }
		
		private static DomainKeyPair _QuinzeMinutos = new DomainKeyPair() { Value = "15", DisplayName = "15-Minutos" };
		
		[FunctionalPoint("Value[15];DisplayName[15-Minutos]")]
		public static DomainKeyPair QuinzeMinutos { get { return _QuinzeMinutos; } }
    }
}
