/*
 * Defines the two-value LxStatusPedido domain in three forms: a cached value-to-display
 * dictionary, a value-to-member-name dictionary, and one static DomainKeyPair per value.
 */
namespace Beltaro.AppPedido.BV.Domains
{
	using Beltaro.Tools;
	using System;
	using System.Collections.Generic;


	public class LxStatusPedido
	{
		static Dictionary<String, String> domainValues;

		public static Dictionary<String, String> GetValues()
		{
			// Built on the first call; later calls return the same instance, so a caller that
			// edits it changes what every later caller, DomainHelper included, receives.
			if (LxStatusPedido.domainValues == null)
			{
				LxStatusPedido.domainValues = new Dictionary<String, String>();
				LxStatusPedido.domainValues.Add("30", "Confecção");
				LxStatusPedido.domainValues.Add("2", "Publicado");
			}
			return LxStatusPedido.domainValues;
		}

		public static Dictionary<String, String> GetNames()
		{

			// Unlike GetValues, a new dictionary is built on every call. Its keys "30" and "2"
			// must stay in step with GetValues and the DomainKeyPair fields below.
			Dictionary<String, String> res = new Dictionary<String, String>();
			res.Add("30", "EmConfeccao");
			res.Add("2", "Publicado");

			return res;
		}

		[Beltaro.Tools.FunctionalPoint("Value[30];DisplayName[Confecção]")]
		public static Beltaro.Tools.DomainKeyPair EmConfeccao
		{
			get { return LxStatusPedido._EmConfeccao; }
		}

		[Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Publicado]")]
		public static Beltaro.Tools.DomainKeyPair Publicado
		{
			get { return LxStatusPedido._Publicado; }
		}

		private static Beltaro.Tools.DomainKeyPair _EmConfeccao = new Beltaro.Tools.DomainKeyPair() { Value = "30", DisplayName = "Confecção" };

		private static Beltaro.Tools.DomainKeyPair _Publicado = new Beltaro.Tools.DomainKeyPair() { Value = "2", DisplayName = "Publicado" };
	}
}
