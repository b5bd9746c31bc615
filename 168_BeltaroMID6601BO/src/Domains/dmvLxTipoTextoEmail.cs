/*
 * Defines three ways to choose an e-mail subject: by CNPJ ("1"), by economic group ("2") or by
 * company ("3"). Each choice is exposed as a display text, a name matching its static property,
 * and one shared DomainKeyPair.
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
	//comentarios: Domínio dos tipos do assunto do e-mail 
	//1 Assunto retorna por CNPJ/Bandeira
	//2 Assunto retorna por Grupo Econômico
	//3 Assunto Retorna por Empresa
	public class dmvLxTipoTextoEmail
    {
        public static Dictionary<string, string> GetValues()
        {
            return new Dictionary<string, string>()
			{
				{"1", "CNPJ" },
				{"2", "Grupo Economico" },
				{"3", "Empresa" }
			};
        }

        public static Dictionary<string, string> GetNames()
		{
			// Key "2" is named "ID_GPECON" while its display text is "Grupo Economico", so code
			// matching on the name must use that exact identifier.
			return new Dictionary<string, string>()
			{
				{"1", "CNPJ" },
				{"2", "ID_GPECON" },
				{"3", "Empresa" }
			};
		}
		
		private static DomainKeyPair _CNPJ = new DomainKeyPair() { Value = "1", DisplayName = "CNPJ" };
		
		[FunctionalPoint("Value[1];DisplayName[CNPJ]")]
		public static DomainKeyPair CNPJ { get { return _CNPJ; } }
		
		/// <summary>
		/// The field and property are named after the GetNames entry, but DisplayName comes from
		/// GetValues.
		/// </summary>
		private static DomainKeyPair _ID_GPECON = new DomainKeyPair() { Value = "2", DisplayName = "Grupo Economico" };
		
		[FunctionalPoint("Value[2];DisplayName[Grupo Economico]")]
		public static DomainKeyPair ID_GPECON { get { return _ID_GPECON; } }
		
		private static DomainKeyPair _Empresa = new DomainKeyPair() { Value = "3", DisplayName = "Empresa" };
		
		[FunctionalPoint("Value[3];DisplayName[Empresa]")]
		public static DomainKeyPair Empresa { get { return _Empresa; } }
    }
}
