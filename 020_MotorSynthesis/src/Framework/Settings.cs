using Unico.Framework;

namespace MotorSynthesis.Framework
{
    /// <summary>
    /// Thin static wrapper over WinRegister, so registry access from this assembly goes through one
    /// place.
    /// </summary>
    public class Settings
    {
        /// <summary>
        /// Método responsável por resgatar um valor do registro da máquina.
        /// </summary>
        /// <param name="local">Posição no registro.</param>
        /// <param name="key">Chave que será consultada no registro.</param>
        /// <param name="registry">Caminho da chave.</param>
        /// <param name="folder">O nome da pasta.</param>
        /// <param name="decrypt">Se true o valor lido é descriptografado, se false nada acontece.</param>
        public static string Read(WinRegister.WinRegLocationEnum local, string key, string registry, string folder, bool decrypt = false)
        {
            // Argument order differs from Write: here key comes before registry, while Write
            // passes registry before key.
            return WinRegister.Read(local, key, registry, folder, decrypt);
        }

        /// <summary>
        /// Método responsável por gravar um valor para a chave no registro.
        /// </summary>
        /// <param name="key">Chave que será gravada no registro, caso não exista será criada.</param>
        /// <param name="value">Valor que será gravado na chave do registro.</param>
        /// <param name="appName">Nome do app de origem, será utilizado como diretório no registro.</param>
        /// <param name="registry">Registro da máquina a que o app termina.</param>        
        /// <param name="decript">Se true, define se o valor gravado na chave será criptografado.</param>
        public static void Write(string key, string value, string appName, string registry = "", bool decript = false)
        {
            // Writes always go to the current user hive; there is no overload that takes another
            // location.
            WinRegister.Write(WinRegister.WinRegLocationEnum.CurrentUser, registry, key, value, appName, decript);
        }

        /// <summary>
        /// Método responsável por deletar uma chave/valor do diretório no registro.
        /// </summary>
        /// <param name="key">Nome da chave à ser removida.</param>
        /// <param name="registry">Registro da máquina a que o app termina.</param>
        /// <param name="appName">Nome do app de origem, será utilizado como nome da pasta a ser deletada do registro.</param>
        public static void Delete(string key, string appName, string registry = "")
        {
            // Deletes also target only the current user hive, matching Write, so a value read from
            // another location through Read cannot be removed here.
            WinRegister.DeleteValue(WinRegister.WinRegLocationEnum.CurrentUser, key, registry, appName);
        }
    }
}
