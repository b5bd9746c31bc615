namespace Beltaro.MID6601.BO.Domains {
    using System.Collections.Generic;
    using Beltaro.Tools;
    /// <summary>
    /// Fiscal document models (LX_MODELO_NF of MID_NOTA and the NFC-e view's LxModeloNF): the model codes of the
    /// access key, 55 NF-e, 59 CF-e SAT and 65 NFC-e, as MidNotaRules picks the note table (MID_NOTA_NFE, _SAT, _NFC)
    /// by them.
    /// </summary>
    public class dmvLxModeloNF {
        public static Dictionary<string, string> GetValues() {
            Dictionary<string, string> values = new Dictionary<string, string>();
            values.Add("55", "NF-e");
            values.Add("59", "CF-e SAT");
            values.Add("65", "NFC-e");
            return values;
        }
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> Names = new Dictionary<string, string>();
            Names.Add("55", "_NFE");
            Names.Add("59", "_CFE");
            Names.Add("65", "_NFC");
            return Names;
        }

        [FunctionalPoint("Value[55];DisplayName[NF-e]")]
        public static DomainKeyPair _NFE {
            get { return __NFE; }
        }
        [FunctionalPoint("Value[59];DisplayName[CF-e SAT]")]
        public static DomainKeyPair _CFE {
            get { return __CFE; }
        }
        [FunctionalPoint("Value[65];DisplayName[NFC-e]")]
        public static DomainKeyPair _NFC {
            get { return __NFC; }
        }

        private static DomainKeyPair __NFE = new DomainKeyPair
        {
            Value = "55",
            DisplayName = "NF-e"
        };
        private static DomainKeyPair __CFE = new DomainKeyPair
        {
            Value = "59",
            DisplayName = "CF-e SAT"
        };
        private static DomainKeyPair __NFC = new DomainKeyPair
        {
            Value = "65",
            DisplayName = "NFC-e"
        };
    }
}
