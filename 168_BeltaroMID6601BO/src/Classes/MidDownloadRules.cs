/*
 * Records requests to download note XML as rows in MID_DOWNLOAD and reads them back with a
 * download path built from a stored parameter. SalvarMidDownload turns one request into a new row
 * and returns its key. ConsultarMidDownload later finds rows by that key or by the request's
 * filters. Each method opens and disposes its own context, so the class keeps no state and its
 * methods need no call order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MID6601.BO.Domains;
using System.Data.Objects;
using Beltaro.MID6601.EDM;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.BO.MidDownloadDS;
using System.Data.SqlClient;
using Beltaro.Tools;
 
namespace Beltaro.MID6601.BO.Classes
{
    using MidDownload = Beltaro.MID6601.BO.MidNotaDownloadXmlDS.MidDownload;
    public class MidDownloadRules : IDisposable
    {
        public int SalvarMidDownload(MidNotaDownloadXmlDS.Notas item)
        {
            try
            {
                // The context lives only for this call, so the entity is saved and its key read
                // before it is disposed.
                using (ExtendedMID6601 edm = new ExtendedMID6601())
                {
                    // A request without a download status starts as PENDENTE. ARQUIVO_DOWNLOAD
                    // gets a new upper-case GUID plus the current date, so each request gets a
                    // distinct file name, which later also names its folder.
                    MID_DOWNLOAD entity = new MID_DOWNLOAD
                    {
                        ID_GPECON_FK = item.IdGpecon.Value,
                        ID_CADASTRO_EMISSOR_FK = item.IdMidPfj,
                        CNPJ = item.CnpjCpf,
                        NR_NOTA_INICIAL = item.NfNumero,
                        NR_NOTA_FINAL = item.NfNumeroFinal,
                        EMISSAO_INICIAL = item.NfEmissaoDe,
                        EMISSAO_FINAL = item.NfEmissaoAte,
                        LX_STATUS_NOTA = item.LxStatusNota,
                        INDICA_NFE = item.chkNFE,
                        INDICA_NFC = item.chkNFC,
                        INDICA_NFE_ENTRADA = item.chkNFEntrada,
                        LX_STATUS_DOWNLOAD = (!item.LxStatusDownload.HasValue) ? Convert.ToByte(dmvLxStatusDownload.PENDENTE.Value) : item.LxStatusDownload.Value,
                        EMAIL_SOLICITANTE = item.EmailSolicitante,
                        OBS = "Data solicitação " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"),
                        ARQUIVO_DOWNLOAD = Guid.NewGuid().ToString().ToUpper() + "_" + DateTime.Now.ToString("yyyy-MM-dd")
                    };

                    edm.MID_DOWNLOAD.AddObject(entity);
                    edm.SaveChanges();

                    // Read after SaveChanges, so it holds the key the save gave the row.
                    return entity.ID_DOWNLOAD;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public List<MidDownload> ConsultarMidDownload(MidNotaDownloadXmlDS.Notas item, int idDownload = 0)
        {
            try
            {
                using (ExtendedMID6601 edm = new ExtendedMID6601())
                {
                    // AsNoTracking is used because the rows are only read and projected, never
                    // changed.
                    IQueryable<MID_DOWNLOAD> d = edm.MID_DOWNLOAD.AsNoTracking();

                    // A positive idDownload selects one request by key and ignores item. Otherwise
                    // the request must match item's group, emitter, exact emission range and all
                    // three note-type flags.
                    if (idDownload > 0)
                    {
                        d = d.Where(x => x.ID_DOWNLOAD == idDownload);
                    }
                    else
                    {
                        d = d.Where(x => x.ID_GPECON_FK == item.IdGpecon && x.ID_CADASTRO_EMISSOR_FK.Value == item.IdMidPfj &&
                            x.EMISSAO_INICIAL.Value == item.NfEmissaoDe && x.EMISSAO_FINAL.Value == item.NfEmissaoAte &&
                            x.INDICA_NFC == item.chkNFC && x.INDICA_NFE == item.chkNFE && x.INDICA_NFE_ENTRADA == item.chkNFEntrada);
                    }

                    // The newest request, the one with the highest ID_DOWNLOAD, comes first.
                    var m = d.OrderByDescending(o => o.ID_DOWNLOAD)
                       .Select(s => new MidDownload
                       {
                           IdDownload = s.ID_DOWNLOAD,
                           IndicaNfc = s.INDICA_NFC,
                           IndicaNfe = s.INDICA_NFE,
                           IndicaNfeEntrada = s.INDICA_NFE_ENTRADA,
                           LxStatusDownload = s.LX_STATUS_DOWNLOAD,
                           ArquivoDownload = s.ARQUIVO_DOWNLOAD,
                           Obs = s.OBS,
                           DataMov = s.DATA_MOV
                       }).ToList();

                    // The base download address is the default value of the active
                    // ENDERECO_AGENDA_DOWNLOAD_XML parameter. If there is no such row it is null.
                    int parametro = Convert.ToInt32(Domains.dmvLxParametros.ENDERECO_AGENDA_DOWNLOAD_XML.Value);

                    string enderecoDownloadXml = edm.MID_PARAM.AsNoTracking()
                        .Where(t => t.CODIGO_PARAMETRO == parametro && t.INATIVO == false)
                        .Select(t => t.VALOR_DEFAULT).FirstOrDefault();

                    foreach (MidDownload det in m)
                    {
                        // When no base address is set, EnderecoDownload is left untouched on every
                        // row.
                        if (!String.IsNullOrEmpty(enderecoDownloadXml))
                        {
                            // The separator follows the address's style: a backslash if the
                            // address holds any, else a slash. It is appended once, so later rows
                            // reuse the already-ended address. For example, "C:\xml" with file "A"
                            // gives "C:\xml\A\A.zip".
                            var barra = "/";
                            if (enderecoDownloadXml.IndexOf(@"\") >= 0)
                                barra = @"\";

                            if (enderecoDownloadXml.Right(1) != barra)
                                enderecoDownloadXml += barra;

                            var dirXmlDecompactadoFinal = enderecoDownloadXml + det.ArquivoDownload + barra + det.ArquivoDownload + ".zip";
                            // Only finished downloads get a path; every other status gets an empty
                            // string.
                            if (det.LxStatusDownload == Convert.ToInt32(Domains.dmvLxStatusDownload.FINALIZADO.Value))
                                det.EnderecoDownload = dirXmlDecompactadoFinal;
                            else
                                det.EnderecoDownload = "";
                        }
                    }

                    return m;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        
        #region "IDispose Members"
        /// <summary>
        /// Empty because the class holds no context or other resource of its own.
        /// </summary>
        public void Dispose()
        { }
        #endregion
    }
}
