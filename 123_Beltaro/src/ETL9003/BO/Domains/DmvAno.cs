/*
 * Defines a fixed domain of five year codes, 2012 through 2016, offered in two lookup forms. The
 * dictionaries are built fresh on each call, and the static DomainKeyPair instances are shared.
 * GetValues maps each code to itself as display text. GetNames maps each code to the static
 * property that represents it, such as "2014" to "dmv2014". A caller holding a stored code can
 * therefore reach either its text or its member.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
namespace Beltaro.ETL9003.BO.Domains
{
    public class DmvAno
    {
        /// <summary>
        /// Builds a new dictionary on every call, so a caller may add or remove entries without
        /// affecting other callers. Key and value are the same year string, for example "2015" maps
        /// to "2015".
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> myDictionary = new Dictionary<string, string>();
            myDictionary.Add("2012", "2012");
            myDictionary.Add("2013", "2013");
            myDictionary.Add("2014", "2014");
            myDictionary.Add("2015", "2015");
            myDictionary.Add("2016", "2016");
            return myDictionary;
        }
        /// <summary>
        /// Uses the same five keys as GetValues, so a code found in one dictionary is always found
        /// in the other. The value is the static property name, for example "2013" gives "dmv2013".
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> myDictionary = new Dictionary<string, string>();
            myDictionary.Add("2012", "dmv2012");
            myDictionary.Add("2013", "dmv2013");
            myDictionary.Add("2014", "dmv2014");
            myDictionary.Add("2015", "dmv2015");
            myDictionary.Add("2016", "dmv2016");
            return myDictionary;
        }
        /// <summary>
        /// Each static field is created once for the type and handed out by its property. Changing
        /// Value or DisplayName on a returned instance changes it for every caller.
        /// </summary>
        private static DomainKeyPair _dmv2012 = new DomainKeyPair { Value = "2012", DisplayName = "2012" };
        private static DomainKeyPair _dmv2013 = new DomainKeyPair { Value = "2013", DisplayName = "2013" };
        private static DomainKeyPair _dmv2014 = new DomainKeyPair { Value = "2014", DisplayName = "2014" };
        private static DomainKeyPair _dmv2015 = new DomainKeyPair { Value = "2015", DisplayName = "2015" };
        private static DomainKeyPair _dmv2016 = new DomainKeyPair { Value = "2016", DisplayName = "2016" };
        /// <summary>
        /// The attribute text repeats the field's Value and DisplayName. Both must be edited
        /// together to stay consistent.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Value[2012];DisplayName[2012]")]
        public static DomainKeyPair dmv2012
        {
            get { return _dmv2012; }
        }
        [Beltaro.Tools.FunctionalPoint("Value[2013];DisplayName[2013]")]
        public static DomainKeyPair dmv2013
        {
            get { return _dmv2013; }
        }
        [Beltaro.Tools.FunctionalPoint("Value[2014];DisplayName[2014]")]
        public static DomainKeyPair dmv2014
        {
            get { return _dmv2014; }
        }
        [Beltaro.Tools.FunctionalPoint("Value[2015];DisplayName[2015]")]
        public static DomainKeyPair dmv2015
        {
            get { return _dmv2015; }
        }
        [Beltaro.Tools.FunctionalPoint("Value[2016];DisplayName[2016]")]
        public static DomainKeyPair dmv2016
        {
            get { return _dmv2016; }
        }
    }
}
