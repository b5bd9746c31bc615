/*
 * Supports the scheduled download of note XML files, which are tracked as MID_DOWNLOAD rows. Some
 * methods query the ExtendedMID6601 context directly without change tracking: finding jobs to run,
 * checking for a duplicate pending schedule, and reading the download address parameter. The rest
 * go through domain services with an IsSecure flag to load, update and delete jobs, and to build a
 * zip from XML contents. Every method opens and disposes its own context or service, so results
 * are materialized before returning, and the class holds no state.
 */
using System;
using System.Linq;
using System.Data.Entity;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using Ionic.Zip;

using Beltaro.MID6601.BO;
using Beltaro.MID6601.EDM;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidNotaDS;
using Beltaro.MID6601.BO.MidParamDS;
using Beltaro.MID6601.BO.MidDownloadDS;
using Beltaro.MID6601.BO.MidNotaDownloadXmlDS;
using Beltaro.Tools;
using Beltaro.MID6601.BO.MidNotaCCDS;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Classe de regras para Download Automatico de XMLs de notas.
    /// </summary>
    public class MidNotaDownloadXmlRules : IDisposable
    {
        #region Métodos Base

        public List<MidDownload> GetMidDownloadPendente()
        {
            byte lxStatus = Convert.ToByte(dmvLxStatusDownload.PENDENTE.Value);
            byte lxStatus_Gerando = Convert.ToByte(dmvLxStatusDownload.GERANDO.Value);
            // A job counts as ready if it is PENDENTE, or if it is GERANDO and its DATA_MOV is
            // more than 60 minutes old, which lets a stalled job be picked up again. For example,
            // at 10:00 a GERANDO job moved at 08:55 is returned, while one moved at 09:30 is not.
            DateTime dtInicio_Processamento = DateTime.Now.AddMinutes(-60);

            using (var x = new ExtendedMID6601())
            {
                var query = (from t in x.MID_DOWNLOAD.AsNoTracking()
                             where t.LX_STATUS_DOWNLOAD == lxStatus || ( ( t.LX_STATUS_DOWNLOAD == lxStatus_Gerando ) && t.DATA_MOV < dtInicio_Processamento)
                             select new MidDownload()
                                   {
                                        // Only IdDownload is filled in. Callers load the full job
                                        // with GetMidDownloadDados.
                                        IdDownload = t.ID_DOWNLOAD
                                   });
                return query.ToList();
            }
        }

        public bool ExisteAgendamentoPendente(int idMidPfj, string cnpjCpf, DateTime? nfEmissaoDe, DateTime? nfEmissaoAte, bool chkNFE, bool chkNFC, bool chkNFEntrada)
        {
            using (var x = new ExtendedMID6601())
            {
                var lxStatusPendente = Convert.ToByte(dmvLxStatusDownload.PENDENTE.Value);
                // Every filter must match exactly, including both emission dates and all three
                // document-type flags. Only PENDENTE jobs count, so a finished or running job with
                // the same filters does not block a new schedule.
                var query = (from t in x.MID_DOWNLOAD.AsNoTracking()
                             where ((t.ID_CADASTRO_EMISSOR_FK == idMidPfj) 
                                && (t.CNPJ == cnpjCpf)
                                && (t.EMISSAO_INICIAL == nfEmissaoDe)
                                && (t.EMISSAO_FINAL == nfEmissaoAte)
                                && (t.INDICA_NFE == chkNFE)
                                && (t.INDICA_NFC == chkNFC)
                                && (t.INDICA_NFE_ENTRADA == chkNFEntrada)
                                && ((int)t.LX_STATUS_DOWNLOAD) == ((int)lxStatusPendente))
                             select t.ID_DOWNLOAD);
                // FirstOrDefault on an int column yields 0 when no row matches, so any positive id
                // means a pending job exists.
                int result = query.FirstOrDefault();
                return result > 0;
            }
        }

        public string GetEnderecoDownload()
        {
            using (var x = new ExtendedMID6601())
            {
                int parametro = Convert.ToInt32(dmvLxParametros.ENDERECO_AGENDA_DOWNLOAD_XML.Value);
                // Reads VALOR_DEFAULT of the active parameter with this code. The result is null
                // if no active row exists.
                var query = (from t in x.MID_PARAM
                             where t.CODIGO_PARAMETRO == parametro
                             && t.INATIVO == false
                             select t.VALOR_DEFAULT).FirstOrDefault();
                return query;
            }
        }

        public MidDownload GetMidDownloadDados(int IdDownload, bool isSecure = true)
        {
            using (var dsSrv = new MidDownloadDSDomainService())
            {
                dsSrv.IsSecure = isSecure;
                // Returns null when no job has this id.
                return dsSrv.GetMidDownload().Where(w => w.IdDownload == IdDownload).FirstOrDefault();
            }
        }

        public List<MidDownload> GetMidDownloadConcluido(bool isSecure = true)
        {
            using (var dsSrv = new MidDownloadDSDomainService())
            {
                byte lxStatus = Convert.ToByte(dmvLxStatusDownload.PENDENTE.Value);
                dsSrv.IsSecure = isSecure;
                // Selects jobs in any status other than PENDENTE whose DataMov is more than 31
                // days old. Rows with a null DataMov are excluded.
                DateTime dtDataExclusao = DateTime.Now.AddDays(-31);
                var query = (from t in dsSrv.GetMidDownload()
                             where t.LxStatusDownload != lxStatus && t.DataMov != null && t.DataMov < dtDataExclusao
                             select t);

                // ToList runs the query before the service is disposed at the end of the using
                // block.
                return query.ToList();
            }
        }

        public byte[] CriarArquivoZip(Dictionary<string, string> xmls, bool isSecure = true)
        {
            using (var p = new MidNotaDownloadXmlDSDomainService())
            {
                p.IsSecure = isSecure;
                // Delegates to the domain service. The dictionary is passed through unchanged.
                return p.CriarArquivoZip(xmls);
            }
        }

        public void UpdateMidDownload(MidDownload download, bool isSecure = true)
        {
            using (var ds = new MidDownloadDSDomainService())
            {
                ds.IsSecure = isSecure;
                ds.UpdateMidDownload(download);
                ds.SaveCustomChanges();
            }
        }

        /// <summary>
        /// Deleta os downloads concluídos e seus eventos.
        /// </summary>
        /// <param name="downloads">Lista de downloads para excluir.</param>
        /// <param name="isSecure">Deve ser seguro?</param>
        public void DeleteMidDownload(List<MidDownload> downloads, bool isSecure = true)
        {
            using (var ds = new MidDownloadDSDomainService())
            {
                ds.IsSecure = isSecure;

                // Each delete is only queued here. The single SaveCustomChanges after the loop
                // commits them all together, and it is still called when the list is empty.
                foreach (MidDownload download in downloads)
                {
                    ds.DeleteMidDownload(download);
                }

                ds.SaveCustomChanges();
            }
        }

        #endregion

        public void Dispose()
        { }
    }
}
