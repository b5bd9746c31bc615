/*
 * Describes the OmniPOS services' exe.config, located in a folder beside the parent of this
 * program's folder. The constructor sets location, file name and application and runs both loading
 * calls. Equals compares incoming parameters with the loaded settings, decrypting password fields
 * when the incoming list turns encryption on. GetPropertiesNotValid lists blank settings marked
 * for validation.
 */
using Beltaro.UpdateVersion.BV.WebApi;
using Beltaro.UpdateVersion.SQLite;
using Beltaro.UpdateVersion.Tools;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Beltaro.UpdateVersion.AppConfig
{
    public class PosServicesConfig : WebConfig
    {
        #region PROPRIEDADES PÚBLICAS
        #endregion

        #region MÉTODOS PÚBLICOS
        public PosServicesConfig()
        {
            // Example: an updater in C:\A\Update gives C:\A\Beltaro OmniPOS Services.
            PathApplication = string.Format("{0}\\Beltaro OmniPOS Services", Directory.GetParent(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)).ToString());
            FileNameWebConfig = "Beltaro.OmniPOS.Services.exe.config";
            NomeTecnico = UpdateVersionEnum.NomeTecnico.EXE_BELTARO_OMNI_POS_SERVICE;
            GetAppSettings();
            GetAppWebConfig();
        }

        public override bool Equals(List<ParametrosValor> parametrosValor)
        {
            Boolean ret = true;

            // An empty list never matches.
            if (parametrosValor.Count() == 0)
                return false;

            // Find returns null when UX_POS_USAR_CRIPTOGRAFIA is absent, and encryption then
            // counts as off.
            var PosUsaCripto = Convert.ToBoolean(parametrosValor.Find(qr => qr.NomeParametro == "UX_POS_USAR_CRIPTOGRAFIA")?.ValorParametro);

            // Comparando em loop parâmetros do App Settings e Web Config
            foreach (var itemValue in parametrosValor)
            {
                // A parameter with no local setting ends the check with false.
                var item = GetParametroAppSettings(itemValue.NomeParametro);

                if (item == null)
                {
                    ret = false;
                    break;
                }

                // The reset keys must exist, but their values are skipped.
                if ((itemValue.NomeParametro == "UX_POS_RESET") || (itemValue.NomeParametro == "UX_POS_RESET_DATA"))
                    continue;

                // With encryption on, UX_POS_SENHA and UPLOAD_PASSWORD are compared as decrypted,
                // trimmed text, and this comparison is case-sensitive. All other fields use the
                // trimmed, upper-cased comparison below.
                if ((PosUsaCripto) && (itemValue.NomeParametro == "UX_POS_SENHA" || itemValue.NomeParametro == "UPLOAD_PASSWORD"))
                {
                    var ValorMus = UpdateVersionCryption.Decrypt(itemValue.ValorParametro.ToString()).Trim();
                    var ValorBD = UpdateVersionCryption.Decrypt(item.VALOR.ToString()).Trim();

                    if (ValorMus != ValorBD)
                    {
                        ret = false;
                        break;
                    }

                }
                else if (itemValue.ValorParametro.ToString().ToUpper().Trim() != item.VALOR.ToString().ToUpper().Trim())
                {
                    ret = false;
                    break;
                }
            }

            return ret;
        }
        public override List<string> GetPropertiesNotValid()
        {
            var result = new List<string>();

            if (ListAppSettings.Count() == 0)
            {
                result.Add("Não existem configurações cadastradas.");
            }
            else
            {
                // MASTER_TERMINAL is read once, before the loop, and decides how a blank
                // UPLOAD_TIMEOUT is reported.
                bool hMasterTerminal = GetValueAppSettings<bool>("MASTER_TERMINAL");

                foreach (var item in ListAppSettings.Where(qr => qr.VALIDAR == true))
                {
                    // On a terminal that is not the master, a blank UPLOAD_TIMEOUT is listed as
                    // UPLOAD_TIMEOUT_SLAVE. Otherwise the setting's own TITULO is listed.
                    if (string.IsNullOrWhiteSpace(item.VALOR) || string.IsNullOrEmpty(item.VALOR))
                        if (item.TITULO == "UPLOAD_TIMEOUT" && !hMasterTerminal)
                            result.Add("UPLOAD_TIMEOUT_SLAVE");
                        else
                            result.Add(item.TITULO);
                }
            }
            return result;
        }
        #endregion

        #region MÉTODOS PRIVADOS
        #endregion
    }
}
