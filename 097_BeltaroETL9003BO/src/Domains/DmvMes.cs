/*
 * Fixed list of calendar months for selection. Each month is a static DomainKeyPair whose Value is
 * the month number as a two-digit string and whose DisplayName is its Portuguese name. GetValues
 * maps that value to the display name, and GetNames maps it to the name of the property exposing
 * the same pair. So a stored "08" can be shown as "Agosto" or traced to DmvAgo. The fields,
 * properties and both dictionaries repeat the same twelve entries and must be kept in step by
 * hand.
 */
using System;
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.ETL9003.BO.Domains
{
    public class DmvMes
    {
        /// <summary>
        /// Values are zero-padded to two digits, so the key for March is "03". A month formatted
        /// from DateTime.Month with ToString("00") matches, while a plain ToString() gives "3",
        /// which is not a key here.
        /// </summary>
        private static DomainKeyPair _DmvJan = new DomainKeyPair { Value = "01", DisplayName = "Janeiro" };

        private static DomainKeyPair _DmvFev = new DomainKeyPair { Value = "02", DisplayName = "Fevereiro" };

        private static DomainKeyPair _DmvMar = new DomainKeyPair { Value = "03", DisplayName = "Março" };

        private static DomainKeyPair _DmvAbril = new DomainKeyPair { Value = "04", DisplayName = "Abril" };

        private static DomainKeyPair _DmvMaio = new DomainKeyPair { Value = "05", DisplayName = "Maio" };

        private static DomainKeyPair _DmvJunho = new DomainKeyPair { Value = "06", DisplayName = "Junho" };

        private static DomainKeyPair _DmvJulho = new DomainKeyPair { Value = "07", DisplayName = "Julho" };

        private static DomainKeyPair _DmvAgo = new DomainKeyPair { Value = "08", DisplayName = "Agosto" };

        private static DomainKeyPair _DmvSet = new DomainKeyPair { Value = "09", DisplayName = "Setembro" };

        private static DomainKeyPair _DmvOut = new DomainKeyPair { Value = "10", DisplayName = "Outubro" };

        private static DomainKeyPair _DmvNov = new DomainKeyPair { Value = "11", DisplayName = "Novembro" };

        /// <summary>
        /// Nothing in the class assigns these fields after initialization. Being structs, they
        /// reach callers only as copies through the properties, so callers cannot change them.
        /// </summary>
        private static DomainKeyPair _DmvDez = new DomainKeyPair { Value = "12", DisplayName = "Dezembro" };

        /// <summary>
        /// Retorna os valores da Enum dmvEnum
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> GetValues()
        {
            // Built anew on each call. Looking up a key outside "01" to "12" with the indexer
            // throws KeyNotFoundException, so TryGetValue or ContainsKey suits user-supplied
            // values.
            return new Dictionary<string, string>
                       {
                            { "01", "Janeiro" }
                            , { "02", "Fevereiro" }
                            , { "03", "Março" }
                            , { "04", "Abril" }
                            , { "05", "Maio" }
                            , { "06", "Junho" }
                            , { "07", "Julho" }
                            , { "08", "Agosto" }
                            , { "09", "Setembro" }
                            , { "10", "Outubro" }
                            , { "11", "Novembro" }
                            , { "12", "Dezembro" }
                       };
        }

        /// <summary>
        /// Retorna os redicting da Enum dmvEnum
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> GetNames()
        {
            // The property names mix short and full month names (DmvJan, DmvAbril, DmvAgo), so
            // these values must be copied exactly rather than derived from the display names.
            return new Dictionary<string, string>
                       {
                            { "01", "DmvJan" }
                            , { "02", "DmvFev" }
                            , { "03", "DmvMar" }
                            , { "04", "DmvAbril" }
                            , { "05", "DmvMaio" }
                            , { "06", "DmvJunho" }
                            , { "07", "DmvJulho" }
                            , { "08", "DmvAgo" }
                            , { "09", "DmvSet" }
                            , { "10", "DmvOut" }
                            , { "11", "DmvNov" }
                            , { "12", "DmvDez" }
                       };
        }

        /// <summary>
        /// Value[01];DisplayName[Janeiro]
        /// </summary>
        [FunctionalPoint("Value[01];DisplayName[Janeiro]")] 
        public static DomainKeyPair DmvJan
        {
            get { return _DmvJan; }
        }

        /// <summary>
        /// Value[02];DisplayName[Fevereiro]
        /// </summary>
        [FunctionalPoint("Value[02];DisplayName[Fevereiro]")] 
        public static DomainKeyPair DmvFev
        {
            get { return _DmvFev; }
        }

        /// <summary>
        /// Value[03];DisplayName[Março]
        /// </summary>
        [FunctionalPoint("Value[03];DisplayName[Março]")] 
        public static DomainKeyPair DmvMar
        {
            get { return _DmvMar; }
        }

        /// <summary>
        /// Value[04];DisplayName[Abril]
        /// </summary>
        [FunctionalPoint("Value[04];DisplayName[Abril]")] 
        public static DomainKeyPair DmvAbril
        {
            // The April to July properties use full month names while the others use short forms.
            // GetNames returns these exact spellings, so renaming a property also means changing
            // its GetNames entry.
            get { return _DmvAbril; }
        }

        /// <summary>
        /// Value[05];DisplayName[Maio]
        /// </summary>
        [FunctionalPoint("Value[05];DisplayName[Maio]")] 
        public static DomainKeyPair DmvMaio
        {
            get { return _DmvMaio; }
        }

        /// <summary>
        /// Value[06];DisplayName[Junho]
        /// </summary>
        [FunctionalPoint("Value[06];DisplayName[Junho]")] 
        public static DomainKeyPair DmvJunho
        {
            get { return _DmvJunho; }
        }

        /// <summary>
        /// Value[07];DisplayName[Julho]
        /// </summary>
        [FunctionalPoint("Value[07];DisplayName[Julho]")] 
        public static DomainKeyPair DmvJulho
        {
            get { return _DmvJulho; }
        }

        /// <summary>
        /// Value[08];DisplayName[Agosto]
        /// </summary>
        [FunctionalPoint("Value[08];DisplayName[Agosto]")] 
        public static DomainKeyPair DmvAgo
        {
            get { return _DmvAgo; }
        }

        /// <summary>
        /// Value[09];DisplayName[Setembro]
        /// </summary>
        [FunctionalPoint("Value[09];DisplayName[Setembro]")] 
        public static DomainKeyPair DmvSet
        {
            get { return _DmvSet; }
        }

        /// <summary>
        /// Value[10];DisplayName[Outubro]
        /// </summary>
        [FunctionalPoint("Value[10];DisplayName[Outubro]")] 
        public static DomainKeyPair DmvOut
        {
            get { return _DmvOut; }
        }

        /// <summary>
        /// Value[11];DisplayName[Novembro]
        /// </summary>
        [FunctionalPoint("Value[11];DisplayName[Novembro]")] 
        public static DomainKeyPair DmvNov
        {
            get { return _DmvNov; }
        }

        /// <summary>
        /// Value[12];DisplayName[Dezembro]
        /// </summary>
        [FunctionalPoint("Value[12];DisplayName[Dezembro]")] 
        public static DomainKeyPair DmvDez
        {
            // The December pair closes the list. Every Value from "01" to "12" appears once among
            // the fields and once as a key in both dictionaries, which is what lets a value read
            // from one be looked up in the others.
            get { return _DmvDez; }
        }
    }
}
