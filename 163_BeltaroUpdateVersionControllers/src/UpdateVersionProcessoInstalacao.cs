/*
 * Saves and restores the state of an installation run in a keyed-section file next to the
 * executing assembly, so progress can be written out and read back later. Each public field maps
 * to one key in one of four sections: FORM, LISTA_VERSAO, LISTA_VERSAO_ITENS and STATUS. All reads
 * and writes go through UpdateVersionProfileString. GetProcessoInstalacao loads every key into the
 * fields, SetProcessoInstalacao writes them all out, and the overload with arguments updates one
 * field and its key. ClearProcessoInstalacao resets the fields, deletes the file and writes the
 * reset values back, and the constructor must run first because it fixes FILE_NAME, which every
 * other method uses.
 */
using Beltaro.UpdateVersion.Tools;
using System;
using System.IO;
using System.Reflection;

namespace Beltaro.UpdateVersion.Controllers
{
    /// <summary>
    /// The caller reads and writes the public fields directly, and the field names are also the key
    /// names in the file, which the reflective SetProcessoInstalacao overload depends on.
    /// </summary>
    public class UpdateVersionProcessoInstalacao
    {
        #region Variaveis Internas

        /// <summary>
        /// Full path of the state file, set once by the constructor. Neither
        /// ClearProcessoInstalacao nor loading changes it, so every read, write and delete targets
        /// the same file.
        /// </summary>
        public string FILE_NAME = string.Empty;
        /// <summary>
        /// Passed by reference to every SetProfileString call in this class. No method here resets
        /// it, including ClearProcessoInstalacao.
        /// </summary>
        public string MESSAGE_ERROR = string.Empty;

        /// <summary>
        /// Form
        /// </summary>
        public bool ERROR_PROCESSO = false;
        /// <summary>
        /// LISTA_VERSAO
        /// </summary>
        public Int64 ID_LISTA_VERSAO = 0;
        /// <summary>
        /// Kept in the file as text under LISTA_VERSAO and parsed back with int.TryParse, so text
        /// that is not a whole number loads as 0.
        /// </summary>
        public int STATUS_DOWNLOAD = 0;
        public int STATUS_INSTALACAO = 0;
        /// <summary>
        /// LISTA_VERSAO_ITENS
        /// </summary>
        public Int64 ID_LISTA_VERSAO_ITENS = 0;
        /// <summary>
        /// The only field that is not parsed on load; the raw string is copied as it was read, and
        /// the read passes an empty default.
        /// </summary>
        public string COMANDO_EXECUCAO = string.Empty;
        public int ID_VERSAO_ITEM_TIPO = 0;
        /// <summary>
        /// STATUS
        /// </summary>
        public int STATUS_COPIANDO_ARQUIVO = 0;
        public int STATUS_DESCOMPACTANDO_ARQUIVO = 0;
        public int STATUS_COPIANDO_SCRIPT = 0;
        public int STATUS_DESINSTALANDO_APLICATIVO = 0;
        public int STATUS_INSTALANDO_APLICATIVO = 0;
        public int STATUS_CONFIGURANDO_APLICATIVO = 0;

        #endregion

        #region Construtores

        public UpdateVersionProcessoInstalacao()
        {
            // Builds the path from the folder of the executing assembly, so an assembly at
            // C:\App\Updater.dll gives C:\App\ProcessoInstalacao.stl. The backslash separator is
            // written into the format string.
            FILE_NAME = String.Format("{0}\\ProcessoInstalacao.stl",
                Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
        }

        #endregion

        #region Metodos Gerais

        public void ClearProcessoInstalacao()
        {
            // Sets every persisted field to the text GetProcessoInstalacao passes as its default
            // (false, 0, empty) and leaves FILE_NAME and MESSAGE_ERROR unchanged.
            ERROR_PROCESSO = false;
            ID_LISTA_VERSAO = 0;
            STATUS_DOWNLOAD = 0;
            STATUS_INSTALACAO = 0;
            ID_LISTA_VERSAO_ITENS = 0;
            COMANDO_EXECUCAO = string.Empty;
            ID_VERSAO_ITEM_TIPO = 0;
            STATUS_COPIANDO_ARQUIVO = 0;
            STATUS_DESCOMPACTANDO_ARQUIVO = 0;
            STATUS_COPIANDO_SCRIPT = 0;
            STATUS_DESINSTALANDO_APLICATIVO = 0;
            STATUS_INSTALANDO_APLICATIVO = 0;
            STATUS_CONFIGURANDO_APLICATIVO = 0;

            // Deleting the file first means no key from the earlier file survives, and the call
            // below then writes the thirteen reset values.
            if (File.Exists(FILE_NAME))
                File.Delete(FILE_NAME);

            SetProcessoInstalacao();
        }

        public void GetProcessoInstalacao()
        {
            // Each value goes into a string local first and is parsed only after all thirteen
            // reads, so the fields are all assigned together at the end of the method.
            string _ERROR_PROCESSO = string.Empty;
            string _ID_LISTA_VERSAO = string.Empty;
            string _STATUS_DOWNLOAD = string.Empty;
            string _STATUS_INSTALACAO = string.Empty;
            string _ID_LISTA_VERSAO_ITENS = string.Empty;
            string _COMANDO_EXECUCAO = string.Empty;
            string _ID_VERSAO_ITEM_TIPO = string.Empty;
            string _STATUS_COPIANDO_ARQUIVO = string.Empty;
            string _STATUS_DESCOMPACTANDO_ARQUIVO = string.Empty;
            string _STATUS_COPIANDO_SCRIPT = string.Empty;
            string _STATUS_DESINSTALANDO_APLICATIVO = string.Empty;
            string _STATUS_INSTALANDO_APLICATIVO = string.Empty;
            string _STATUS_CONFIGURANDO_APLICATIVO = string.Empty;

            // The fourth argument of each read ("False", "0" or empty) matches the value
            // ClearProcessoInstalacao resets that field to.
            UpdateVersionProfileString.GetProfileString(
                ref _ERROR_PROCESSO, 
                "FORM", 
                "ERROR_PROCESSO", 
                "False", 
                FILE_NAME, 
                true);

            UpdateVersionProfileString.GetProfileString(
                ref _ID_LISTA_VERSAO, 
                "LISTA_VERSAO", 
                "ID_LISTA_VERSAO", 
                "0",
                FILE_NAME, 
                true);

            UpdateVersionProfileString.GetProfileString(
                ref _STATUS_DOWNLOAD,
                "LISTA_VERSAO",
                "STATUS_DOWNLOAD",
                "0",
                FILE_NAME, 
                true);

            UpdateVersionProfileString.GetProfileString(
                ref _STATUS_INSTALACAO,
                "LISTA_VERSAO", 
                "STATUS_INSTALACAO", 
                "0",
                FILE_NAME, 
                true);

            UpdateVersionProfileString.GetProfileString(
                ref _ID_LISTA_VERSAO_ITENS,
                "LISTA_VERSAO_ITENS",
                "ID_LISTA_VERSAO_ITENS",
                "0",
                FILE_NAME, 
                true);

            UpdateVersionProfileString.GetProfileString(
                ref _COMANDO_EXECUCAO,
                "LISTA_VERSAO_ITENS",
                "COMANDO_EXECUCAO",
                "",
                FILE_NAME,
                true);

            UpdateVersionProfileString.GetProfileString(
                ref _ID_VERSAO_ITEM_TIPO,
                "LISTA_VERSAO_ITENS", 
                "ID_VERSAO_ITEM_TIPO", 
                "0",
                FILE_NAME, 
                true);

            UpdateVersionProfileString.GetProfileString(
                ref _STATUS_COPIANDO_ARQUIVO,
                "STATUS", 
                "STATUS_COPIANDO_ARQUIVO",
                "0",
                FILE_NAME, 
                true);

            UpdateVersionProfileString.GetProfileString(
                ref _STATUS_DESCOMPACTANDO_ARQUIVO,
                "STATUS",
                "STATUS_DESCOMPACTANDO_ARQUIVO",
                "0",
                FILE_NAME, 
                true);

            UpdateVersionProfileString.GetProfileString(
                ref _STATUS_COPIANDO_SCRIPT,
                "STATUS", 
                "STATUS_COPIANDO_SCRIPT",
                "0",
                FILE_NAME, 
                true);

            UpdateVersionProfileString.GetProfileString(
                ref _STATUS_DESINSTALANDO_APLICATIVO,
                "STATUS",
                "STATUS_DESINSTALANDO_APLICATIVO",
                "0",
                FILE_NAME, 
                true);

            UpdateVersionProfileString.GetProfileString(
                ref _STATUS_INSTALANDO_APLICATIVO,
                "STATUS", 
                "STATUS_INSTALANDO_APLICATIVO",
                "0",
                FILE_NAME, 
                true);

            UpdateVersionProfileString.GetProfileString(
                ref _STATUS_CONFIGURANDO_APLICATIVO,
                "STATUS",
                "STATUS_CONFIGURANDO_APLICATIVO",
                "0",
                FILE_NAME, 
                true);

            // When parsing fails, TryParse stores the type's default in the field, so a value such
            // as "abc" loads as 0 (or false) rather than keeping the field's previous value.
            // bool.TryParse ignores case, so the "True" written by SetProcessoInstalacao reads
            // back as true.
            bool.TryParse(_ERROR_PROCESSO, out ERROR_PROCESSO);
            Int64.TryParse(_ID_LISTA_VERSAO, out ID_LISTA_VERSAO);
            int.TryParse(_STATUS_DOWNLOAD, out STATUS_DOWNLOAD);
            int.TryParse(_STATUS_INSTALACAO, out STATUS_INSTALACAO);
            Int64.TryParse(_ID_LISTA_VERSAO_ITENS, out ID_LISTA_VERSAO_ITENS);
            COMANDO_EXECUCAO = _COMANDO_EXECUCAO;
            int.TryParse(_ID_VERSAO_ITEM_TIPO, out ID_VERSAO_ITEM_TIPO);
            int.TryParse(_STATUS_COPIANDO_ARQUIVO, out STATUS_COPIANDO_ARQUIVO);
            int.TryParse(_STATUS_DESCOMPACTANDO_ARQUIVO, out STATUS_DESCOMPACTANDO_ARQUIVO);
            int.TryParse(_STATUS_COPIANDO_SCRIPT, out STATUS_COPIANDO_SCRIPT);
            int.TryParse(_STATUS_DESINSTALANDO_APLICATIVO, out STATUS_DESINSTALANDO_APLICATIVO);
            int.TryParse(_STATUS_INSTALANDO_APLICATIVO, out STATUS_INSTALANDO_APLICATIVO);
            int.TryParse(_STATUS_CONFIGURANDO_APLICATIVO, out STATUS_CONFIGURANDO_APLICATIVO);
        }

        /// <summary>
        /// Writes all thirteen fields as text. The section and key names here must stay identical
        /// to those in GetProcessoInstalacao, or a save followed by a load will not round-trip.
        /// Every write passes false as the last argument, while every read in GetProcessoInstalacao
        /// passes true.
        /// </summary>
        public void SetProcessoInstalacao()
        {
            UpdateVersionProfileString.SetProfileString(
                ref MESSAGE_ERROR, 
                "FORM", 
                "ERROR_PROCESSO",
                ERROR_PROCESSO.ToString(),
                FILE_NAME, 
                false);

            UpdateVersionProfileString.SetProfileString(
                ref MESSAGE_ERROR,
                "LISTA_VERSAO",
                "ID_LISTA_VERSAO",
                ID_LISTA_VERSAO.ToString(),
                FILE_NAME, 
                false);

            UpdateVersionProfileString.SetProfileString(
                ref MESSAGE_ERROR,
                "LISTA_VERSAO",
                "STATUS_DOWNLOAD",
                STATUS_DOWNLOAD.ToString(),
                FILE_NAME, 
                false);

            UpdateVersionProfileString.SetProfileString(
                ref MESSAGE_ERROR,
                "LISTA_VERSAO",
                "STATUS_INSTALACAO", 
                STATUS_INSTALACAO.ToString(),
                FILE_NAME, 
                false);

            UpdateVersionProfileString.SetProfileString(
                ref MESSAGE_ERROR,
                "LISTA_VERSAO_ITENS",
                "ID_LISTA_VERSAO_ITENS",
                ID_LISTA_VERSAO_ITENS.ToString(),
                FILE_NAME, 
                false);

            UpdateVersionProfileString.SetProfileString(
                ref MESSAGE_ERROR,
                "LISTA_VERSAO_ITENS",
                "COMANDO_EXECUCAO",
                COMANDO_EXECUCAO.ToString(),
                FILE_NAME,
                false);

            UpdateVersionProfileString.SetProfileString(
                ref MESSAGE_ERROR,
                "LISTA_VERSAO_ITENS",
                "ID_VERSAO_ITEM_TIPO",
                ID_VERSAO_ITEM_TIPO.ToString(),
                FILE_NAME, 
                false);

            UpdateVersionProfileString.SetProfileString(
                ref MESSAGE_ERROR,
                "STATUS",
                "STATUS_COPIANDO_ARQUIVO",
                STATUS_COPIANDO_ARQUIVO.ToString(),
                FILE_NAME, 
                false);

            UpdateVersionProfileString.SetProfileString(
                ref MESSAGE_ERROR,
                "STATUS",
                "STATUS_DESCOMPACTANDO_ARQUIVO", 
                STATUS_DESCOMPACTANDO_ARQUIVO.ToString(),
                FILE_NAME, 
                false);

            UpdateVersionProfileString.SetProfileString(
                ref MESSAGE_ERROR,
                "STATUS", 
                "STATUS_COPIANDO_SCRIPT",
                STATUS_COPIANDO_SCRIPT.ToString(),
                FILE_NAME, 
                false);

            UpdateVersionProfileString.SetProfileString(
                ref MESSAGE_ERROR,
                "STATUS",
                "STATUS_DESINSTALANDO_APLICATIVO",
                STATUS_DESINSTALANDO_APLICATIVO.ToString(),
                FILE_NAME, 
                false);

            UpdateVersionProfileString.SetProfileString(
                ref MESSAGE_ERROR,
                "STATUS", 
                "STATUS_INSTALANDO_APLICATIVO",
                STATUS_INSTALANDO_APLICATIVO.ToString(),
                FILE_NAME, 
                false);

            UpdateVersionProfileString.SetProfileString(
                ref MESSAGE_ERROR,
                "STATUS", 
                "STATUS_CONFIGURANDO_APLICATIVO",
                STATUS_CONFIGURANDO_APLICATIVO.ToString(),
                FILE_NAME, 
                false);
        }

        /// <summary>
        /// Sets one field by name through reflection, then writes only that key and leaves the
        /// other keys in the file as they were last written. keyName must exactly match a public
        /// instance field of this class. value must be non-null, because its ToString result is
        /// what gets written, and of a type the field accepts. section should be the one
        /// GetProcessoInstalacao reads that key from, or the key lands where the loader never
        /// looks.
        /// </summary>
        public void SetProcessoInstalacao(string section, string keyName, object value, bool clearKeyBefore = false)
        {
            // GetField called with only a name finds public fields and matches case-sensitively,
            // so "status_download" does not find STATUS_DOWNLOAD.
            FieldInfo field = this.GetType().GetField(keyName);
            field.SetValue(this, value);
            
            // clearKeyBefore is passed on as the last argument. Its default of false matches what
            // the parameterless SetProcessoInstalacao passes for every key.
            UpdateVersionProfileString.SetProfileString(ref MESSAGE_ERROR,
                section,
                keyName,
                value.ToString(),
                FILE_NAME,
                clearKeyBefore);
        }

        #endregion
    }
}
