using System;
using System.Linq;
using System.Reflection;

namespace Beltaro.NFCe.FoxPro
{
    public class SecurityTools
    {
        /// <summary>
        /// Retorna a lista de classes com strings Ofuscadas
        /// </summary>
        /// <returns></returns>
        static string[] Lista()
        {
            // Each entry is stored with every character shifted up by one code point; the loop
            // below shifts it back before use.
            string[] strings = {"MoTfdvsjuz/Dpnqbdu611", "MoTfdvsjuz/TusjohCvggfs", "TbwfCvggfs", "CvjmeCvggfs", "MpbeCvggfs" };
            int totvar = Enumerable.Count<string>(strings);
            // Each entry is rewritten in place, so the array this returns holds only the
            // shifted-back text. Callers use it by position: 0 and 1 are ProgIDs, 2 to 4 are
            // method names.
            for (int i = 0; i < totvar; i++) {
                char[] pdt = strings[i].ToCharArray();
                int totchr = Enumerable.Count<char>(pdt);
                strings[i] = "";
                for (int j = 0; j < totchr; j++) {
                    // Subtracts one from each character's code point. An empty entry stays empty.
                    strings[i] += ((char)(pdt[j] - 1)).ToString();
                }
            }
            // A new array is built on every call, so callers never share or alter each other's
            // copy.
            return strings;
        }

        /// <summary>
        /// Gera uma nova Hash em um Buffer crypto passado como referencia 
        /// </summary>
        /// <param name="buffer">Buffer de saida</param>
        /// <param name="md5FileHash">MD5 utilizado na Hash</param>
        static public string SaveBuffer(string buffer, string md5FileHash)
        {
            var lStrings = Lista();
            // GetTypeFromProgID returns null when the ProgID is not registered on the machine, and
            // CreateInstance then throws. Nothing here catches that, so the exception reaches the
            // caller.
            Type tLocalCrypto = Type.GetTypeFromProgID(lStrings[0]);
            Type tUIDCrypto = Type.GetTypeFromProgID(lStrings[1]);
            // The first component is created and then discarded. It is instantiated before the
            // second one on every path in this class.
            Activator.CreateInstance(tLocalCrypto);
            object oUIDCrypto = Activator.CreateInstance(tUIDCrypto);
            // Passes both arguments in this order to the method named by entry 2, and casts the
            // COM result to string.
            string result = (string)tUIDCrypto.InvokeMember(lStrings[2], BindingFlags.InvokeMethod, null, oUIDCrypto, new object[] { buffer, md5FileHash });
            return result;
        }

        /// <summary>
        /// Asks the component to produce a buffer through the method named by entry 3. An empty
        /// result comes back as string.Empty.
        /// </summary>
        static public string BuildBuffer()
        {
            var lStrings = Lista();
            Type tLocalCrypto = Type.GetTypeFromProgID(lStrings[0]);
            Type tUIDCrypto = Type.GetTypeFromProgID(lStrings[1]);
            Activator.CreateInstance(tLocalCrypto);
            object oUIDCrypto = Activator.CreateInstance(tUIDCrypto);
            string result = (string)tUIDCrypto.InvokeMember(lStrings[3], BindingFlags.InvokeMethod, null, oUIDCrypto, null);
            // Throws if the COM call returns null, because Length is read before any null check.
            if (result.Length > 0)
                return result;
            else
                return string.Empty;            
        }

        /// <summary>
        /// Carrega a Hash de um Buffer e desincrypta a informação. se fornecido um arquivo, 
        /// a Hash é gerada a partir dele e desincryptada com maior velocidade.
        /// </summary>
        /// <param name="buffer">Buffer de dados com o Hash a ser importada</param>
        /// <param name="parameter">Arquivo opcional, caso vazio, usa o buffer informado</param>
        static public string LoadBuffer(string buffer, string parameter)
        {
			var lStrings = Lista();
            string fileName = parameter;
            string key = buffer;
            string result = "";
            Type tLocalCrypto = Type.GetTypeFromProgID(lStrings[0]);
            Type tUIDCrypto = Type.GetTypeFromProgID(lStrings[1]);
            Activator.CreateInstance(tLocalCrypto);
            object oUIDCrypto = Activator.CreateInstance(tUIDCrypto);
            // A non-empty file name means the key comes from a fresh call to the entry 3 method,
            // and the buffer argument is ignored. Throws if parameter is null.
            if (fileName.Length > 0) {                                            
                result = (string)tUIDCrypto.InvokeMember(lStrings[3], BindingFlags.InvokeMethod, null, oUIDCrypto, null);                
                key = result;
            }
            // When the key ends up empty, nothing is decoded and the method returns "" (or the
            // empty entry 3 result).
            if (key.Length > 0) {                
                result = (string)tUIDCrypto.InvokeMember(lStrings[4], BindingFlags.InvokeMethod, null, oUIDCrypto, new object[] { key, fileName });                
            }
            return result;
        }
    }
}
