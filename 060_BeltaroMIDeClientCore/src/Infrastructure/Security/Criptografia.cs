/*
 * Encrypts and decrypts strings with AES-256 in CBC mode, and builds an eight-character code from
 * hardware identifiers. With carregarValores true, Encrypt and Decrypt first fill three fields:
 * the salt from the indexed built-in key, the password from the decrypted activation code, and the
 * IV from the stored public key when present. These public fields persist on the instance, so a
 * call with carregarValores false reuses whatever the last load or the caller set. Encrypt pads
 * with zeros and Decrypt strips trailing zero characters, so the two only work as a pair.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Tools.Management.OS;

namespace Beltaro.MIDe.Client.Core.Infrastructure.Security
{
    public class Criptografia
    {
        private readonly ClientCoreDBContext _db;
        private configuracoesBLL _configuracoesBLL;
        /// <summary>
        /// Filled once by CarregaChaves with indices 1 to 10. Until then BuscaChave finds nothing.
        /// </summary>
        private Dictionary<int, string> chaves = new Dictionary<int, string>();
        public string sBeltaroSistemas = "<salt-placeholder>";
        public string sParse = "<iv-placeholder>";
        public string sPasswordHash = "<senha-placeholder>";
        public Criptografia(ClientCoreDBContext db)
        {
            _db = db;
            _configuracoesBLL = new configuracoesBLL(_db);
        }

        private void CarregaChaves()
        {
            if (chaves.Count.Equals(0))
            {
                chaves.Add(1, "<chave-01-placeholder>");
                chaves.Add(2, "<chave-02-placeholder>");
                chaves.Add(3, "<chave-03-placeholder>");
                chaves.Add(4, "<chave-04-placeholder>");
                chaves.Add(5, "<chave-05-placeholder>");
                chaves.Add(6, "<chave-06-placeholder>");
                chaves.Add(7, "<chave-07-placeholder>");
                chaves.Add(8, "<chave-08-placeholder>");
                chaves.Add(9, "<chave-09-placeholder>");
                chaves.Add(10, "<chave-10-placeholder>");
            }
        }
        /// <summary>
        /// Weights each character code by its 1-based position, sums them, appends eight zeros and
        /// keeps the first eight characters. For example, "AB" gives 65*1 + 66*2 = 197, so
        /// "19700000000" becomes "19700000".
        /// </summary>
        private string pack(string text)
        {
            int textLength = 8;

            int sum = 0;
            int counter = 0;

            foreach (char t in text)
            {
                counter++;
                sum += (t * counter);
            }

            string hash = sum + "00000000";

            return hash.Substring(0, textLength);
        }

        /// <summary>
        /// Returns an empty string for an index outside 1 to 10, or before the keys are loaded.
        /// </summary>
        public string BuscaChave(int indice)
        {
            if (chaves.ContainsKey(indice))
            {
                return chaves[indice];
            }
            return string.Empty;
        }

        public string Code()
        {
            try
            {
                // The identifiers are joined with pipes, so the packed code depends on every
                // identifier and on their order.
                var code = OSManagement.Instance.GetCPUIdentifier() + "|"
                    + OSManagement.Instance.GetBIOSId() + "|"
                    + OSManagement.Instance.GetDiskIdentifier() + "|"
                    + OSManagement.Instance.GetBoardId() + "|"
                    + OSManagement.Instance.GetVideoAdapterId();

                var res = pack(code);
                return res;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public string Decrypt(string encryptedText, int indiceChave, bool carregarValores = true)
        {
            try
            {
                if (carregarValores)
                {
                    CarregaChaves();
                    // An unknown index gives an empty string and Substring then throws
                    // ArgumentOutOfRangeException to the caller. Keys shorter than 16 characters
                    // fail the same way.
                    sBeltaroSistemas = BuscaChave(indiceChave).Substring(0, 16);

                    var configuracaoAtivacao = _configuracoesBLL.GetConfiguracoesDTO();

                    sPasswordHash = Beltaro.MID6601.BO.Classes.Criptografia.Descriptografa(configuracaoAtivacao.CodigoAtivacao);
                    if (!string.IsNullOrEmpty(configuracaoAtivacao.ChavePublica))
                    {
                        // Without a public key the IV keeps its previous value. The IV must come
                        // to exactly 16 ASCII bytes, the AES block size.
                        sParse = configuracaoAtivacao.ChavePublica.Substring(0, 16);
                    }
                }

                byte[] cipherTextBytes = Convert.FromBase64String(encryptedText);

                // Rfc2898DeriveBytes is PBKDF2, here drawing 32 bytes for a 256-bit key from the
                // password and the ASCII salt.
                byte[] keyBytes =
                    new Rfc2898DeriveBytes(sPasswordHash, Encoding.ASCII.GetBytes(sBeltaroSistemas)).GetBytes(
                    256 / 8);
                // No padding is removed here, so the input must be a multiple of 16 bytes, and
                // Encrypt's zero bytes come back as trailing characters.
                var symmetricKey = new RijndaelManaged()
                {
                    Mode = CipherMode.CBC,
                    Padding = PaddingMode.None
                };

                var decryptor = symmetricKey.CreateDecryptor(keyBytes, Encoding.ASCII.GetBytes(sParse));

                using (var memoryStream = new MemoryStream(cipherTextBytes))
                {
                    using (var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                    {
                        byte[] plainTextBytes = new byte[cipherTextBytes.Length];
                        int decryptedByteCount = 0;
                        int lidos;
                        // Reads until the buffer is full or the stream ends, since a single Read
                        // may return fewer bytes than requested.
                        while (decryptedByteCount < plainTextBytes.Length && (lidos = cryptoStream.Read(plainTextBytes, decryptedByteCount, plainTextBytes.Length - decryptedByteCount)) > 0)
                        {
                            decryptedByteCount += lidos;
                        }
                        // Trimming trailing NUL characters undoes the zero padding. Text that
                        // itself ended in NUL characters loses them too.
                        return Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount).TrimEnd("\0".ToCharArray());
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public string Encrypt(string plainText, int indiceChave, bool carregarValores = true)
        {
            try
            {
                if (carregarValores)
                {
                    CarregaChaves();
                    sBeltaroSistemas = BuscaChave(indiceChave).Substring(0, 16);


                    var configuracaoAtivacao = _configuracoesBLL.GetConfiguracoesDTO();

                    sPasswordHash = Beltaro.MID6601.BO.Classes.Criptografia.Descriptografa(configuracaoAtivacao.CodigoAtivacao);

                    if (!string.IsNullOrEmpty(configuracaoAtivacao.ChavePublica))
                    {
                        sParse = configuracaoAtivacao.ChavePublica.Substring(0, 16);
                    }

                }

                byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);
                byte[] keyBytes = new Rfc2898DeriveBytes(sPasswordHash,
                                                         Encoding.ASCII.GetBytes(sBeltaroSistemas)).GetBytes(256 / 8);

                // Zero padding extends the UTF-8 bytes to the next multiple of 16. For example, 5
                // bytes become one 16-byte block, which is 24 Base64 characters. Input already a
                // multiple of 16 gets no extra block.
                var symmetricKey = new RijndaelManaged()
                {
                    Mode = CipherMode.CBC,
                    Padding = PaddingMode.Zeros
                };

                var encryptor = symmetricKey.CreateEncryptor(keyBytes, Encoding.ASCII.GetBytes(sParse));
                byte[] cipherTextBytes;

                using (var memoryStream = new MemoryStream())
                {
                    using (var cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                    {
                        cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
                        // The final block must be flushed before ToArray, or the last block would
                        // be missing from the output.
                        cryptoStream.FlushFinalBlock();
                        cipherTextBytes = memoryStream.ToArray();
                        var criptografia = "";
                        criptografia = Convert.ToBase64String(cipherTextBytes);
                        return criptografia;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }

    public class EntradaCriptografada
    {
        public int indice { get; set; }
        public string texto { get; set; }
    }
}
