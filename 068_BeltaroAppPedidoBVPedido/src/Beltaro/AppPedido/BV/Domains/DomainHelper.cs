/*
 * Gathers the key/display-value pairs of three named domain classes, either as flat strings for a
 * comma-separated list of names or as one nested dictionary holding all three. Both public methods
 * go through GetDomainValues, so a new domain needs a case there and, to appear in
 * GetAllDomainsInfo, another lookup there too.
 */
namespace Beltaro.AppPedido.BV.Domains
{
	using Beltaro.Tools;
	using Beltaro.POSConector.BM.Domains;
	using System;
	using System.Collections.Generic;
	using System.Linq;

	public class DomainHelper
	{
		public static String[] GetDomainsInfo(String domainNames)
		{
			List<String> res = new List<String>();
			// Split does not trim, so "A, B" looks up " B" and finds nothing; a null argument
			// throws here.
			var domains = domainNames.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			foreach (var domain in domains)
			{
				Dictionary<string, string> r = GetDomainValues(domain);
				if (r.Count > 0)
				{
					foreach (KeyValuePair<string, string> item in r)
					{
						// Each pair becomes "domain#key#value" with double and single quotes
						// removed from the value only, giving entries such as
						// "LxStatusPedido#30#Confecção".
						res.Add(domain + "#" + item.Key + "#" + item.Value.Replace("\"", "").Replace("'", ""));
					}
				}
			}

			return res.ToArray();
		}

		public static Dictionary<String, Dictionary<String, String>> GetAllDomainsInfo()
		{
			Dictionary<String, Dictionary<String, String>> res = new Dictionary<String, Dictionary<String, String>>();
			Dictionary<string, string> r;

			r = GetDomainValues("LxStatusPedido");
			// A domain with no values is left out instead of being stored as an empty entry.
			if (r.Count > 0) res.Add("LxStatusPedido", r);

			r = GetDomainValues("LX_STATUS_ATENDIMENTO");
			if (r.Count > 0) res.Add("LX_STATUS_ATENDIMENTO", r);

			r = GetDomainValues("LX_TIPO_ATENDIMENTO");
			if (r.Count > 0) res.Add("LX_TIPO_ATENDIMENTO", r);

			return res;
		}

		public static Dictionary<String, String> GetDomainValues(String domainName)
		{
			// Matching is exact and case-sensitive; an unknown name gets a new empty dictionary,
			// which both callers skip.
			switch (domainName)
			{

				case "LxStatusPedido":
					return LxStatusPedido.GetValues();
				case "LX_STATUS_ATENDIMENTO":
					return LX_STATUS_ATENDIMENTO.GetValues();
				case "LX_TIPO_ATENDIMENTO":
					return LX_TIPO_ATENDIMENTO.GetValues();

			}
			return new Dictionary<String, String>();
		}
	}
}
