/*
 * Lists fourteen comparison operators keyed by their SQL-style text, such as "NOT IN", "LIKE" or
 * ">=", in three parallel forms. GetValues maps the operator text to a short label, GetNames maps
 * it to the identifier of the static property, and each property returns the matching shared
 * DomainKeyPair. The operator text is the key everywhere, while labels and property names can
 * differ from it and from each other. For example, "IS NOT NULL" is labelled "Not Null" and
 * exposed as IsNotNull.
 */
using Beltaro.Tools;
using System.Collections.Generic;
 
namespace Beltaro.Framework.Domains.BM.Domains
{
    public class FilterOperator
    {
        public static Dictionary<string, string> GetValues()
        {
            // Each operator that contains a shorter one is added before it: "NOT IN" before "IN",
            // "NOT LIKE" before "LIKE", "IS NOT NULL" before "IS NULL", "<=" before "<" and ">="
            // before ">". The default comparer is case-sensitive, so "in" or "not in" is not a
            // key.
            Dictionary<string, string> retorno = new Dictionary<string, string>();
            retorno.Add("NOT IN","Not In");
retorno.Add("IN","In");
retorno.Add("NOT LIKE","Not Like");
retorno.Add("LIKE","Like");
retorno.Add("!=","!=");
retorno.Add("NOT BETWEEN","Not Between");
retorno.Add("BETWEEN","Between");
// The labels leave out the "IS" of the key, so "IS NOT NULL" shows as "Not Null" and "IS NULL" as
// "Null".
retorno.Add("IS NOT NULL","Not Null");
retorno.Add("IS NULL","Null");
retorno.Add("<=","<=");
retorno.Add("<","<");
retorno.Add(">=",">=");
retorno.Add(">",">");
retorno.Add("=","=");
            return retorno;
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> retorno = new Dictionary<string, string>();
            retorno.Add("NOT IN","NotIn");
// The key "IN" is named InList rather than In. Every name here equals the identifier of the
// property returning the pair with that key, e.g. "IN" gives InList, whose Value is "IN".
retorno.Add("IN","InList");
retorno.Add("NOT LIKE","NotLike");
retorno.Add("LIKE","Like");
retorno.Add("!=","NotEqual");
retorno.Add("NOT BETWEEN","NotBetween");
retorno.Add("BETWEEN","Between");
retorno.Add("IS NOT NULL","IsNotNull");
retorno.Add("IS NULL","IsNull");
retorno.Add("<=","LessThenOrEqualTo");
retorno.Add("<","LessThen");
retorno.Add(">=","GreaterThenOrEqualTo");
retorno.Add(">","GreaterThen");
retorno.Add("=","IsEquals");
            return retorno;
        }

        /// <summary>
        /// Each field is initialised once, in textual order, before the class's static members are
        /// first used. Its property returns that field on every access rather than building a new
        /// pair.
        /// </summary>
        private static DomainKeyPair _NotIn = new DomainKeyPair { Value = "NOT IN", DisplayName = "Not In" };
        private static DomainKeyPair _InList = new DomainKeyPair { Value = "IN", DisplayName = "In" };
        private static DomainKeyPair _NotLike = new DomainKeyPair { Value = "NOT LIKE", DisplayName = "Not Like" };
        private static DomainKeyPair _Like = new DomainKeyPair { Value = "LIKE", DisplayName = "Like" };
        private static DomainKeyPair _NotEqual = new DomainKeyPair { Value = "!=", DisplayName = "!=" };
        private static DomainKeyPair _NotBetween = new DomainKeyPair { Value = "NOT BETWEEN", DisplayName = "Not Between" };
        private static DomainKeyPair _Between = new DomainKeyPair { Value = "BETWEEN", DisplayName = "Between" };
        private static DomainKeyPair _IsNotNull = new DomainKeyPair { Value = "IS NOT NULL", DisplayName = "Not Null" };
        private static DomainKeyPair _IsNull = new DomainKeyPair { Value = "IS NULL", DisplayName = "Null" };
        private static DomainKeyPair _LessThenOrEqualTo = new DomainKeyPair { Value = "<=", DisplayName = "<=" };
        private static DomainKeyPair _LessThen = new DomainKeyPair { Value = "<", DisplayName = "<" };
        private static DomainKeyPair _GreaterThenOrEqualTo = new DomainKeyPair { Value = ">=", DisplayName = ">=" };
        private static DomainKeyPair _GreaterThen = new DomainKeyPair { Value = ">", DisplayName = ">" };
        private static DomainKeyPair _IsEquals = new DomainKeyPair { Value = "=", DisplayName = "=" };
        /// <summary>
        /// The attribute text repeats the field's Value and DisplayName in a
        /// Value[...];DisplayName[...] form. It is a separate literal, so it has to be edited
        /// together with the field it describes.
        /// </summary>
        [FunctionalPoint("Value[NOT IN];DisplayName[Not In]")]
        public static DomainKeyPair NotIn
        {
            get { return _NotIn; }
        }
        [FunctionalPoint("Value[IN];DisplayName[In]")]
        public static DomainKeyPair InList
        {
            get { return _InList; }
        }
        [FunctionalPoint("Value[NOT LIKE];DisplayName[Not Like]")]
        public static DomainKeyPair NotLike
        {
            get { return _NotLike; }
        }
        [FunctionalPoint("Value[LIKE];DisplayName[Like]")]
        public static DomainKeyPair Like
        {
            get { return _Like; }
        }
        [FunctionalPoint("Value[!=];DisplayName[!=]")]
        public static DomainKeyPair NotEqual
        {
            get { return _NotEqual; }
        }
        [FunctionalPoint("Value[NOT BETWEEN];DisplayName[Not Between]")]
        public static DomainKeyPair NotBetween
        {
            get { return _NotBetween; }
        }
        [FunctionalPoint("Value[BETWEEN];DisplayName[Between]")]
        public static DomainKeyPair Between
        {
            get { return _Between; }
        }
        [FunctionalPoint("Value[IS NOT NULL];DisplayName[Not Null]")]
        public static DomainKeyPair IsNotNull
        {
            get { return _IsNotNull; }
        }
        [FunctionalPoint("Value[IS NULL];DisplayName[Null]")]
        public static DomainKeyPair IsNull
        {
            get { return _IsNull; }
        }
        [FunctionalPoint("Value[<=];DisplayName[<=]")]
        public static DomainKeyPair LessThenOrEqualTo
        {
            get { return _LessThenOrEqualTo; }
        }
        [FunctionalPoint("Value[<];DisplayName[<]")]
        public static DomainKeyPair LessThen
        {
            get { return _LessThen; }
        }
        [FunctionalPoint("Value[>=];DisplayName[>=]")]
        public static DomainKeyPair GreaterThenOrEqualTo
        {
            get { return _GreaterThenOrEqualTo; }
        }
        [FunctionalPoint("Value[>];DisplayName[>]")]
        public static DomainKeyPair GreaterThen
        {
            get { return _GreaterThen; }
        }
        [FunctionalPoint("Value[=];DisplayName[=]")]
        public static DomainKeyPair IsEquals
        {
            get { return _IsEquals; }
        }
        
    }
}
