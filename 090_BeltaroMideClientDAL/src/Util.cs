/*
 * Collects static helpers that the client data layer calls directly. They map version strings to
 * an ordered enum, encrypt and decrypt text through RijndaelSimple, and pack text as gzip plus
 * Base64. They also read the machine's name, IP and MAC addresses, derive an eight-character
 * machine fingerprint from WMI hardware properties, and hand out the next integer key for a named
 * table. The fingerprint path runs from Valor through the per-device readers, each of which asks
 * identificador for the first usable WMI value, and ends in empacota, which folds the joined text
 * into a checksum. Version handling runs from GetVersionCurrent or GetNewVersion through
 * GetEnumVersao into VersaoClient, whose numbers are ordered so that versions compare as integers.
 * No state is shared between calls except the three public status strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL.SettingsDomain;

namespace Beltaro.Mid_e.Client.DAL
{
    /// <summary>
    /// Static only, so every member is reached as Util.Member and nothing has to be constructed or
    /// initialised before the first call.
    /// </summary>
    public static class Util
    {
        public enum VersaoClient
        {
            _1_0_1= 1,
            _1_0_2 = 2,
            _1_0_3 = 3,
            _1_0_4 = 4,
            _1_0_5 = 5,
            _1_0_6 = 6,
            _1_0_7 = 7,
            _1_0_8 = 8,
            _1_0_9 = 9,
            _1_0_10 = 10,
            _1_0_11 = 11,
            _1_0_12 = 12,
            _1_0_13 = 13,
            _1_0_14 = 14,
            _1_0_15 = 15,
            _1_0_16 = 16,
            _1_0_17 = 17,
            _1_0_18 = 18,
            _1_0_19 = 19,
            _1_0_20 = 20,
            /// <summary>
            /// Numbering switches here: 21 × 100 + 0 = 2100. This leaves room for at most 100
            /// sub-versions per third part, since a fourth part of 100 would take the value of the
            /// next third part's 00 member.
            /// </summary>
            _1_0_21_00 = 2100,
            _1_0_21_01 = 2101,
            _1_0_21_02 = 2102,
            _1_0_21_03 = 2103,
            _1_0_21_04 = 2104,
            _1_0_21_05 = 2105,
            _1_0_21_06 = 2106,
            _1_0_21_07 = 2107,
            _1_0_21_08 = 2108,
            _1_0_21_09 = 2109,
            _1_0_21_10 = 2110,
            _1_0_21_11 = 2111,
            _1_0_21_12 = 2112,
            _1_0_21_13 = 2113,
            _1_0_21_14 = 2114,
            _1_0_21_15 = 2115,
            _1_0_21_16 = 2116,
            _1_0_21_17 = 2117,
            _1_0_21_18 = 2118,
            _1_0_21_19 = 2119,
            _1_0_21_20 = 2120,
            _1_0_22_00 = 2200,
            _1_0_22_01 = 2201,
            _1_0_22_02 = 2202,
            _1_0_22_03 = 2203,
            _1_0_22_04 = 2204,
            _1_0_22_05 = 2205,
            _1_0_22_06 = 2206,
            _1_0_22_07 = 2207,
            _1_0_22_08 = 2208,
            _1_0_22_09 = 2209,
            _1_0_22_10 = 2210,
            _1_0_22_11 = 2211,
            _1_0_22_12 = 2212,
            _1_0_22_13 = 2213,
            _1_0_22_14 = 2214,
            _1_0_22_15 = 2215,
            _1_0_22_16 = 2216,
            _1_0_23_00 = 2300,
            _1_0_23_01 = 2301,
            _1_0_23_02 = 2302,
            _1_0_23_03 = 2303,
            _1_0_23_04 = 2304,
            _1_0_23_05 = 2305,
            _1_0_23_06 = 2306,
            _1_0_23_07 = 2307,
            _1_0_23_08 = 2308,
            _1_0_23_09 = 2309,
            _1_0_23_10 = 2310,
            _1_0_23_11 = 2311,
            _1_0_24_00 = 2400,
            _1_0_24_01 = 2401,
            _1_0_24_02 = 2402,
            _1_0_24_03 = 2403,
            _1_0_24_04 = 2404,
            _1_0_25_00 = 2500,
            _1_0_25_01 = 2501,
            _1_0_25_02 = 2502,
            _1_0_25_03 = 2503,
            _1_0_26_00 = 2600,
            _1_0_26_01 = 2601,
            _1_0_26_02 = 2602,
            _1_0_26_03 = 2603,
            _1_0_26_04 = 2604,
            _1_0_26_05 = 2605,
            _1_0_26_06 = 2606,
            _1_0_26_07 = 2607,
            _1_0_27_00 = 2700,
            _1_0_27_01 = 2701,
            _1_0_27_02 = 2702,
            _1_0_27_03 = 2703,
            _1_0_28_00 = 2800,
            _1_0_28_01 = 2801,
            _1_0_28_02 = 2802,
            _1_0_28_03 = 2803,
            _1_0_28_04 = 2804,
            _1_0_29_00 = 2900,
            _1_0_29_01 = 2901,
            _1_0_29_02 = 2902,
            _1_0_29_03 = 2903,
            _1_0_29_04 = 2904,
            _1_0_29_05 = 2905,
            _1_0_29_06 = 2906,
            _1_0_29_07 = 2907,
            _1_0_29_08 = 2908,
            _1_0_29_09 = 2909,
            _1_0_29_10 = 2910,
            _1_0_29_11 = 2911,
            _1_0_30_00 = 3000,
            _1_0_30_01 = 3001,
            _1_0_30_02 = 3002,
            _1_0_30_03 = 3003,
            _1_0_30_04 = 3004,
            _1_0_30_05 = 3005,
            _1_0_30_06 = 3006,
            _1_0_30_07 = 3007,
            _1_0_30_08 = 3008,
            _1_0_30_09 = 3009,
            _1_0_31_00 = 3100,
            _1_0_31_01 = 3101,
            _1_0_31_02 = 3102,
            _1_0_31_03 = 3103,
            _1_0_31_04 = 3104,
            _1_0_31_05 = 3105,
            _1_0_31_06 = 3106,
            _1_0_31_07 = 3107,
            _1_0_31_08 = 3108,
            _1_0_32_00 = 3200,
            _1_0_32_01 = 3201,
            _1_0_32_02 = 3202,
            _1_0_32_03 = 3203,
            _1_0_32_04 = 3204,
            _1_0_32_05 = 3205,
            _1_0_32_06 = 3206,
            _1_0_32_07 = 3207,
            _1_0_32_08 = 3208,
            _1_0_32_09 = 3209,
            _1_0_32_10 = 3210,
            _1_0_32_11 = 3211,
            _1_0_32_12 = 3212,
            _1_0_32_13 = 3213,
            _1_0_32_14 = 3214,
            _1_0_32_15 = 3215,
            _1_0_32_16 = 3216,
            _1_0_33_00 = 3300,
            _1_0_33_01 = 3301,
            _1_0_33_02 = 3302,
            _1_0_33_03 = 3303,
            _1_0_33_04 = 3304,
            _1_0_34_00 = 3400,
            _1_0_34_01 = 3401,
            _1_0_34_02 = 3402,
            _1_0_34_03 = 3403,
            _1_0_34_04 = 3404,
            _1_0_34_05 = 3405,
            _1_0_34_06 = 3406,
            _1_0_34_07 = 3407,
            _1_0_35_00 = 3500,
            _1_0_36_00 = 3600,
            _1_0_36_01 = 3601,
            _1_0_36_02 = 3602,
            _1_0_36_03 = 3603,
            _1_0_36_04 = 3604,
            _1_0_36_05 = 3605,
            _1_0_37_00 = 3700,
            _1_0_37_01 = 3701,
            _1_0_37_02 = 3702,
            _1_0_37_03 = 3703,
            _1_0_37_04 = 3704,
            _1_0_38_00 = 3800,
            _1_0_38_01 = 3801,
            _1_0_38_02 = 3802,
            _1_0_38_03 = 3803,
            _1_0_38_04 = 3804,
            _1_0_38_05 = 3805,
            _1_0_38_06 = 3806,
            _1_0_38_07 = 3807,
            _1_0_39_00 = 3900,
            _1_0_39_01 = 3901,
            _1_0_39_02 = 3902,
            _1_0_39_03 = 3903,
            _1_0_39_04 = 3904,
            _1_0_39_05 = 3905,
            _1_0_39_06 = 3906,
            _1_0_40_00 = 4000,
            _1_0_40_01 = 4001,
            _1_0_40_02 = 4002,
            _1_0_40_03 = 4003,
            _1_0_40_04 = 4004,
            _1_0_41_00 = 4100,
            _1_0_41_01 = 4101,
            _1_0_41_02 = 4102,
            _1_0_41_03 = 4103,
            _1_0_41_04 = 4104,
            _1_0_41_05 = 4105,
            _1_0_41_06 = 4106,
            _1_0_41_07 = 4107,
            _1_0_41_08 = 4108,
            _1_0_41_09 = 4109,
            _1_0_41_10 = 4110,
            _1_0_42_00 = 4200,
            _1_0_43_00 = 4300,
            _1_0_43_01 = 4301,
            _1_0_43_02 = 4302,
            _1_0_43_03 = 4303,
            _1_0_43_04 = 4304,
            _1_0_43_05 = 4305,
            _1_0_43_06 = 4306,
            _1_0_43_07 = 4307,
            _1_0_43_08 = 4308,
            _1_0_43_09 = 4309,
            _1_0_43_10 = 4310,
            _1_0_44_00 = 4400,
            _1_0_44_01 = 4401,
            _1_0_44_02 = 4402,
            _1_0_44_03 = 4403,
            _1_0_44_04 = 4404,
            _1_0_44_05 = 4405,
            _1_0_44_06 = 4406,
            _1_0_45_00 = 4500,
            _1_0_45_01 = 4501,
            _1_0_45_02 = 4502,
            _1_0_45_03 = 4503,
            _1_0_45_04 = 4504,
            _1_0_45_05 = 4505,
            _1_0_45_06 = 4506,
            _1_0_45_07 = 4507,
            _1_0_45_08 = 4508,
            _1_0_45_09 = 4509,
            _1_0_46_00 = 4600,
            _1_0_46_01 = 4601,
            _1_0_46_02 = 4602,
            _1_0_46_03 = 4603,
            _1_0_46_04 = 4604,
            _1_0_46_05 = 4605,
            _1_0_47_00 = 4700,
            _1_0_47_01 = 4701,
            _1_0_47_02 = 4702,
            _1_0_47_03 = 4703,
            _1_0_47_04 = 4704,
            _1_0_47_05 = 4705,
            _1_0_47_06 = 4706,
            _1_0_47_07 = 4707,
            _1_0_47_08 = 4708,
            _1_0_47_09 = 4709,
            _1_0_48_00 = 4800,
            _1_0_48_01 = 4801,
            _1_0_48_02 = 4802,
            _1_0_48_03 = 4803,
            _1_0_48_04 = 4804,
            _1_0_48_05 = 4805,
            _1_0_48_06 = 4806,
            _1_0_48_07 = 4807,
            _1_0_48_08 = 4808,
            _1_0_49_00 = 4900,
            _1_0_49_01 = 4901,
            _1_0_49_02 = 4902,
            _1_0_49_03 = 4903,
            _1_0_49_04 = 4904,
            _1_0_49_05 = 4905,
            _1_0_49_06 = 4906,
            _1_0_50_00 = 5000,
            _1_0_50_01 = 5001,
            _1_0_51_00 = 5100,
            _1_0_51_01 = 5101,
            _1_0_51_02 = 5102,
            _1_0_51_03 = 5103,
            _1_0_51_04 = 5104,
            _1_0_51_05 = 5105,
            _1_0_52_00 = 5200,
            _1_0_52_01 = 5201,
            _1_0_53_00 = 5300,
            _1_0_54_00 = 5400,
            _1_0_54_01 = 5401,
            _1_0_55_00 = 5500,
            _1_0_56_00 = 5600,
            _1_0_56_01 = 5601,
            _1_0_56_02 = 5602,
            _1_0_56_03 = 5603,
            _1_0_57_00 = 5700,
            _1_0_57_01 = 5701,
            _1_0_58_00 = 5800,
            _1_0_58_01 = 5801,
            _1_0_58_02 = 5802,
            _1_0_59_00 = 5900,
            _1_0_59_01 = 5901,
            _1_0_60_00 = 6000,
            _1_0_60_01 = 6001,
            _1_0_61_00 = 6100,
            _1_0_61_01 = 6101,
            _1_0_62_00 = 6200,
            _1_0_62_01 = 6201,
            _1_0_62_02 = 6202,
            _1_0_63_00 = 6300,
            _1_0_63_01 = 6301,
            _1_0_63_02 = 6302,
            _1_0_63_03 = 6303,
            _1_0_64_00 = 6400,
            _1_0_64_01 = 6401,
            _1_0_65_00 = 6500,
            _1_0_66_00 = 6600,
            _1_0_67_00 = 6700,
            _1_0_68_00 = 6800,
            _1_0_68_01 = 6801,
            _1_0_69_00 = 6900,
            _1_0_70_00 = 7000,
            _1_0_71_00 = 7100,
            _1_0_71_01 = 7101,
            _1_0_71_02 = 7102,
            _1_0_71_03 = 7103,
            _1_0_71_04 = 7104,
            _1_0_72_00 = 7200,
            _1_0_73_00 = 7300,
            _1_0_74_00 = 7400,
            _1_0_75_00 = 7500,
            /// <summary>
            /// Newest member. GetNewVersion returns its string form and GetEnumVersao has a case
            /// for it, so all three have to be extended together when a version is added, or the
            /// new string falls to the default mapping.
            /// </summary>
            _1_0_75_01 = 7501,

        }

        /// <summary>
        /// These one-letter status values are static fields rather than constants, so callers read
        /// them at run time instead of copying the literal into their own code when compiled.
        /// </summary>
        public static string SAT_Correto = "C";
        public static string SAT_Processando = "P";
        public static string SAT_Erro = "E";

        /// <summary>
        /// Round-trips text through ISO-8859-1. The string is encoded as UTF-8, converted to
        /// Latin-1 bytes and decoded again, so the result holds only characters from U+0000 to
        /// U+00FF. Accented letters such as ç and ã survive unchanged. A character with no Latin-1
        /// form, such as €, is replaced by the Latin-1 encoder's fallback, which is '?' by default.
        /// A null text throws from GetBytes.
        /// </summary>
        public static string ConvertStringToUTF8Encoding(string text)
        {
            Encoding latin1 = Encoding.GetEncoding("ISO-8859-1");
            Encoding utf8 = Encoding.UTF8;

            byte[] utf8Bytes = utf8.GetBytes(text);
            // Encoding.Convert decodes the UTF-8 bytes and re-encodes them with latin1, and that
            // is where unmappable characters are substituted. Each surviving character becomes
            // exactly one byte.
            byte[] latin1Bytes = Encoding.Convert(utf8, latin1, utf8Bytes);

            // Decoding with the same Latin-1 encoding maps each byte back to the character with
            // the same code, so nothing else changes between input and output.
            string conversion = latin1.GetString(latin1Bytes);
            return conversion;
        }

        /// <summary>
        /// Encrypts valor through RijndaelSimple.Encrypt with a fixed parameter set and returns its
        /// string result. Null or empty input is rejected before the try, so that
        /// CriptografiaException reaches the caller as is, with its own Source. Any exception
        /// raised by the encryption itself is wrapped in a second CriptografiaException, with the
        /// original as InnerException.
        /// </summary>
        public static string Criptografa(string valor)
        {
            string result = string.Empty;
            if (string.IsNullOrEmpty(valor))
            {
                throw new Beltaro.Mid_e.Client.DAL.Exceptions.CriptografiaException("O valor a ser criptografado está nulo ou em branco.") { Source = "Criptografia.Criptografa(string valor)" };
            }
            try
            {
                // Salts & Vectors
                string passPhrase = "PASSPHRASE_PLACEHOLDER";        // can be any string
                // These six values are repeated verbatim in Descriptografa. A value encrypted here
                // decrypts there only while both sets stay identical, so any change has to be made
                // in both methods, and text already stored under the old set would no longer
                // decrypt.
                string saltValue = "SALT_PLACEHOLDER";        // can be any string
                string hashAlgorithm = "SHA1";             // can be "MD5"
                int passwordIterations = 2;                  // can be any number
                string initVector = "IV_PLACEHOLDER16"; // must be 16 bytes
                int keySize = 256;                // can be 192 or 128

                // Any exception from this call, including one caused by the parameter values, is
                // caught below and rewrapped rather than escaping as its own type.
                result = RijndaelSimple.Encrypt(valor, passPhrase, saltValue, hashAlgorithm, passwordIterations, initVector, keySize);
            }
            catch (Exception ex)
            {
                // Wrapping keeps the original failure as InnerException, so its type and message
                // stay available to whoever logs the CriptografiaException.
                throw new Beltaro.Mid_e.Client.DAL.Exceptions.CriptografiaException("Falha na hora de criptografar o valor informado.", ex);
            }

            // Reached only when Encrypt returned, because every failure path above ends in a
            // throw; the empty initial value of result is never returned.
            return result;
        }

        /// <summary>
        /// Reverses EncodeToZIP. The Base64 text is decoded to bytes, the bytes are
        /// gzip-decompressed, and the decompressed stream is read to its end by StreamReader, which
        /// uses UTF-8 unless a byte-order mark says otherwise. Text that is not valid Base64 throws
        /// FormatException, and bytes that are not a gzip stream throw from GZipStream; neither is
        /// caught here. The nested using blocks dispose the reader, the gzip stream and the memory
        /// stream in reverse order of creation.
        /// </summary>
        public static string DecodeFromZIP(string binario)
        {
            string result = string.Empty;
            // Convert.FromBase64String throws ArgumentNullException for a null binario before any
            // stream is created.
            using (MemoryStream outStream = new MemoryStream(Convert.FromBase64String(binario)))
            {
                using (var tinyStream = new GZipStream(outStream, CompressionMode.Decompress))
                {
                    using (var mStreamText = new StreamReader(tinyStream))
                    {
                        result = mStreamText.ReadToEnd();
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Mirror of Criptografa. Null or empty input is refused with CriptografiaException before
        /// the try, and RijndaelSimple.Decrypt is called with the same six values so that it can
        /// undo what Encrypt produced. Any failure inside the call is rethrown as a
        /// CriptografiaException that holds the cause as InnerException.
        /// </summary>
        public static string Descriptografa(string valor)
        {
            string result = string.Empty;
            if (string.IsNullOrEmpty(valor))
            {
                throw new Beltaro.Mid_e.Client.DAL.Exceptions.CriptografiaException("O valor a ser descriptografado está nulo ou em branco.") { Source = "Criptografia.Criptografa(string valor)" };
            }
            try
            {
                // Salts & Vectors
                string passPhrase = "PASSPHRASE_PLACEHOLDER";        // can be any string
                // Kept identical to the set in Criptografa. Editing only this copy would leave
                // every previously encrypted value unreadable here.
                string saltValue = "SALT_PLACEHOLDER";        // can be any string
                string hashAlgorithm = "SHA1";             // can be "MD5"
                int passwordIterations = 2;                  // can be any number
                string initVector = "IV_PLACEHOLDER16"; // must be 16 bytes
                int keySize = 256;                // can be 192 or 128

                result = RijndaelSimple.Decrypt(valor, passPhrase, saltValue, hashAlgorithm, passwordIterations, initVector, keySize);
            }
            catch (Exception ex)
            {
                throw new Beltaro.Mid_e.Client.DAL.Exceptions.CriptografiaException("Falha na hora de criptografar o valor informado.", ex);
            }

            return result;
        }

        /// <summary>
        /// The text with its accented letters written without the accent, as the SEFAZ
        /// transformers (089) write it.
        /// </summary>
        public static string RemoveAccents(string text)
        {
            // A new UtilTransfomadores is created on every call and nothing is cached, so the
            // result depends only on text and that class's RemoveAccents.
            return new Beltaro.MID6600.BO.SEFAZ.Transformadores.UtilTransfomadores().RemoveAccents(text);
        }

        /// <summary>
        /// Packs text for transport. The UTF-8 bytes are gzip-compressed into a memory stream and
        /// the compressed bytes are returned as Base64, the format DecodeFromZIP reads back. Short
        /// strings usually grow, because gzip adds a header and trailer and Base64 adds a third
        /// again; for example, 30 compressed bytes become 40 Base64 characters. A null toEncode
        /// throws from GetBytes.
        /// </summary>
        public static string EncodeToZIP(string toEncode)
        {
            byte[] toEncodeAsBytes = System.Text.Encoding.UTF8.GetBytes(toEncode);
            MemoryStream memstream = new MemoryStream();

            // leaveOpen is true so that disposing the GZipStream, which writes the final
            // compressed block and the gzip trailer, leaves memstream open for the ToArray call
            // below.
            using (GZipStream gzip = new GZipStream(memstream, CompressionMode.Compress, true))
            {
                gzip.Write(toEncodeAsBytes, 0, toEncodeAsBytes.Length);
            }

            // ToArray has to come after the using block. Read before disposal, the array could
            // lack the buffered data and the trailer, and DecodeFromZIP would fail on it.
            byte[] buffer = memstream.ToArray();

            return Convert.ToBase64String(buffer);
        }

        public static VersaoClient GetEnumVersao(string versao)
        {
            switch (versao)
            {
                case "1.0.1":
                    return VersaoClient._1_0_1;
                case "1.0.2":
                    return VersaoClient._1_0_2;
                case "1.0.3":
                    return VersaoClient._1_0_3;
                case "1.0.4":
                    return VersaoClient._1_0_4;
                case "1.0.5":
                    return VersaoClient._1_0_5;
                case "1.0.6":
                    return VersaoClient._1_0_6;
                case "1.0.7":
                    return VersaoClient._1_0_7;
                case "1.0.8":
                    return VersaoClient._1_0_8;
                case "1.0.9":
                    return VersaoClient._1_0_9;
                case "1.0.10":
                    return VersaoClient._1_0_10;
                case "1.0.11":
                    return VersaoClient._1_0_11;
                case "1.0.12":
                    return VersaoClient._1_0_12;
                case "1.0.13":
                    return VersaoClient._1_0_13;
                case "1.0.14":
                    return VersaoClient._1_0_14;
                case "1.0.15":
                    return VersaoClient._1_0_15;
                case "1.0.16":
                    return VersaoClient._1_0_16;
                case "1.0.17":
                    return VersaoClient._1_0_17;
                case "1.0.18":
                    return VersaoClient._1_0_18;
                case "1.0.19":
                    return VersaoClient._1_0_19;
                case "1.0.20":
                    return VersaoClient._1_0_20;
                case "1.0.21.00":
                    return VersaoClient._1_0_21_00;
                case "1.0.21.01":
                    return VersaoClient._1_0_21_01;
                case "1.0.21.02":
                    return VersaoClient._1_0_21_02;
                case "1.0.21.03":
                    return VersaoClient._1_0_21_03;
                case "1.0.21.04":
                    return VersaoClient._1_0_21_04;
                case "1.0.21.05":
                    return VersaoClient._1_0_21_05;
                case "1.0.21.06":
                    return VersaoClient._1_0_21_06;
                case "1.0.21.07":
                    return VersaoClient._1_0_21_07;
                case "1.0.21.08":
                    return VersaoClient._1_0_21_08;
                case "1.0.21.09":
                    return VersaoClient._1_0_21_09;
                case "1.0.21.10":
                    return VersaoClient._1_0_21_10;
                case "1.0.21.11":
                    return VersaoClient._1_0_21_11;
                case "1.0.21.12":
                    return VersaoClient._1_0_21_12;
                case "1.0.21.13":
                    return VersaoClient._1_0_21_13;
                case "1.0.21.14":
                    return VersaoClient._1_0_21_14;
                case "1.0.21.15":
                    return VersaoClient._1_0_21_15;
                case "1.0.21.16":
                    return VersaoClient._1_0_21_16;
                case "1.0.21.17":
                    return VersaoClient._1_0_21_17;
                case "1.0.21.18":
                    return VersaoClient._1_0_21_18;
                case "1.0.21.19":
                    return VersaoClient._1_0_21_19;
                case "1.0.21.20":
                    return VersaoClient._1_0_21_20;
                case "1.0.22.00":
                    return VersaoClient._1_0_22_00;
                case "1.0.22.01":
                    return VersaoClient._1_0_22_01;
                case "1.0.22.02":
                    return VersaoClient._1_0_22_02;
                case "1.0.22.03":
                    return VersaoClient._1_0_22_03;
                case "1.0.22.04":
                    return VersaoClient._1_0_22_04;
                case "1.0.22.05":
                    return VersaoClient._1_0_22_05;
                case "1.0.22.06":
                    return VersaoClient._1_0_22_06;
                case "1.0.22.07":
                    return VersaoClient._1_0_22_07;
                case "1.0.22.08":
                    return VersaoClient._1_0_22_08;
                case "1.0.22.09":
                    return VersaoClient._1_0_22_09;
                case "1.0.22.10":
                    return VersaoClient._1_0_22_10;
                case "1.0.22.11":
                    return VersaoClient._1_0_22_11;
                case "1.0.22.12":
                    return VersaoClient._1_0_22_12;
                case "1.0.22.13":
                    return VersaoClient._1_0_22_13;
                case "1.0.22.14":
                    return VersaoClient._1_0_22_14;
                case "1.0.22.15":
                    return VersaoClient._1_0_22_15;
                case "1.0.22.16":
                    return VersaoClient._1_0_22_16;
                case "1.0.23.00":
                    return VersaoClient._1_0_23_00;
                case "1.0.23.01":
                    return VersaoClient._1_0_23_01;
                case "1.0.23.02":
                    return VersaoClient._1_0_23_02;
                case "1.0.23.03":
                    return VersaoClient._1_0_23_03;
                case "1.0.23.04":
                    return VersaoClient._1_0_23_04;
                case "1.0.23.05":
                    return VersaoClient._1_0_23_05;
                case "1.0.23.06":
                    return VersaoClient._1_0_23_06;
                case "1.0.23.07":
                    return VersaoClient._1_0_23_07;
                case "1.0.23.08":
                    return VersaoClient._1_0_23_08;
                case "1.0.23.09":
                    return VersaoClient._1_0_23_09;
                case "1.0.23.10":
                    return VersaoClient._1_0_23_10;
                case "1.0.23.11":
                    return VersaoClient._1_0_23_11;
                case "1.0.24.00":
                    return VersaoClient._1_0_24_00;
                case "1.0.24.01":
                    return VersaoClient._1_0_24_01;
                case "1.0.24.02":
                    return VersaoClient._1_0_24_02;
                case "1.0.24.03":
                    return VersaoClient._1_0_24_03;
                case "1.0.24.04":
                    return VersaoClient._1_0_24_04;
                case "1.0.25.00":
                    return VersaoClient._1_0_25_00;
                case "1.0.25.01":
                    return VersaoClient._1_0_25_01;
                case "1.0.25.02":
                    return VersaoClient._1_0_25_02;
                case "1.0.25.03":
                    return VersaoClient._1_0_25_03;
                case "1.0.26.00":
                    return VersaoClient._1_0_26_00;
                case "1.0.26.01":
                    return VersaoClient._1_0_26_01;
                case "1.0.26.02":
                    return VersaoClient._1_0_26_02;
                case "1.0.26.03":
                    return VersaoClient._1_0_26_03;
                case "1.0.26.04":
                    return VersaoClient._1_0_26_04;
                case "1.0.26.05":
                    return VersaoClient._1_0_26_05;
                case "1.0.26.06":
                    return VersaoClient._1_0_26_06;
                case "1.0.26.07":
                    return VersaoClient._1_0_26_07;
                case "1.0.27.00":
                    return VersaoClient._1_0_27_00;
                case "1.0.27.01":
                    return VersaoClient._1_0_27_01;
                case "1.0.27.02":
                    return VersaoClient._1_0_27_02;
                case "1.0.27.03":
                    return VersaoClient._1_0_27_03;
                case "1.0.28.00":
                    return VersaoClient._1_0_28_00;
                case "1.0.28.01":
                    return VersaoClient._1_0_28_01;
                case "1.0.28.02":
                    return VersaoClient._1_0_28_02;
                case "1.0.28.03":
                    return VersaoClient._1_0_28_03;
                case "1.0.28.04":
                    return VersaoClient._1_0_28_04;
                case "1.0.29.00":
                    return VersaoClient._1_0_29_00;
                case "1.0.29.01":
                    return VersaoClient._1_0_29_01;
                case "1.0.29.02":
                    return VersaoClient._1_0_29_02;
                case "1.0.29.03":
                    return VersaoClient._1_0_29_03;
                case "1.0.29.04":
                    return VersaoClient._1_0_29_04;
                case "1.0.29.05":
                    return VersaoClient._1_0_29_05;
                case "1.0.29.06":
                    return VersaoClient._1_0_29_06;
                case "1.0.29.07":
                    return VersaoClient._1_0_29_07;
                case "1.0.29.08":
                    return VersaoClient._1_0_29_08;
                case "1.0.29.09":
                    return VersaoClient._1_0_29_09;
                case "1.0.29.10":
                    return VersaoClient._1_0_29_10;
                case "1.0.29.11":
                    return VersaoClient._1_0_29_11;
                case "1.0.30.00":
                    return VersaoClient._1_0_30_00;
                case "1.0.30.01":
                    return VersaoClient._1_0_30_01;
                case "1.0.30.02":
                    return VersaoClient._1_0_30_02;
                case "1.0.30.03":
                    return VersaoClient._1_0_30_03;
                case "1.0.30.04":
                    return VersaoClient._1_0_30_04;
                case "1.0.30.05":
                    return VersaoClient._1_0_30_05;
                case "1.0.30.06":
                    return VersaoClient._1_0_30_06;
                case "1.0.30.07":
                    return VersaoClient._1_0_30_07;
                case "1.0.30.08":
                    return VersaoClient._1_0_30_08;
                case "1.0.30.09":
                    return VersaoClient._1_0_30_09;
                case "1.0.31.00":
                    return VersaoClient._1_0_31_00;
                case "1.0.31.01":
                    return VersaoClient._1_0_31_01;
                case "1.0.31.02":
                    return VersaoClient._1_0_31_02;
                case "1.0.31.03":
                    return VersaoClient._1_0_31_03;
                case "1.0.31.04":
                    return VersaoClient._1_0_31_04;
                case "1.0.31.05":
                    return VersaoClient._1_0_31_05;
                case "1.0.31.06":
                    return VersaoClient._1_0_31_06;
                case "1.0.31.07":
                    return VersaoClient._1_0_31_07;
                case "1.0.31.08":
                    return VersaoClient._1_0_31_08;
                case "1.0.32.00":
                    return VersaoClient._1_0_32_00;
                case "1.0.32.01":
                    return VersaoClient._1_0_32_01;
                case "1.0.32.02":
                    return VersaoClient._1_0_32_02;
                case "1.0.32.03":
                    return VersaoClient._1_0_32_03;
                case "1.0.32.04":
                    return VersaoClient._1_0_32_04;
                case "1.0.32.05":
                    return VersaoClient._1_0_32_05;
                case "1.0.32.06":
                    return VersaoClient._1_0_32_06;
                case "1.0.32.07":
                    return VersaoClient._1_0_32_07;
                case "1.0.32.08":
                    return VersaoClient._1_0_32_08;
                case "1.0.32.09":
                    return VersaoClient._1_0_32_09;
                case "1.0.32.10":
                    return VersaoClient._1_0_32_10;
                case "1.0.32.11":
                    return VersaoClient._1_0_32_11;
                case "1.0.32.12":
                    return VersaoClient._1_0_32_12;
                case "1.0.32.13":
                    return VersaoClient._1_0_32_13;
                case "1.0.32.14":
                    return VersaoClient._1_0_32_14;
                case "1.0.32.15":
                    return VersaoClient._1_0_32_15;
                case "1.0.32.16":
                    return VersaoClient._1_0_32_16;
                case "1.0.33.00":
                    return VersaoClient._1_0_33_00;
                case "1.0.33.01":
                    return VersaoClient._1_0_33_01;
                case "1.0.33.02":
                    return VersaoClient._1_0_33_02;
                case "1.0.33.03":
                    return VersaoClient._1_0_33_03;
                case "1.0.33.04":
                    return VersaoClient._1_0_33_04;
                case "1.0.34.00":
                    return VersaoClient._1_0_34_00;
                case "1.0.34.01":
                    return VersaoClient._1_0_34_01;
                case "1.0.34.02":
                    return VersaoClient._1_0_34_02;
                case "1.0.34.03":
                    return VersaoClient._1_0_34_03;
                case "1.0.34.04":
                    return VersaoClient._1_0_34_04;
                case "1.0.34.05":
                    return VersaoClient._1_0_34_05;
                case "1.0.34.06":
                    return VersaoClient._1_0_34_06;
                case "1.0.34.07":
                    return VersaoClient._1_0_34_07;
                case "1.0.35.00":
                    return VersaoClient._1_0_35_00;
                case "1.0.36.00":
                    return VersaoClient._1_0_36_00;
                case "1.0.36.01":
                    return VersaoClient._1_0_36_01;
                case "1.0.36.02":
                    return VersaoClient._1_0_36_02;
                case "1.0.36.03":
                    return VersaoClient._1_0_36_03;
                case "1.0.36.04":
                    return VersaoClient._1_0_36_04;
                case "1.0.36.05":
                    return VersaoClient._1_0_36_05;
                case "1.0.37.00":
                    return VersaoClient._1_0_37_00;
                case "1.0.37.01":
                    return VersaoClient._1_0_37_01;
                case "1.0.37.02":
                    return VersaoClient._1_0_37_02;
                case "1.0.37.03":
                    return VersaoClient._1_0_37_03;
                case "1.0.37.04":
                    return VersaoClient._1_0_37_04;
                case "1.0.38.00":
                    return VersaoClient._1_0_38_00;
                case "1.0.38.01":
                    return VersaoClient._1_0_38_01;
                case "1.0.38.02":
                    return VersaoClient._1_0_38_02;
                case "1.0.38.03":
                    return VersaoClient._1_0_38_03;
                case "1.0.38.04":
                    return VersaoClient._1_0_38_04;
                case "1.0.38.05":
                    return VersaoClient._1_0_38_05;
                case "1.0.38.06":
                    return VersaoClient._1_0_38_06;
                case "1.0.38.07":
                    return VersaoClient._1_0_38_07;
                case "1.0.39.00":
                    return VersaoClient._1_0_39_00;
                case "1.0.39.01":
                    return VersaoClient._1_0_39_01;
                case "1.0.39.02":
                    return VersaoClient._1_0_39_02;
                case "1.0.39.03":
                    return VersaoClient._1_0_39_03;
                case "1.0.39.04":
                    return VersaoClient._1_0_39_04;
                case "1.0.39.05":
                    return VersaoClient._1_0_39_05;
                case "1.0.39.06":
                    return VersaoClient._1_0_39_06;
                case "1.0.40.00":
                    return VersaoClient._1_0_40_00;
                case "1.0.40.01":
                    return VersaoClient._1_0_40_01;
                case "1.0.40.02":
                    return VersaoClient._1_0_40_02;
                case "1.0.40.03":
                    return VersaoClient._1_0_40_03;
                case "1.0.40.04":
                    return VersaoClient._1_0_40_04;
                case "1.0.41.00":
                    return VersaoClient._1_0_41_00;
                case "1.0.41.01":
                    return VersaoClient._1_0_41_01;
                case "1.0.41.02":
                    return VersaoClient._1_0_41_02;
                case "1.0.41.03":
                    return VersaoClient._1_0_41_03;
                case "1.0.41.04":
                    return VersaoClient._1_0_41_04;
                case "1.0.41.05":
                    return VersaoClient._1_0_41_05;
                case "1.0.41.06":
                    return VersaoClient._1_0_41_06;
                case "1.0.41.07":
                    return VersaoClient._1_0_41_07;
                case "1.0.41.08":
                    return VersaoClient._1_0_41_08;
                case "1.0.41.09":
                    return VersaoClient._1_0_41_09;
                case "1.0.41.10":
                    return VersaoClient._1_0_41_10;
                case "1.0.42.00":
                    return VersaoClient._1_0_42_00;
                case "1.0.43.00":
                    return VersaoClient._1_0_43_00;
                case "1.0.43.01":
                    return VersaoClient._1_0_43_01;
                case "1.0.43.02":
                    return VersaoClient._1_0_43_02;
                case "1.0.43.03":
                    return VersaoClient._1_0_43_03;
                case "1.0.43.04":
                    return VersaoClient._1_0_43_04;
                case "1.0.43.05":
                    return VersaoClient._1_0_43_05;
                case "1.0.43.06":
                    return VersaoClient._1_0_43_06;
                case "1.0.43.07":
                    return VersaoClient._1_0_43_07;
                case "1.0.43.08":
                    return VersaoClient._1_0_43_08;
                case "1.0.43.09":
                    return VersaoClient._1_0_43_09;
                case "1.0.43.10":
                    return VersaoClient._1_0_43_10;
                case "1.0.44.00":
                    return VersaoClient._1_0_44_00;
                case "1.0.44.01":
                    return VersaoClient._1_0_44_01;
                case "1.0.44.02":
                    return VersaoClient._1_0_44_02;
                case "1.0.44.03":
                    return VersaoClient._1_0_44_03;
                case "1.0.44.04":
                    return VersaoClient._1_0_44_04;
                case "1.0.44.05":
                    return VersaoClient._1_0_44_05;
                case "1.0.44.06":
                    return VersaoClient._1_0_44_06;
                case "1.0.45.00":
                    return VersaoClient._1_0_45_00;
                case "1.0.45.01":
                    return VersaoClient._1_0_45_01;
                case "1.0.45.02":
                    return VersaoClient._1_0_45_02;
                case "1.0.45.03":
                    return VersaoClient._1_0_45_03;
                case "1.0.45.04":
                    return VersaoClient._1_0_45_04;
                case "1.0.45.05":
                    return VersaoClient._1_0_45_05;
                case "1.0.45.06":
                    return VersaoClient._1_0_45_06;
                case "1.0.45.07":
                    return VersaoClient._1_0_45_07;
                case "1.0.45.08":
                    return VersaoClient._1_0_45_08;
                case "1.0.45.09":
                    return VersaoClient._1_0_45_09;
                case "1.0.46.00":
                    return VersaoClient._1_0_46_00;
                case "1.0.46.01":
                    return VersaoClient._1_0_46_01;
                case "1.0.46.02":
                    return VersaoClient._1_0_46_02;
                case "1.0.46.03":
                    return VersaoClient._1_0_46_03;
                case "1.0.46.04":
                    return VersaoClient._1_0_46_04;
                case "1.0.46.05":
                    return VersaoClient._1_0_46_05;
                case "1.0.47.00":
                    return VersaoClient._1_0_47_00;
                case "1.0.47.01":
                    return VersaoClient._1_0_47_01;
                case "1.0.47.02":
                    return VersaoClient._1_0_47_02;
                case "1.0.47.03":
                    return VersaoClient._1_0_47_03;
                case "1.0.47.04":
                    return VersaoClient._1_0_47_04;
                case "1.0.47.05":
                    return VersaoClient._1_0_47_05;
                case "1.0.47.06":
                    return VersaoClient._1_0_47_06;
                case "1.0.47.07":
                    return VersaoClient._1_0_47_07;
                case "1.0.47.08":
                    return VersaoClient._1_0_47_08;
                case "1.0.47.09":
                    return VersaoClient._1_0_47_09;
                case "1.0.48.00":
                    return VersaoClient._1_0_48_00;
                case "1.0.48.01":
                    return VersaoClient._1_0_48_01;
                case "1.0.48.02":
                    return VersaoClient._1_0_48_02;
                case "1.0.48.03":
                    return VersaoClient._1_0_48_03;
                case "1.0.48.04":
                    return VersaoClient._1_0_48_04;
                case "1.0.48.05":
                    return VersaoClient._1_0_48_05;
                case "1.0.48.06":
                    return VersaoClient._1_0_48_06;
                case "1.0.48.07":
                    return VersaoClient._1_0_48_07;
                case "1.0.48.08":
                    return VersaoClient._1_0_48_08;
                case "1.0.49.00":
                    return VersaoClient._1_0_49_00;
                case "1.0.49.01":
                    return VersaoClient._1_0_49_01;
                case "1.0.49.02":
                    return VersaoClient._1_0_49_02;
                case "1.0.49.03":
                    return VersaoClient._1_0_49_03;
                case "1.0.49.04":
                    return VersaoClient._1_0_49_04;
                case "1.0.49.05":
                    return VersaoClient._1_0_49_05;
                case "1.0.49.06":
                    return VersaoClient._1_0_49_06;
                case "1.0.50.00":
                    return VersaoClient._1_0_50_00;
                case "1.0.50.01":
                    return VersaoClient._1_0_50_01;
                case "1.0.51.00":
                    return VersaoClient._1_0_51_00;
                case "1.0.51.01":
                    return VersaoClient._1_0_51_01;
                case "1.0.51.02":
                    return VersaoClient._1_0_51_02;
                case "1.0.51.03":
                    return VersaoClient._1_0_51_03;
                case "1.0.51.04":
                    return VersaoClient._1_0_51_04;
                case "1.0.51.05":
                    return VersaoClient._1_0_51_05;
                case "1.0.52.00":
                    return VersaoClient._1_0_52_00;
                case "1.0.52.01":
                    return VersaoClient._1_0_52_01;
                case "1.0.53.00":
                    return VersaoClient._1_0_53_00;
                case "1.0.54.00":
                    return VersaoClient._1_0_54_00;
                case "1.0.54.01":
                    return VersaoClient._1_0_54_01;
                case "1.0.55.00":
                    return VersaoClient._1_0_55_00;
                case "1.0.56.00":
                    return VersaoClient._1_0_56_00;
                case "1.0.56.01":
                    return VersaoClient._1_0_56_01;
                case "1.0.56.02":
                    return VersaoClient._1_0_56_02;
                case "1.0.56.03":
                    return VersaoClient._1_0_56_03;
                case "1.0.57.00":
                    return VersaoClient._1_0_57_00;
                case "1.0.57.01":
                    return VersaoClient._1_0_57_01;
                case "1.0.58.00":
                    return VersaoClient._1_0_58_00;
                case "1.0.58.01":
                    return VersaoClient._1_0_58_01;
                case "1.0.58.02":
                    return VersaoClient._1_0_58_02;
                case "1.0.59.00":
                    return VersaoClient._1_0_59_00;
                case "1.0.59.01":
                    return VersaoClient._1_0_59_01;
                case "1.0.60.00":
                    return VersaoClient._1_0_60_00;
                case "1.0.60.01":
                    return VersaoClient._1_0_60_01;
                case "1.0.61.00":
                    return VersaoClient._1_0_61_00;
                case "1.0.61.01":
                    return VersaoClient._1_0_61_01;
                case "1.0.62.00":
                    return VersaoClient._1_0_62_00;
                case "1.0.62.01":
                    return VersaoClient._1_0_62_01;
                case "1.0.62.02":
                    return VersaoClient._1_0_62_02;
                case "1.0.63.00":
                    return VersaoClient._1_0_63_00;
                case "1.0.63.01":
                    return VersaoClient._1_0_63_01;
                case "1.0.63.02":
                    return VersaoClient._1_0_63_02;
                case "1.0.63.03":
                    return VersaoClient._1_0_63_03;
                case "1.0.64.00":
                    return VersaoClient._1_0_64_00;
                case "1.0.64.01":
                    return VersaoClient._1_0_64_01;
                case "1.0.65.00":
                    return VersaoClient._1_0_65_00;
                case "1.0.66.00":
                    return VersaoClient._1_0_66_00;
                case "1.0.67.00":
                    return VersaoClient._1_0_67_00;
                case "1.0.68.00":
                    return VersaoClient._1_0_68_00;
                case "1.0.68.01":
                    return VersaoClient._1_0_68_01;
                case "1.0.69.00":
                    return VersaoClient._1_0_69_00;
                case "1.0.70.00":
                    return VersaoClient._1_0_70_00;
                case "1.0.71.00":
                    return VersaoClient._1_0_71_00;
                case "1.0.71.01":
                    return VersaoClient._1_0_71_01;
                case "1.0.71.02":
                    return VersaoClient._1_0_71_02;
                case "1.0.71.03":
                    return VersaoClient._1_0_71_03;
                case "1.0.71.04":
                    return VersaoClient._1_0_71_04;
                case "1.0.72.00":
                    return VersaoClient._1_0_72_00;
                case "1.0.73.00":
                    return VersaoClient._1_0_73_00;
                case "1.0.74.00":
                    return VersaoClient._1_0_74_00;
                case "1.0.75.00":
                    return VersaoClient._1_0_75_00;
                case "1.0.75.01":
                    return VersaoClient._1_0_75_01;
                // The fallback is the same member that 1.0.1 itself returns, so a caller cannot
                // tell an unknown string from a real 1.0.1. The value GetVersionCurrent returns on
                // failure also lands here.
                default:
                    return VersaoClient._1_0_1;


            }
        }

        /// <summary>
        /// Fills a MyHostInfo from three independent lookups, and their order does not matter. An
        /// exception from the DNS lookup inside GetLocalIPAddress propagates, and no partly filled
        /// MyHostInfo is returned.
        /// </summary>
        public static MyHostInfo GetHostInfo()
        {
            var myHostInfo = new MyHostInfo();
            myHostInfo.Ip = GetLocalIPAddress();
            myHostInfo.MacAddress = GetMacAddress();
            myHostInfo.HostName = GetHostName();

            return myHostInfo;
        }

        /// <summary>
        /// Environment.MachineName gives the NetBIOS name of the local computer. This can differ
        /// from the DNS host name that the IP lookups below resolve through Dns.GetHostName.
        /// </summary>
        public static string GetHostName()
        {
            var hostName = Environment.MachineName;
            return hostName;
        }

        /// <summary>
        /// Resolves the machine's own DNS host name and returns every address it yields, IPv4 and
        /// IPv6 alike, as text in the order the resolver gave them. Unlike GetLocalIPAddress,
        /// nothing is filtered. A failed lookup throws SocketException out of the method.
        /// </summary>
        public static List<string> GetListaLocalIPAddress()
        {
            List<string> result = new List<string>();
            IPHostEntry host;
            host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (IPAddress ip in host.AddressList)
            {
                result.Add(ip.ToString());
            }
            return result;
        }

        /// <summary>
        /// Returns the first IPv4 address resolved for the local host name, or an empty string if
        /// there is none, for example on a host that resolves only to IPv6 addresses. "First"
        /// follows the resolver's order, so on a machine with several adapters the chosen address
        /// is not tied to any particular adapter.
        /// </summary>
        public static string GetLocalIPAddress()
        {
            IPHostEntry host;
            string localIP = "";
            host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (IPAddress ip in host.AddressList)
            {
                // InterNetwork is the IPv4 family, and the break keeps the first match rather than
                // the last.
                if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    localIP = ip.ToString();
                    break;
                }
            }
            return localIP;
        }

        /// <summary>
        /// Returns one physical address as PhysicalAddress.ToString writes it, twelve hexadecimal
        /// digits with no separators for an Ethernet adapter, or an empty string when no interface
        /// has one. The first pass looks only at interfaces that are up. The second pass runs over
        /// all interfaces, whatever their status, when the first pass produced nothing.
        /// </summary>
        public static string GetMacAddress()
        {
            string macAddresses = String.Empty;

            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                // The break stops at the first interface that is up, whatever its address, so a
                // later up adapter is never reached in this pass. An empty address, as a loopback
                // interface reports, is left for the fallback below.
                if (nic.OperationalStatus == OperationalStatus.Up)
                {
                    macAddresses += nic.GetPhysicalAddress().ToString();
                    break;
                }
            }

            if (string.IsNullOrEmpty(macAddresses))
            {
                foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
                {
                    // Because this check runs on every iteration, the loop keeps trying interfaces
                    // until one yields a non-empty address and then stops changing it. This pass
                    // therefore returns the first interface, up or down, that has an address. For
                    // example, if loopback comes first with an empty address and a disconnected
                    // adapter with an address follows, the disconnected adapter's address is
                    // returned.
                    if (macAddresses == String.Empty)
                    {
                        IPInterfaceProperties properties = nic.GetIPProperties();
                        macAddresses = nic.GetPhysicalAddress().ToString();
                    }
                }
            }

            return macAddresses;
        }

        /// <summary>
        /// Finds the MAC address of the adapter that holds ipAddress by running ipconfig /all and
        /// searching its text. Returns null when the process cannot be started or read, or when no
        /// adapter section contains both the address and a Physical Address line. The address comes
        /// back exactly as ipconfig prints it, usually as hyphen-separated pairs. That is not the
        /// separator-free form GetMacAddress returns, so the two results cannot be compared as
        /// strings without normalising them.
        /// </summary>
        public static string GetMacAddressUsedByIp(string ipAddress)
        {
            string result;
            try
            {
                var proc = new Process
                {
                    StartInfo =
                    {
                        UseShellExecute = false,
                        RedirectStandardOutput = true,
                        CreateNoWindow = true,
                        FileName = "ipconfig",
                        Arguments = "/all"
                    }
                };
                proc.Start();
                // The whole output is read before WaitForExit. Waiting first could block for good
                // if ipconfig filled the redirected output pipe and waited for a reader.
                result = proc.StandardOutput.ReadToEnd();
                proc.WaitForExit();
            }
            catch
            {
                // Only failures while starting or reading the process are caught; the regex work
                // below runs outside the try.
                return null;
            }

            // With the x option the literal spaces in the pattern are ignored, s lets . cross line
            // breaks, and i ignores case. Each match is one adapter section: a header line ending
            // in a colon and a blank line, followed by the lines up to the next blank line or the
            // end of the output.
            string srch = "(?xis)(?<Header>(\\r|\\n) [^\\r]+ :  \\r\\n\\r\\n)(?<content>.+? (?= ( (\\r\\n\\r\\n)|($))))";
            List<Match> listaMatch = new List<Match>();
            foreach (Match m in Regex.Matches(result, srch))
            {
                listaMatch.Add(m);
            }
            // ipAddress is tested as a plain substring of the whole section, not as a whole
            // address. The label test and the Mac group both look for the words Physical Address.
            // The search therefore finds nothing, and returns null, when ipconfig prints that
            // label in another language. The Mac group takes the first run of non-space characters
            // after the colon that follows the label.
            var linha = listaMatch.Select(m => new
            {
                content = m.Value,
                containsIp = m.Value.Contains(ipAddress),
                containsPhysicalAddress = Regex.Match(m.Value, @"(?ix)Physical \s Address").Success
            })
                                .Where(x => x.containsIp && x.containsPhysicalAddress)
                                .Select(m => Regex.Match(m.content, @"(?ix)  Physical \s address [^:]+ : \s* (?<Mac>[^\s]+)").Groups["Mac"].Value)
                                .FirstOrDefault();

            // FirstOrDefault gives the address from the first matching section, in ipconfig's
            // adapter order, or null when no section matched.
            return linha;
        }

        /// <summary>
        /// Folds text into an eight-character string. Each character's code is multiplied by its
        /// 1-based position and the products are summed; then eight zeros are appended and the
        /// first eight characters kept. For AB: 65 × 1 + 66 × 2 = 197, giving 19700000000 and then
        /// 19700000. Empty text gives 00000000. Because of the position weights, the same parts
        /// joined in another order usually give a different result. Under C#'s default unchecked
        /// arithmetic a very long input can wrap sum negative, and the minus sign then takes one of
        /// the eight places.
        /// </summary>
        private static string empacota(string text)
        {
            string value;
            int sum = 0;
            int cont = 0;
            foreach (char c in text)
            {
                cont++;
                sum += (c * cont);
            }
            value = sum.ToString() + "00000000";
            // Padding first guarantees at least eight characters, so Substring never throws, even
            // for a sum of 0. Digits beyond the eighth are dropped, so sums that share their first
            // eight digits give the same result.
            return value.Substring(0, 8);
        }

        /// <summary>
        /// Returns the text of wmiProperty from the first instance of wmiClass whose wmiMustBeTrue
        /// property prints as True, or an empty string if none does. If the property is null,
        /// ToString throws; that throw is swallowed and the loop moves on to the next qualifying
        /// instance. The result therefore comes from the first instance that has both the flag set
        /// and a non-null value. macId uses this to skip network adapter configurations that are
        /// not IP-enabled.
        /// </summary>
        private static string identificador(string wmiClass, string wmiProperty, string wmiMustBeTrue)
        {
            string result = "";
            System.Management.ManagementClass mc = new System
                                      .Management.ManagementClass(wmiClass);
            // GetInstances enumerates every instance of the class, and they are visited in the
            // order WMI returns them, so "first" means first in that order.
            System.Management.ManagementObjectCollection moc = mc.GetInstances();
            foreach (System.
                         Management.ManagementObject mo in moc)
            {
                // The comparison is with the exact text True, which is how a boolean true prints
                // through ToString.
                if (mo[wmiMustBeTrue].ToString() == "True")
                {
                    if (result == "")
                    {
                        try
                        {
                            result = mo[wmiProperty].ToString();
                            break;
                        }
                        catch
                        {
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Same search without a flag: the first instance of wmiClass whose wmiProperty is non-null
        /// supplies the result. An empty string comes back when the class has no instances or every
        /// value is null. Only one instance contributes, so a machine with two disks or two video
        /// controllers is described by whichever comes first. A failing WMI query is not caught
        /// here; it reaches the caller, and Valor turns it into null.
        /// </summary>
        private static string identificador(string wmiClass, string wmiProperty)
        {
            string result = "";
            System.Management.ManagementClass mc = new System
                                      .Management.ManagementClass(wmiClass);
            System.Management.ManagementObjectCollection moc = mc.GetInstances();
            foreach (System.
                         Management.ManagementObject mo in moc)
            {
                if (result == "")
                {
                    try
                    {
                        result = mo[wmiProperty].ToString();
                        break;
                    }
                    catch
                    {
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Joins four motherboard properties in a fixed order, each from its own WMI query. A
        /// missing property adds nothing, so the string just gets shorter instead of failing.
        /// </summary>
        private static string baseId()
        {

            string result = identificador
                                        ("Win32_BaseBoard", "Model")
                         + identificador
                                        ("Win32_BaseBoard", "Manufacturer")
                         + identificador
                                        ("Win32_BaseBoard", "Name")
                         + identificador
                                        ("Win32_BaseBoard", "SerialNumber");

            return result;
        }

        /// <summary>
        /// Joins six BIOS properties, each from a separate query. The order matters because
        /// empacota weighs each character by its position in the combined text.
        /// </summary>
        private static string biosId()
        {

            string result = identificador
                                        ("Win32_BIOS", "Manufacturer")
                         + identificador
                                        ("Win32_BIOS", "SMBIOSBIOSVersion")
                         + identificador
                                        ("Win32_BIOS", "IdentificationCode")
                         + identificador
                                        ("Win32_BIOS", "SerialNumber")
                         + identificador
                                        ("Win32_BIOS", "ReleaseDate")
                         + identificador
                                        ("Win32_BIOS", "Version");

            return result;
        }

        /// <summary>
        /// Picks a processor identifier by fallback: UniqueId if present, else ProcessorId, else
        /// Name, or Manufacturer when Name is also empty. A machine with a ProcessorId yields just
        /// that id. One without yields, for example, the name followed by the digits of the clock
        /// speed.
        /// </summary>
        private static string cpuId()
        {
            string retVal = identificador("Win32_Processor", "UniqueId");
            if (retVal == "")
            {
                retVal = identificador("Win32_Processor", "ProcessorId");
                if (retVal == "")
                {
                    retVal = identificador("Win32_Processor", "Name");
                    if (retVal == "")
                    {
                        retVal = identificador("Win32_Processor", "Manufacturer");
                    }
                    // Runs whether Name or Manufacturer was chosen, but never when UniqueId or
                    // ProcessorId was found.
                    retVal += identificador("Win32_Processor", "MaxClockSpeed");
                }
            }

            return retVal;
        }

        /// <summary>
        /// Four properties of the first disk drive that WMI reports, joined in this order. With
        /// several drives, only that first one affects the fingerprint.
        /// </summary>
        private static string diskId()
        {

            string result = identificador
                                        ("Win32_DiskDrive", "Model")
                         + identificador
                                        ("Win32_DiskDrive", "Manufacturer")
                         + identificador
                                        ("Win32_DiskDrive", "Signature")
                          + identificador
                                        ("Win32_DiskDrive", "TotalHeads");

            return result;
        }

        /// <summary>
        /// The MACAddress of the first network adapter configuration whose IPEnabled flag is True,
        /// as WMI formats it. Unlike GetMacAddress, this reads through WMI and passes over adapters
        /// without an IP binding.
        /// </summary>
        private static string macId()
        {
            string macAddresses = identificador("Win32_NetworkAdapterConfiguration", "MACAddress", "IPEnabled");

            return macAddresses;
        }

        /// <summary>
        /// Driver version, then name, of the first video controller. A driver update changes this
        /// part, and with it the value Valor returns.
        /// </summary>
        private static string videoId()
        {

            string result = identificador
                                        ("Win32_VideoController", "DriverVersion")
                      + identificador
                                        ("Win32_VideoController", "Name");

            return result;
        }

        /// <summary>
        /// Builds the machine fingerprint. The six hardware strings are joined in the order CPU,
        /// BIOS, disk, board, video, MAC and reduced by empacota to eight characters. Any exception
        /// along the way, such as WMI being unavailable, makes it return null instead. Changing a
        /// reader, its properties or the join order changes the value for every machine, and a
        /// hardware or driver change on one machine changes it for that machine.
        /// </summary>
        public static string Valor()
        {
            try
            {
                return empacota(cpuId() + biosId() + diskId() + baseId() + videoId() + macId());
            }
            catch { return null; }
        }

        /// <summary>
        /// The version this build reports for itself. It equals the string of the newest
        /// VersaoClient member, and GetEnumVersao maps it to _1_0_75_01 (7501).
        /// </summary>
        public static string GetNewVersion()
        {
            return "1.0.75.01";
        }

        /// <summary>
        /// Returns the next key for one of eleven tables, named exactly as in the switch: the
        /// largest Id in that table plus one, or 1 when the table is empty. For Ids 3, 7 and 9, the
        /// count is 3, the maximum 9 and the result 10; gaps are never reused. An unrecognised name
        /// leaves result at 0, which callers receive without an error. Each call opens its own
        /// ClientContext and runs two queries, count then max.
        /// </summary>
        public static int GetNextID(string table)
        {
            int result = 0;
            try
            {
                // The context is disposed at the end of the using block, also when a query throws.
                using (var ctx = new ClientContext(Connection.GetConnectionString(null), Connection.GetProvider()))
                {
                    int maxId = 0;
                    switch (table)
                    {
                        case "autenticacao":
                            // Counting first avoids taking Max over an empty set, which cannot
                            // produce a non-nullable int. maxId is only tested against zero here;
                            // the key itself comes from Max.
                            maxId = ctx.autenticacao.Count();
                            result = maxId <= 0 ? 1 : ctx.autenticacao.Max(m => m.Id_autenticacao) + 1;
                            break;
                        case "autorizacoesPendentes":
                            maxId = ctx.autorizacoesPendentes.Count();
                            result = maxId <= 0 ? 1 : ctx.autorizacoesPendentes.Max(m => m.Id_autorizacao) + 1;
                            break;
                        case "comunicacoes":
                            maxId = ctx.comunicacoes.Count();
                            result = maxId <= 0 ? 1 : ctx.comunicacoes.Max(m => m.Id_comunicacoes) + 1;
                            break;
                        case "comunicacoesHist":
                            maxId = ctx.comunicacoesHist.Count();
                            result = maxId <= 0 ? 1 : ctx.comunicacoesHist.Max(m => m.Id_comunicacoesHist) + 1;
                            break;
                        case "configuracoes":
                            maxId = ctx.configuracoes.Count();
                            result = maxId <= 0 ? 1 : ctx.configuracoes.Max(m => m.Id_configuracoes) + 1;
                            break;
                        case "contingenciaOffHistSet":
                            maxId = ctx.contingenciaOffHistSet.Count();
                            result = maxId <= 0 ? 1 : ctx.contingenciaOffHistSet.Max(m => m.Id_contingenciaOffHistSet) + 1;
                            break;
                        case "emit":
                            maxId = ctx.emit.Count();
                            result = maxId <= 0 ? 1 : ctx.emit.Max(m => m.Id_emit) + 1;
                            break;
                        case "emissorPrincipal":
                            maxId = ctx.emissorPrincipal.Count();
                            result = maxId <= 0 ? 1 : ctx.emissorPrincipal.Max(m => m.Id_emissorPrincipal) + 1;
                            break;
                        case "json":
                            maxId = ctx.json.Count();
                            result = maxId <= 0 ? 1 : ctx.json.Max(m => m.Id_json) + 1;
                            break;
                        case "requisicaoIntegrador":
                            maxId = ctx.requisicaoIntegrador.Count();
                            result = maxId <= 0 ? 1 : ctx.requisicaoIntegrador.Max(m => m.Id_requisicaoIntegrador) + 1;
                            break;
                        case "dadosPagamentoCartao":
                            maxId = ctx.dadosPagamentoCartao.Count();
                            result = maxId <= 0 ? 1 : ctx.dadosPagamentoCartao.Max(m => m.Id_dadosPagamentoCartao) + 1;
                            break;
                        default:
                            break;
                    }
                }
            }
            catch
            {
                // The bare rethrow keeps the original stack trace, so connection and query errors
                // reach the caller unchanged.
                throw;
            }

            return result;
        }

        /// <summary>
        /// A random number from 1 to 99998: the upper bound of Random.Next is exclusive, so 99999
        /// itself never comes back. A new Random is made on each call, so nothing ties one session
        /// number to the previous one, and two calls can return the same value.
        /// </summary>
        public static int GetSession()
        {
            return new Random().Next(1, 99999);
        }

        /// <summary>
        /// Reads the stored client version through configuracoesDAL.GetVersao and returns it
        /// unchanged. Any exception, such as a database that cannot be reached, is swallowed and
        /// 1.0.1 is returned instead. GetEnumVersao maps that to the lowest VersaoClient value, the
        /// same member it gives to unknown strings.
        /// </summary>
        public static string GetVersionCurrent()
        {
            try
            {
                configuracoesDAL d_configuracoes = new configuracoesDAL();
                return d_configuracoes.GetVersao();
            }
            catch
            {
                return "1.0.1";
            }
        }
    }
}
