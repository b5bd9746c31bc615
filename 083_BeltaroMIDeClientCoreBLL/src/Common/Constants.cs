/*
 * Holds the fixed values the client core reads: fiscal model codes, the native SAT library file
 * name for each Fabricante on Windows and on Linux, the folder and file names for SAT and MFE
 * libraries, and return code strings. Everything is a const or static readonly field, with no
 * methods or logic.
 */
using System.Collections.Generic;

namespace Beltaro.MIDe.Client.Core.BLL.Common
{
    public static class Constants
    {
        #region Códigos Modelos Fiscais

        /// <summary>
        /// Model codes are strings, not numbers, so they can be compared as text directly.
        /// </summary>
        public const string ModeloCfe = "59";
        public const string ModeloNfce = "65";
        public const string ModeloNfe = "55";

        #endregion

        #region Nomes Drivers SAT

        /// <summary>
        /// Lists the same fifteen Fabricante keys as LinuxLibraryNames. Appsat maps to an empty
        /// string rather than being left out, so the indexer returns "" instead of throwing
        /// KeyNotFoundException. Any Fabricante value not listed here does throw.
        /// </summary>
        public static readonly Dictionary<Fabricante, string> WindowsLibraryNames = new Dictionary<Fabricante, string>
        {
            { Fabricante.Dimep, "sat_dimep.dll"},
            { Fabricante.Urano, "sat_urano.dll"},
            { Fabricante.Sweda, "sat_sweda.dll"},
            { Fabricante.Bematech, "sat_bematech.dll"},
            { Fabricante.Gertec, "sat_gertec.dll"},
            { Fabricante.Elgin, "sat_elgin.dll"},
            { Fabricante.Kryptus, "sat_kryptus.dll"},
            { Fabricante.Tanca, "sat_tanca.dll"},
            { Fabricante.Nitere, "sat_nitere.dll"},
            { Fabricante.Daruma, "sat_daruma.dll"},
            { Fabricante.Epson, "sat_epson.dll"},
            { Fabricante.Satid, "sat_satid.dll"},
            { Fabricante.Code, "satcare.dll"},
            { Fabricante.Appsat, string.Empty},
            { Fabricante.ChangeDinamically, "sat.dll"}
        };

        /// <summary>
        /// Several makers map to an empty string. Bematech and Elgin share the same file name,
        /// libdllsat.so. Dimep's entry carries a full versioned suffix, so only that exact file
        /// name matches.
        /// </summary>
        public static readonly Dictionary<Fabricante, string> LinuxLibraryNames = new Dictionary<Fabricante, string>
        {
            { Fabricante.Dimep, "libsat.so.4.6.1"},
            { Fabricante.Urano, string.Empty},
            { Fabricante.Sweda, "libSATDLL_Dual.so"},
            { Fabricante.Bematech, "libdllsat.so"},
            { Fabricante.Gertec, string.Empty},
            { Fabricante.Elgin, "libdllsat.so"},
            { Fabricante.Kryptus, string.Empty},
            { Fabricante.Tanca, "libsat_v3_0_0_3_x64.so"},
            { Fabricante.Nitere, string.Empty},
            { Fabricante.Daruma, string.Empty},
            { Fabricante.Epson, "libGERSAT.so"},
            { Fabricante.Satid, string.Empty},
            { Fabricante.Code, string.Empty},
            { Fabricante.Appsat, string.Empty},
            { Fabricante.ChangeDinamically, string.Empty}
        };

        #endregion

        #region Bibliotecas Linux

        /// <summary>
        /// SAT files are chosen per maker from the dictionaries above, while MFE uses the single
        /// file named below.
        /// </summary>
        public static readonly string LibrarySATPath = "LIBSAT";
        public static readonly string LibraryMFEPath= "LIBMFE";
        public static readonly string LIbraryMFEFile= "libmfe.so";

        #endregion

        #region Drivers Windows

        /// <summary>
        /// These are the Windows counterparts of the Linux folder and file names above.
        /// </summary>
        public static readonly string DriverSATPath = "DLLSAT";
        public static readonly string DriverMFEPath= "DLLMFE";
        public static readonly string DriverMFEFile = "mfe.dll";

        #endregion

        /// <summary>
        /// Return codes are kept as five-character strings so leading zeros survive; parsed as a
        /// number, "06000" would become 6000.
        /// </summary>
        public const string CodigoRetornoAutorizacao = "06000";
        public const string CodigoRetornoAutorizacaoRejeitada = "06099";
        public const string CodigoRetornoAutorizacaoErroValidacaoConteudo = "06010";
        public const string CodigoRetornoAutorizacaoXmlGrande = "06005";
        public const string CodigoRetornoCancelamento = "07000";
        public const string CodigoRetornoCancelamentoRejeitado = "07099";
        public const string CodigoRetornoCancelamentoDuplicado = "07010";
        public const string CodigoRetornoCancelamentoErroValidacaoConteudo = "07007";
        public const string CodigoRetornoConsultar = "08000";
        public const string CodigoRetornoTesteFimAFim = "09000";
        public const string CodigoRetornoConsultarStatus = "10000";
    }
}
