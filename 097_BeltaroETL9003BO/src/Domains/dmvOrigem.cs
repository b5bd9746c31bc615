/*
 * Fixed list of three origins, Loja, Retaguarda and Omni, with values "1" to "3". Each is exposed
 * as a static DomainKeyPair and also listed by GetValues and GetNames, keyed by value. Because the
 * property names equal the display names, the two dictionaries hold identical content.
 */
using System;
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.ETL9003.BO.Domains
{
    public class dmvOrigem
    {
        /// <summary>
        /// Values are single digits without padding, unlike the two-digit month values in DmvMes,
        /// so "01" does not match Loja.
        /// </summary>
        private static DomainKeyPair _Loja = new DomainKeyPair { Value = "1", DisplayName = "Loja" };

        private static DomainKeyPair _Retaguarda = new DomainKeyPair { Value = "2", DisplayName = "Retaguarda" };

        private static DomainKeyPair _Omni = new DomainKeyPair { Value = "3", DisplayName = "Omni" };

        /// <summary>
        /// Retorna os valores da Enum dmvEnum
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> GetValues()
        {
            return new Dictionary<string, string>
                       {
                            { "1", "Loja" }
                            , { "2", "Retaguarda" }
                            , { "3", "Omni" }
                       };
        }

        /// <summary>
        /// Retorna os redicting da Enum dmvEnum
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> GetNames()
        {
            // Identical to GetValues only because each property is named after its display text.
            // Renaming a property means changing its entry here but not in GetValues.
            return new Dictionary<string, string>
                       {
                            { "1", "Loja" }
                            , { "2", "Retaguarda" }
                            , { "3", "Omni" }
                       };
        }

        /// <summary>
        /// Value[1];DisplayName[Loja]
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Loja]")]
        public static DomainKeyPair Loja
        {
            get { return _Loja; }
        }

        /// <summary>
        /// Value[2];DisplayName[Retaguarda]
        /// </summary>
        [FunctionalPoint("Value[2];DisplayName[Retaguarda]")]
        public static DomainKeyPair Retaguarda
        {
            get { return _Retaguarda; }
        }

        /// <summary>
        /// Value[3];DisplayName[Omni]
        /// </summary>
        [FunctionalPoint("Value[3];DisplayName[Omni]")]
        public static DomainKeyPair Omni
        {
            get { return _Omni; }
        }
    }
}
