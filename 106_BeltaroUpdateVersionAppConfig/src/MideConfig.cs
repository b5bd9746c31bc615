/*
 * Describes the Fiscal Flow Client's settings, located two folder levels above this program's own.
 * The constructor sets location and application and runs both loading calls. Equals decides
 * whether an incoming parameter list matches the loaded settings. GetPropertiesNotValid reports
 * which settings marked for validation are blank.
 */
using Beltaro.UpdateVersion.BV.WebApi;
using Beltaro.UpdateVersion.Tools;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Beltaro.UpdateVersion.AppConfig
{
    public class MideConfig : WebConfig
    {
        #region PROPRIEDADES PÚBLICAS
        #endregion

        #region MÉTODOS PÚBLICOS
        public MideConfig()
        {
            // Two GetParent calls climb past this program's own parent folder, e.g. C:\A\B\bin
            // resolves to C:\A\Beltaro\Fiscal Flow Client.
            PathApplication = string.Format("{0}\\Beltaro\\Fiscal Flow Client", Directory.GetParent(Directory.GetParent(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)).ToString()).ToString());
            NomeTecnico = UpdateVersionEnum.NomeTecnico.EXE_BELTARO_OMNI_POS_MIDE;
            // Loading runs after PathApplication and NomeTecnico are assigned, so it sees this
            // client's values.
            GetAppSettings();
            GetAppWebConfig();
        }

        /// <summary>
        /// Same rules as the other Equals overrides: an empty list or any missing setting gives
        /// false, and values compare trimmed and upper-cased. Here the skipped reset keys are
        /// UX_MID_RESET and UX_MID_RESET_DATA.
        /// </summary>
        public override bool Equals(List<ParametrosValor> parametrosValor)
        {
            Boolean ret = true;

            if (parametrosValor.Count() == 0)
                return false;

            // Comparando em loop parâmetros do App Settings e Web Config
            foreach (var itemValue in parametrosValor)
            {
                var item = GetParametroAppSettings(itemValue.NomeParametro);

                if (item == null)
                {
                    ret = false;
                    break;
                }

                if ((itemValue.NomeParametro == "UX_MID_RESET") || (itemValue.NomeParametro == "UX_MID_RESET_DATA"))
                    continue;

                if (itemValue.ValorParametro.ToString().ToUpper().Trim() != item.VALOR.ToString().ToUpper().Trim())
                {
                    ret = false;
                    break;
                }
            }

            return ret;
        }
        /// <summary>
        /// With no settings loaded, the result holds one message string instead of setting names.
        /// Otherwise it lists each setting that has VALIDAR true and a null, empty or
        /// whitespace-only value.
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
                    // A blank UX_PRIMARY_BUS is reported under the name UX_MID_BUS; every other
                    // blank setting is reported by its own TITULO.
                    if (string.IsNullOrWhiteSpace(item.VALOR) || string.IsNullOrEmpty(item.VALOR))
                        if (item.TITULO == "UX_PRIMARY_BUS")
                            result.Add("UX_MID_BUS");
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
