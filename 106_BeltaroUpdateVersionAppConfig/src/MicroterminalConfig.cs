/*
 * Writes the microterminal's settings to Microterminal.cfg, an INI-style text file in a folder
 * beside the parent of this program's folder. The constructor sets folder, file name and
 * application, then loads settings. SaveAppWebConfig rebuilds the whole file from four settings
 * each time it runs.
 */
using Beltaro.UpdateVersion.BV.WebApi;
using Beltaro.UpdateVersion.Tools;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Text;

namespace Beltaro.UpdateVersion.AppConfig
{
    public class MicroterminalConfig : WebConfig
    {
        #region PROPRIEDADES PÚBLICAS
        #endregion

        #region MÉTODOS PÚBLICOS
        public MicroterminalConfig()
        {
            // Example: an updater in C:\A\Update gives C:\A\Beltaro OmniPOS Microterminal.
            PathApplication = string.Format("{0}\\Beltaro OmniPOS Microterminal", Directory.GetParent(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)).ToString());
            FileNameWebConfig = "Microterminal.cfg";
            NomeTecnico = UpdateVersionEnum.NomeTecnico.EXE_MICROTERMINAL;
            GetAppSettings();
        }

        public override void SaveAppWebConfig(ConfigurationSaveMode saveMode)
        {
            //Microterminal
            var fileMT = string.Format("{0}\\{1}", PathApplication, FileNameWebConfig);

            // The file is deleted first because AppendAllText below would otherwise add the new
            // text after the old contents.
            if (File.Exists(fileMT))
                File.Delete(fileMT);

            StringBuilder textMt = new StringBuilder();
            textMt.AppendLine("[Microterminal]");
            textMt.AppendLine(string.Format("Modelo={0}", GetValueAppSettings("UX_MICROTERMINAL_MODELO").ToString()));
            textMt.AppendLine(string.Format("Porta={0}", GetValueAppSettings("UX_MICROTERMINAL_PORTA").ToString()));
            textMt.AppendLine(string.Format("Qtde={0}", GetValueAppSettings("UX_MICROTERMINAL_QUANTIDADE").ToString()));
            // The [Terminais] section is written only when an IP is set. Otherwise the file ends
            // after the Qtde line.
            if (!string.IsNullOrEmpty(GetValueAppSettings("UX_MICROTERMINAL_IP").ToString()))
            {
                textMt.AppendLine("");
                textMt.AppendLine("[Terminais]");
                textMt.AppendLine(string.Format("IP={0}", GetValueAppSettings("UX_MICROTERMINAL_IP").ToString()));
            }
            File.AppendAllText(fileMT, textMt.ToString());
        }
        #endregion

        #region MÉTODOS PRIVADOS
        #endregion
    }
}
