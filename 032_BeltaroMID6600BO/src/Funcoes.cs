using System;
using System.IO;
using System.IO.Compression;

namespace Beltaro.MID6600.BO
{
    /// <summary>
    /// The file helper the store client's log cleaning calls (040's Servicos, 060's
    /// ProcessarLimpezaWorker name it here): no file held it. Written from its callers, after the
    /// MID's own Funcoes (048's Compactar_Lista_Arquivos).
    /// </summary>
    public class Funcoes
    {
        /// <summary>
        /// Zips diretorio's file arquivo into a file of the same name with extension sExtensao
        /// (".zip") beside it: an existing archive is replaced when bSubstitui (else the file is
        /// added to it), and the original is deleted when bApagaOriginal. A password (sSenha) is
        /// not applied: the archives are plain zips. False, with the error in sMensagem_Erro, when
        /// it fails.
        /// </summary>
        public bool Compactar_Arquivo(ref string sMensagem_Erro, string diretorio, string arquivo, string sExtensao, string sSenha, bool bSubstitui, bool bApagaOriginal)
        {
            try
            {
                string origem = Path.Combine(diretorio, arquivo);
                string destino = Path.Combine(diretorio, Path.GetFileNameWithoutExtension(arquivo) + sExtensao);
                if (File.Exists(destino) && bSubstitui)
                    File.Delete(destino);

                using (ZipArchive zip = ZipFile.Open(destino, ZipArchiveMode.Update))
                {
                    zip.CreateEntryFromFile(origem, Path.GetFileName(arquivo));
                }

                if (bApagaOriginal)
                    File.Delete(origem);

                return true;
            }
            catch (Exception ex)
            {
                sMensagem_Erro = ex.Message;
                return false;
            }
        }
    }
}
