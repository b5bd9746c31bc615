/*
 * Assigns the string codes "1" to "11" to eleven HTTP methods and offers them three ways.
 * GetValues maps code to a method label such as "Get". GetNames maps code to the matching property
 * identifier, which is the label with "Http" in front. Each static property returns one shared
 * DomainKeyPair with the same code and label. The codes appear in the same order in all three
 * places, but nothing ties them together, so every change has to be repeated in each list, field
 * and attribute.
 */
using Beltaro.Tools;
using System.Collections.Generic;
 
namespace Beltaro.Framework.Domains.BM.Domains
{
    public class TipoVerboHttp
    {
        public static Dictionary<string, string> GetValues()
        {
            // Codes are strings, not numbers, so lookups need the exact text: "10" finds "Unlink",
            // while "010" is not a key. Sorting the keys as strings puts "10" and "11" before "2",
            // so numeric order needs a conversion first.
            Dictionary<string, string> retorno = new Dictionary<string, string>();
            retorno.Add("1","Get");
retorno.Add("2","Post");
retorno.Add("3","Put");
retorno.Add("4","Patch");
retorno.Add("5","Delete");
retorno.Add("6","Copy");
retorno.Add("7","Head");
retorno.Add("8","Options");
retorno.Add("9","Link");
retorno.Add("10","Unlink");
retorno.Add("11","Purge");
            return retorno;
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> retorno = new Dictionary<string, string>();
            // Each name is "Http" followed by the label from GetValues. For example, "4" maps to
            // "Patch" there and to "HttpPatch" here, the property whose Value is "4".
            retorno.Add("1","HttpGet");
retorno.Add("2","HttpPost");
retorno.Add("3","HttpPut");
retorno.Add("4","HttpPatch");
retorno.Add("5","HttpDelete");
retorno.Add("6","HttpCopy");
retorno.Add("7","HttpHead");
retorno.Add("8","HttpOptions");
retorno.Add("9","HttpLink");
retorno.Add("10","HttpUnlink");
retorno.Add("11","HttpPurge");
            return retorno;
        }

        /// <summary>
        /// Each field is set once when the class's statics are initialised. Every read of its
        /// property returns the value stored in that field, so repeated reads give the same pair.
        /// </summary>
        private static DomainKeyPair _HttpGet = new DomainKeyPair { Value = "1", DisplayName = "Get" };
        private static DomainKeyPair _HttpPost = new DomainKeyPair { Value = "2", DisplayName = "Post" };
        private static DomainKeyPair _HttpPut = new DomainKeyPair { Value = "3", DisplayName = "Put" };
        private static DomainKeyPair _HttpPatch = new DomainKeyPair { Value = "4", DisplayName = "Patch" };
        private static DomainKeyPair _HttpDelete = new DomainKeyPair { Value = "5", DisplayName = "Delete" };
        private static DomainKeyPair _HttpCopy = new DomainKeyPair { Value = "6", DisplayName = "Copy" };
        private static DomainKeyPair _HttpHead = new DomainKeyPair { Value = "7", DisplayName = "Head" };
        private static DomainKeyPair _HttpOptions = new DomainKeyPair { Value = "8", DisplayName = "Options" };
        private static DomainKeyPair _HttpLink = new DomainKeyPair { Value = "9", DisplayName = "Link" };
        private static DomainKeyPair _HttpUnlink = new DomainKeyPair { Value = "10", DisplayName = "Unlink" };
        private static DomainKeyPair _HttpPurge = new DomainKeyPair { Value = "11", DisplayName = "Purge" };
        /// <summary>
        /// The attribute string copies this pair's Value and DisplayName as literal text and is not
        /// read from the field, so an edit to one must be made to the other.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Get]")]
        public static DomainKeyPair HttpGet
        {
            get { return _HttpGet; }
        }
        [FunctionalPoint("Value[2];DisplayName[Post]")]
        public static DomainKeyPair HttpPost
        {
            get { return _HttpPost; }
        }
        [FunctionalPoint("Value[3];DisplayName[Put]")]
        public static DomainKeyPair HttpPut
        {
            get { return _HttpPut; }
        }
        [FunctionalPoint("Value[4];DisplayName[Patch]")]
        public static DomainKeyPair HttpPatch
        {
            get { return _HttpPatch; }
        }
        [FunctionalPoint("Value[5];DisplayName[Delete]")]
        public static DomainKeyPair HttpDelete
        {
            get { return _HttpDelete; }
        }
        [FunctionalPoint("Value[6];DisplayName[Copy]")]
        public static DomainKeyPair HttpCopy
        {
            get { return _HttpCopy; }
        }
        [FunctionalPoint("Value[7];DisplayName[Head]")]
        public static DomainKeyPair HttpHead
        {
            get { return _HttpHead; }
        }
        [FunctionalPoint("Value[8];DisplayName[Options]")]
        public static DomainKeyPair HttpOptions
        {
            get { return _HttpOptions; }
        }
        [FunctionalPoint("Value[9];DisplayName[Link]")]
        public static DomainKeyPair HttpLink
        {
            get { return _HttpLink; }
        }
        /// <summary>
        /// Code "10" is the first two-character key, which is why string comparison places it
        /// before "2".
        /// </summary>
        [FunctionalPoint("Value[10];DisplayName[Unlink]")]
        public static DomainKeyPair HttpUnlink
        {
            get { return _HttpUnlink; }
        }
        [FunctionalPoint("Value[11];DisplayName[Purge]")]
        public static DomainKeyPair HttpPurge
        {
            get { return _HttpPurge; }
        }
        
    }
}
