/*
 * Fixed list of selectable years from 2012 to 2016, each exposed as a static DomainKeyPair whose
 * Value and DisplayName are the same year string. Two lookup methods are keyed by that value:
 * GetValues maps it to display text, and GetNames maps it to the name of the matching property. So
 * a stored "2014" can be shown as "2014" or traced to dmv2014. The pairs and both dictionaries are
 * written out separately, so a new year needs a field, a property and an entry in each dictionary.
 */
using System;
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.ETL9003.BO.Domains
{
    public class DmvAno
    {
        /// <summary>
        /// DomainKeyPair is a struct, so each property returns a copy, and changes callers make to
        /// that copy never reach these fields.
        /// </summary>
        private static DomainKeyPair _dmv2012 = new DomainKeyPair { Value = "2012", DisplayName = "2012" };

        private static DomainKeyPair _dmv2013 = new DomainKeyPair { Value = "2013", DisplayName = "2013" };

        private static DomainKeyPair _dmv2014 = new DomainKeyPair { Value = "2014", DisplayName = "2014" };

        private static DomainKeyPair _dmv2015 = new DomainKeyPair { Value = "2015", DisplayName = "2015" };

        private static DomainKeyPair _dmv2016 = new DomainKeyPair { Value = "2016", DisplayName = "2016" };

        /// <summary>
        /// Retorna os valores da Enum dmvEnum
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> GetValues()
        {
            // A new dictionary is built on every call, so callers may add or remove entries
            // without affecting other callers.
            return new Dictionary<string, string>
                       {
                            { "2012", "2012" }
                            , { "2013", "2013" }
                            , { "2014", "2014" }
                            , { "2015", "2015" }
                            , { "2016", "2016" }
                       };
        }

        /// <summary>
        /// Retorna os redicting da Enum dmvEnum
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> GetNames()
        {
            // Each value is the exact name of a property below; for example, key "2016" gives
            // "dmv2016".
            return new Dictionary<string, string>
                       {
                            { "2012", "dmv2012" }
                            , { "2013", "dmv2013" }
                            , { "2014", "dmv2014" }
                            , { "2015", "dmv2015" }
                            , { "2016", "dmv2016" }
                       };
        }

        /// <summary>
        /// Value[2012];DisplayName[2012]
        /// </summary>
        [FunctionalPoint("Value[2012];DisplayName[2012]")] 
        public static DomainKeyPair dmv2012
        {
            get { return _dmv2012; }
        }

        /// <summary>
        /// Value[2013];DisplayName[2013]
        /// </summary>
        [FunctionalPoint("Value[2013];DisplayName[2013]")] 
        public static DomainKeyPair dmv2013
        {
            get { return _dmv2013; }
        }

        /// <summary>
        /// Value[2014];DisplayName[2014]
        /// </summary>
        [FunctionalPoint("Value[2014];DisplayName[2014]")] 
        public static DomainKeyPair dmv2014
        {
            get { return _dmv2014; }
        }

        /// <summary>
        /// Value[2015];DisplayName[2015]
        /// </summary>
        [FunctionalPoint("Value[2015];DisplayName[2015]")] 
        public static DomainKeyPair dmv2015
        {
            get { return _dmv2015; }
        }

        /// <summary>
        /// Value[2016];DisplayName[2016]
        /// </summary>
        [FunctionalPoint("Value[2016];DisplayName[2016]")] 
        public static DomainKeyPair dmv2016
        {
            get { return _dmv2016; }
        }
    }
}
