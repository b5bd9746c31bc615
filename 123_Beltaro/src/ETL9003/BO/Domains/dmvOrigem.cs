/*
 * Defines the three origin codes "1", "2" and "3", with display texts Loja, Retaguarda and Omni.
 * They come both as freshly built code-to-text dictionaries and as shared static DomainKeyPair
 * instances whose Value and DisplayName carry the same pairs.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Beltaro.ETL9003.BO.Domains {
    public class dmvOrigem {

        public static Dictionary<string, string> GetValues() {
            Dictionary<string, string> myDictionary = new Dictionary<string, string>();
            myDictionary.Add("1", "Loja");
            myDictionary.Add("2", "Retaguarda");
            myDictionary.Add("3", "Omni");
            return myDictionary;
        }
        /// <summary>
        /// Returns exactly the same pairs as GetValues, because each property name equals its
        /// display text. For example, "2" maps to "Retaguarda".
        /// </summary>
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> myDictionary = new Dictionary<string, string>();
            myDictionary.Add("1", "Loja");
            myDictionary.Add("2", "Retaguarda");
            myDictionary.Add("3", "Omni");
            return myDictionary;
        }
        /// <summary>
        /// One instance per code, shared by every caller of the matching property.
        /// </summary>
        private static DomainKeyPair _Loja = new DomainKeyPair { Value = "1", DisplayName = "Loja" };
        private static DomainKeyPair _Retaguarda = new DomainKeyPair { Value = "2", DisplayName = "Retaguarda" };
        private static DomainKeyPair _Omni = new DomainKeyPair { Value = "3", DisplayName = "Omni" };
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Loja]")]
        public static DomainKeyPair Loja
        {
            get { return _Loja; }
        }
        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Retaguarda]")]
        public static DomainKeyPair Retaguarda
        {
            get { return _Retaguarda; }
        }
        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Omni]")]
        public static DomainKeyPair Omni
        {
            get { return _Omni; }
        }
    }
}
