/*
 * Defines three branch types: "1" Retaguarda, "2" Loja and "3" e-Commerce. It offers display
 * texts, names matching the static properties, and one shared DomainKeyPair per type.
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
	//comentarios: Dominio responsavel pelo tipo de filiais.
	public class dmvLxTipoFilial
    {
        public static Dictionary<string, string> GetValues()
        {
            return new Dictionary<string, string>()
			{
				{"1", "Retaguarda" },
				{"2", "Loja" },
				{"3", "e-Commerce" }
			};
        }

        public static Dictionary<string, string> GetNames()
		{
			// Key "3" is named "eCommerce" without the hyphen, since a hyphen cannot appear in a
			// C# identifier, while GetValues keeps "e-Commerce". Text matching must use the form
			// that belongs to the dictionary being searched.
			return new Dictionary<string, string>()
			{
				{"1", "Retaguarda" },
				{"2", "Loja" },
				{"3", "eCommerce" }
			};
		}
		
		private static DomainKeyPair _Retaguarda = new DomainKeyPair() { Value = "1", DisplayName = "Retaguarda" };
		
		[FunctionalPoint("Value[1];DisplayName[Retaguarda]")]
		public static DomainKeyPair Retaguarda { get { return _Retaguarda; } }
		
		private static DomainKeyPair _Loja = new DomainKeyPair() { Value = "2", DisplayName = "Loja" };
		
		[FunctionalPoint("Value[2];DisplayName[Loja]")]
		public static DomainKeyPair Loja { get { return _Loja; } }
		
		/// <summary>
		/// The field name and the property name drop the hyphen, but DisplayName keeps it.
		/// </summary>
		private static DomainKeyPair _eCommerce = new DomainKeyPair() { Value = "3", DisplayName = "e-Commerce" };
		
		[FunctionalPoint("Value[3];DisplayName[e-Commerce]")]
		public static DomainKeyPair eCommerce { get { return _eCommerce; } }
    }
}
