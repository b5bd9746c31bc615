/*
 * Defines three string codes for presentation sizes, "1" Normal, "2" Double and "3" Double-Down.
 * They come as a code-to-label dictionary, a code-to-property-name dictionary and one shared
 * DomainKeyPair per code. Labels and identifiers are kept in the same order in every form, but
 * each is a separate literal that must be edited alongside the others.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
 
namespace Beltaro.Framework.Domains.BM.Domains
{
    public class TamanhoApresentacao
    {
        public static Dictionary<string, string> GetValues()
        {
            // Dictionary.Add throws ArgumentException on a repeated key, so each code may be added
            // only once per method.
            Dictionary<string, string> retorno = new Dictionary<string, string>();
            retorno.Add("1","Normal");
retorno.Add("2","Double");
retorno.Add("3","Double-Down");
            return retorno;
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> retorno = new Dictionary<string, string>();
            // Names differ from labels: "1" is "SizeRegular" here but "Normal" in GetValues, and
            // "3" is "SizeDoubleDown" against "Double-Down". A lookup by label and a lookup by
            // identifier therefore need different dictionaries.
            retorno.Add("1","SizeRegular");
retorno.Add("2","SizeDouble");
retorno.Add("3","SizeDoubleDown");
            return retorno;
        }

        private static DomainKeyPair _SizeRegular = new DomainKeyPair { Value = "1", DisplayName = "Normal" };
        private static DomainKeyPair _SizeDouble = new DomainKeyPair { Value = "2", DisplayName = "Double" };
        private static DomainKeyPair _SizeDoubleDown = new DomainKeyPair { Value = "3", DisplayName = "Double-Down" };
        [FunctionalPoint("Value[1];DisplayName[Normal]")]
        public static DomainKeyPair SizeRegular
        {
            get { return _SizeRegular; }
        }
        [FunctionalPoint("Value[2];DisplayName[Double]")]
        public static DomainKeyPair SizeDouble
        {
            get { return _SizeDouble; }
        }
        [FunctionalPoint("Value[3];DisplayName[Double-Down]")]
        public static DomainKeyPair SizeDoubleDown
        {
            get { return _SizeDoubleDown; }
        }
        
    }
}
