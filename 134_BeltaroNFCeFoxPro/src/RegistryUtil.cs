/*
 * Reads and writes per-user registry settings under two sibling keys, PriviNia and PriviNia-e. The
 * presence of a "Código da loja" value under PriviNia-e decides which key is used. Every key
 * access goes through CreateSubKey, so reading can create empty keys.
 */
using Microsoft.Win32;

namespace Beltaro.NFCe.FoxPro
{
    public class RegistryUtil
    {
        public static string RetornaPathPos()
        {
            string path;
            using (var subKey = Registry.CurrentUser.CreateSubKey("Software\\Beltaro Sistemas\\PriviNia"))
            {
                // CreateSubKey opens the key or creates it if absent. A missing value becomes an
                // empty string, which triggers the fallback to PriviNia-e.
                path = (string)subKey.GetValue("Default directory") ?? "";
            }
            if (string.IsNullOrEmpty(path))
            {
                using (var subKey = Registry.CurrentUser.CreateSubKey(@"Software\Beltaro Sistemas\PriviNia-e"))
                {
                    path = (string)subKey.GetValue("Default directory") ?? "";
                }
            }
            // If neither key has a directory, the result is just "\servicepack\modules\PDF.exe".
            path = path + "\\servicepack\\modules\\PDF.exe";
            return path;
        }

        public static string RetornaValorRegistry(string chave, RegistryKey subKey = null)
        {
            string regKeyApp = @"HKEY_CURRENT_USER\Software\Beltaro Sistemas\PriviNia-e";
            // A RegistryKey's string form is its full name, such as a hive-rooted path. That lets
            // Registry.GetValue address the marker under the supplied key instead of
            // HKEY_CURRENT_USER.
            string regKeyEmbarcado = @"" + $"{subKey}" + "\\Software\\Beltaro Sistemas\\PriviNia-e";

            // Without the marker, the value is read from PriviNia. Otherwise it is read from
            // PriviNia-e.
            if (Registry.GetValue(subKey == null ? regKeyApp : regKeyEmbarcado, "Código da loja", null) == null)
            {
                using (var Key = subKey == null ? Registry.CurrentUser.CreateSubKey(@"Software\Beltaro Sistemas\PriviNia") : subKey.CreateSubKey(@"Software\Beltaro Sistemas\PriviNia"))
                {
                    return (string)Key?.GetValue(chave) ?? "";
                }
            }
            else
            {
                using (var Key = subKey == null ? Registry.CurrentUser.CreateSubKey(@"Software\Beltaro Sistemas\PriviNia-e") : subKey.CreateSubKey(@"Software\Beltaro Sistemas\PriviNia-e"))
                {
                    return (string)Key?.GetValue(chave) ?? "";
                }
            }
        }

        public static void GravaValorRegistry(string chave, string valor, RegistryKey subKey = null)
        {
            string regKeyApp = @"HKEY_CURRENT_USER\Software\Beltaro Sistemas\PriviNia-e";
            string regKeyEmbarcado = @"" + $"{subKey}" + "\\Software\\Beltaro Sistemas\\PriviNia-e";
            if (chave == null) return;
            if (valor == null) return;

            // Without the marker, the value is written to PriviNia and then also to PriviNia-e
            // below. With the marker, only PriviNia-e is written.
            if (Registry.GetValue(subKey == null ? regKeyApp : regKeyEmbarcado, "Código da loja", null) == null)
            {
                using (var Key = subKey == null ? Registry.CurrentUser.CreateSubKey(@"Software\Beltaro Sistemas\PriviNia") : subKey.CreateSubKey(@"Software\Beltaro Sistemas\PriviNia"))
                {
                    if (Key == null) return;
                    Key.SetValue(chave, valor);
                }
            }

            using (var Key = subKey == null ? Registry.CurrentUser.CreateSubKey(@"Software\Beltaro Sistemas\PriviNia-e") : subKey.CreateSubKey(@"Software\Beltaro Sistemas\PriviNia-e"))
            {
                if (Key == null) return;
                Key.SetValue(chave, valor);
            }
        }
    }
}
