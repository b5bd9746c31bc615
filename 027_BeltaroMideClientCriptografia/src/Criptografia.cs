/*
 * Encrypts and decrypts strings with Rijndael in CBC mode and builds an 8-character hardware
 * fingerprint. The key comes from PBKDF2 (Rfc2898DeriveBytes) over sPasswordHash, salted with the
 * salt field, with sParse as the IV. When carregarValores is true, Encrypt and Decrypt first
 * reload these three instance fields from the numbered key table and the stored configuration.
 * Otherwise they use whatever the fields already hold, so both sides must share the same values.
 * Code separately reads WMI hardware properties through identificador, joins them and reduces them
 * to digits with pack.
 */
using Beltaro.Mid_e.Client.BLL;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.MID6601.BO.Classes;
using System;
using System.Collections.Generic;
using System.IO;
using System.Management; 
using System.Security.Cryptography;
using System.Text;

namespace Beltaro.Mid_e.Client.Criptografia
{
    public class Criptografia
    {

        /// <summary>
        /// Maps indexes 1 to 10 to salt strings; it stays empty until CarregaChaves runs.
        /// </summary>
        Dictionary<Int32, String> chaves = new Dictionary<Int32, String>();

        /// <summary>
        /// These public fields are the password, salt and IV; every loading call overwrites them,
        /// and calls on one instance share them.
        /// </summary>
        public String sPasswordHash = "senhaHash13123123";
        public String sBeltaroSistemas = "BeltaroXXXHash1312313";
        public String sParse = "BeltaroXXXHash5241421";        
        
        private void CarregaChaves()
        {
            // The guard makes repeated calls harmless, since Dictionary.Add would throw on a key
            // that already exists.
            if (chaves.Count.Equals(0))
            {
                chaves.Add(1, "CHAVE01_PLACEHOLDER_SALT");
                chaves.Add(2, "CHAVE02_PLACEHOLDER_SALT");
                chaves.Add(3, "CHAVE03_PLACEHOLDER_SALT");
                chaves.Add(4, "CHAVE04_PLACEHOLDER_SALT");
                chaves.Add(5, "CHAVE05_PLACEHOLDER_SALT");
                chaves.Add(6, "CHAVE06_PLACEHOLDER_SALT");
                chaves.Add(7, "CHAVE07_PLACEHOLDER_SALT");
                chaves.Add(8, "CHAVE08_PLACEHOLDER_SALT");
                chaves.Add(9, "CHAVE09_PLACEHOLDER_SALT");
                chaves.Add(10, "CHAVE10_PLACEHOLDER_SALT");
            }
        }

        /// <summary>
        /// Returns empty for an unknown index or before CarregaChaves has run, so the callers'
        /// Substring(0, 16) then throws ArgumentOutOfRangeException.
        /// </summary>
        public String BuscaChave(Int32 indice)
        {
            if (chaves.ContainsKey(indice))
                return chaves[indice];
            else
                return String.Empty;
        }

        public String Encrypt(String plainText, Int32 indiceChave, Boolean carregarValores = true)
        {
            Byte[] toEncryptArray;
            configuracoes BeltaroMidConfiguracoesDTO;

            try
            {
                if (carregarValores)
                {
                    CarregaChaves();
                    // The salt is the first 16 characters of the chosen table entry, so each entry
                    // needs at least 16 characters.
                    sBeltaroSistemas = BuscaChave(indiceChave).Substring(0, 16);
                    BeltaroMidConfiguracoesDTO = (new configuracoesBLL()).GetConfiguracoesDTO();
                    sPasswordHash = Beltaro.MID6601.BO.Classes.Criptografia.Descriptografa(BeltaroMidConfiguracoesDTO.CodigoAtivacao);
                    // With no ChavePublica, sParse keeps its previous value; otherwise its first
                    // 16 characters become the IV.
                    if (!String.IsNullOrEmpty(BeltaroMidConfiguracoesDTO.ChavePublica))
                        sParse = BeltaroMidConfiguracoesDTO.ChavePublica.Substring(0, 16);
                }

                toEncryptArray = UTF8Encoding.UTF8.GetBytes(plainText);

                // PBKDF2 with the class defaults (HMAC-SHA1, 1000 iterations); the salt must be at
                // least 8 bytes.
                Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(sPasswordHash, UTF8Encoding.ASCII.GetBytes(sBeltaroSistemas)); RijndaelManaged rm = new RijndaelManaged { Mode = CipherMode.CBC, Padding = PaddingMode.Zeros };

                using (RijndaelManaged tdes = rm)
                {
                    // GetBytes(32) gives a 256-bit key; the 16 ASCII IV bytes match Rijndael's
                    // default 128-bit block.
                    ICryptoTransform cTransform = tdes.CreateEncryptor(key.GetBytes(32), UTF8Encoding.ASCII.GetBytes(sParse));
                    using (MemoryStream msEncrypt = new MemoryStream())
                    {
                        using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, cTransform, CryptoStreamMode.Write))
                        {
                            csEncrypt.Write(toEncryptArray, 0, toEncryptArray.Length);
                            // Zero padding fills the last block, so 5 input bytes become 16 cipher
                            // bytes and 24 Base64 characters.
                            csEncrypt.FlushFinalBlock();
                            // The bytes are read from the memory stream after the final block is
                            // flushed, so the padded block is included.
                            toEncryptArray = msEncrypt.ToArray();
                            csEncrypt.Close();
                        }
                        msEncrypt.Close();
                    }
                }
                String resultado = "";
                resultado = Convert.ToBase64String(toEncryptArray);

                return resultado;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public String Decrypt(String encryptedText, Int32 indiceChave, Boolean carregarValores = true)
        {
            Byte[] toEncryptArray;
            configuracoes BeltaroMidConfiguracoesDTO;
            try
            {
                if (carregarValores)
                {
                    CarregaChaves();
                    sBeltaroSistemas = BuscaChave(indiceChave).Substring(0, 16);
                    BeltaroMidConfiguracoesDTO = (new configuracoesBLL()).GetConfiguracoesDTO();
                    sPasswordHash = Beltaro.MID6601.BO.Classes.Criptografia.Descriptografa(BeltaroMidConfiguracoesDTO.CodigoAtivacao);
                    if (!String.IsNullOrEmpty(BeltaroMidConfiguracoesDTO.ChavePublica))
                        sParse = BeltaroMidConfiguracoesDTO.ChavePublica.Substring(0, 16);
                }

                toEncryptArray = Convert.FromBase64String(encryptedText);
                // No padding is removed on decrypt, so the zeros added by Encrypt come back as
                // trailing NUL bytes.
                Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(sPasswordHash, UTF8Encoding.ASCII.GetBytes(sBeltaroSistemas)); RijndaelManaged rm = new RijndaelManaged { Mode = CipherMode.CBC, Padding = PaddingMode.None };

                using (RijndaelManaged tdes = rm)
                {
                    ICryptoTransform cTransform = tdes.CreateDecryptor(key.GetBytes(32), UTF8Encoding.ASCII.GetBytes(sParse));
                    // Without padding removal the plaintext is exactly as long as the ciphertext,
                    // so this buffer is big enough.
                    Byte[] resultArray = new Byte[toEncryptArray.Length];

                    MemoryStream ms = new MemoryStream(toEncryptArray);
                    CryptoStream cs = new CryptoStream(ms, cTransform, CryptoStreamMode.Read);
                    // A single Read call fills the buffer, and readBytes limits the decoding to
                    // what was actually read.
                    int readBytes = cs.Read(resultArray, 0, resultArray.Length);
                    ms.Close();
                    cs.Close();

                    // Trimming removes the zero padding, and with it any NUL characters that
                    // genuinely ended the original text.
                    return UTF8Encoding.UTF8.GetString(resultArray, 0, readBytes).TrimEnd("\0".ToCharArray());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public String Code()
        {
            try
            {
                String cpuId = "";
                String biosId = "";
                String diskId = "";
                String baseId = "";
                String videoId = "";
                cpuId = this.cpuId();
                biosId = this.biosId();
                diskId = this.diskId();
                baseId = this.baseId();
                videoId = this.videoId();
                // The pipes keep each source's part apart before pack reduces the whole string to
                // one number.
                String idRaw = cpuId + "|" + biosId + "|" +
                               diskId + "|" + baseId + "|" +
                               videoId;
                String idPacked = pack(idRaw);
                return idPacked;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the first instance's wmiProperty whose wmiMustBeTrue property prints as "True",
        /// or empty if none qualifies.
        /// </summary>
        private String identificador(String wmiClass, String wmiProperty,
                                     String wmiMustBeTrue)
        {
            String result = "";
            System.Management.ManagementClass mc =
            new System.Management.ManagementClass(wmiClass);
            System.Management.ManagementObjectCollection moc =
            mc.GetInstances();
            foreach (System.Management.ManagementObject mo in moc)
            {
                if (mo[wmiMustBeTrue].ToString() == "True")
                {
                    //Only get the first one
                    if (result == "")
                    {
                        try
                        {
                            // A null property makes ToString throw; the empty catch skips that
                            // instance and tries the next one.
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
        /// The same lookup with no filter: the first instance that has a readable value wins.
        /// </summary>
        private String identificador(String wmiClass, String wmiProperty)
        {
            String result = "";
            System.Management.ManagementClass mc =
            new System.Management.ManagementClass(wmiClass);
            System.Management.ManagementObjectCollection moc =
            mc.GetInstances();
            foreach (System.Management.ManagementObject mo in moc)
            {
                //Only get the first one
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


        private String cpuId()
        {
            //Uses first CPU identifier available in order of preference
            //Don't get all identifiers, as it is very time consuming
            String retVal = identificador("Win32_Processor", "UniqueId");
            // Clock speed is appended only when both UniqueId and ProcessorId are empty, so it
            // changes the result only in the Name or Manufacturer case.
            if (retVal == "") //If no UniqueID, use ProcessorID
            {
                retVal = identificador("Win32_Processor", "ProcessorId");
                if (retVal == "") //If no ProcessorId, use Name
                {
                    retVal = identificador("Win32_Processor", "Name");
                    if (retVal == "") //If no Name, use Manufacturer
                    {
                        retVal = identificador("Win32_Processor", "Manufacturer");
                    }
                    //Add clock speed for extra security
                    retVal += identificador("Win32_Processor", "MaxClockSpeed");
                }
            }
            return retVal;
        }

        private String biosId()
        {
            // Values are joined without separators; a missing property adds an empty string.
            return identificador("Win32_BIOS", "Manufacturer")
            + identificador("Win32_BIOS", "SMBIOSBIOSVersion")
            + identificador("Win32_BIOS", "IdentificationCode")
            + identificador("Win32_BIOS", "SerialNumber")
            + identificador("Win32_BIOS", "ReleaseDate")
            + identificador("Win32_BIOS", "Version");
        }

        private String diskId()
        {
            return identificador("Win32_DiskDrive", "Model")
            + identificador("Win32_DiskDrive", "Manufacturer")
            + identificador("Win32_DiskDrive", "Signature")
            + identificador("Win32_DiskDrive", "TotalHeads");
        }

        private String baseId()
        {
            return identificador("Win32_BaseBoard", "Model")
            + identificador("Win32_BaseBoard", "Manufacturer")
            + identificador("Win32_BaseBoard", "Name")
            + identificador("Win32_BaseBoard", "SerialNumber");
        }

        private String videoId()
        {
            return identificador("Win32_VideoController", "DriverVersion")
            + identificador("Win32_VideoController", "Name");
        }

        /// <summary>
        /// Returns the MAC address of the first adapter whose IPEnabled is true.
        /// </summary>
        private String macId()
        {
            return identificador("Win32_NetworkAdapterConfiguration",
                                 "MACAddress", "IPEnabled");
        }

        private String pack(String text)
        {
            //Occurrences of RB
            int iRbCnt = 0;
            //The value of the printable chars
            int iCrc = 0;
            //The returning string length
            int iLen = 8;
            String sRet = "";
            Int32 i = 0;

            Char key;

            //Do the math
            String str = text;

            // Sums each character code times its 1-based position, so "AB" gives 65*1 + 66*2 =
            // 197.
            while (i < str.Length)
            {
                key = (char)str[i];
                iRbCnt++;
                iCrc += ((key) * (iRbCnt));
                i++;
            }

            // Appending eight zeros guarantees Substring(0, 8) never runs short: 197 becomes
            // "19700000". In an unchecked context a long input can wrap the sum to a negative
            // value, which starts with "-".
            sRet = iCrc.ToString() + "00000000";
            return sRet.Substring(0, iLen);
        }
    }
}
