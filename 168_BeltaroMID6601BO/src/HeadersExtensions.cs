/*
 * Looks up an HTTP header value by name in a header dictionary, matching names case-insensitively
 * only on the stored side.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.MID6601.BO;

namespace Beltaro.MID6601.BO
{
	namespace MigracaoVisoesRepositorioDS
	{
	    public static class HeadersExtensions
	    {
	        public static string GetKey(this Dictionary<string, string> headers, string key)
	        {
	            // Only the dictionary key is lowercased, so callers must pass the name already in
	            // lowercase; when nothing matches, FirstOrDefault yields a default pair whose
	            // Value is null.
	            return headers.FirstOrDefault(k => k.Key.ToLower().Equals(key)).Value;
	        }
	    }
	}
}
