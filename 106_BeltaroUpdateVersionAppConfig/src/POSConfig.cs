/*
 * Stores the POS program's fiscal configuration as one file, PAF-ECF.bin, inside a Config
 * subfolder of a Beltaro OmniPOS folder at the drive root. The two path properties are overridden
 * to insert that Config folder. GetPropertiesNotValid checks settings marked for validation.
 * SaveAppWebConfig writes the BIN setting's text as the whole file.
 */
using Beltaro.UpdateVersion.BV.WebApi;
using Beltaro.UpdateVersion.Tools;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Beltaro.UpdateVersion.AppConfig
{
    public class POSConfig : WebConfig
    {
        #region PROPRIEDADES PÚBLICAS
        /// <summary>
        /// For D:\Beltaro OmniPOS this gives D:\Beltaro OmniPOS\Config; it gives an empty string
        /// while PathApplication is null.
        /// </summary>
        public override string PathWebConfig
        {
            get
            {
                if (PathApplication != null)
                    return string.Format("{0}\\Config", PathApplication);
                else
                    return "";
            }
        }
        /// <summary>
        /// Example: D:\Beltaro OmniPOS\Config\PAF-ECF.bin. The result is empty if either part is
        /// null.
        /// </summary>
        public override string PathFileWebConfig
        {
            get
            {
                if ((PathApplication != null) && (FileNameWebConfig != null))
                    return string.Format("{0}\\Config\\{1}", PathApplication, FileNameWebConfig);
                else
                    return "";
            }
        }
        #endregion

        #region MÉTODOS PÚBLICOS
        public POSConfig()
        {
            // Placed at the drive root of this program's location, e.g. D:\Apps\Update gives
            // D:\Beltaro OmniPOS.
            PathApplication = string.Format("{0}\\Beltaro OmniPOS", Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location).Split('\\').First());
            FileNameWebConfig = "PAF-ECF.bin";
            NomeTecnico = UpdateVersionEnum.NomeTecnico.EXE_BELTARO_OMNI_POS;
            // Only GetAppSettings runs here; this class has no GetAppWebConfig call.
            GetAppSettings();
        }
        /// <summary>
        /// With no settings loaded, the result is a single message string. Otherwise each blank
        /// setting marked VALIDAR is listed by title.
        /// </summary>
        public override List<string> GetPropertiesNotValid()
        {
            var result = new List<string>();

            if (ListAppSettings.Count() == 0)
            {
                result.Add("Não existem configurações cadastradas.");
            }
            else
            {
                foreach (var item in ListAppSettings.Where(qr => qr.VALIDAR == true))
                {
                    if (string.IsNullOrWhiteSpace(item.VALOR) || string.IsNullOrEmpty(item.VALOR))
                        if (item.TITULO == "BIN")
                        {
                            result.Add("IMPRESSORA_TIPO_FISCAL");
                            result.Add("IMPRESSORA_MODELO");
                        }
                        else
                            result.Add(item.TITULO);
                }
            }

            return result;
        }
        public override void SaveAppWebConfig(ConfigurationSaveMode saveMode, Boolean forceSaveAll)
        {
            // Nothing is written when the application folder is absent; the Config subfolder, by
            // contrast, is created on demand.
            if (Directory.Exists(PathApplication))
            {
                if (!Directory.Exists(PathWebConfig))
                {
                    Directory.CreateDirectory(PathWebConfig);
                }
                if (File.Exists(PathFileWebConfig))
                {
                    File.Delete(PathFileWebConfig);
                }
                // The file's whole content is the string form of the BIN setting; saveMode and
                // forceSaveAll are not used.
                File.WriteAllText(PathFileWebConfig, GetValueAppSettings("BIN").ToString());
            }

        }
        #endregion

        #region MÉTODOS PRIVADOS
        #endregion
    }
}
