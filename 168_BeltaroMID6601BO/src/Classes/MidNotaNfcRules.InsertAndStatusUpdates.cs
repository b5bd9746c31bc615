/*
 * Reads, inserts and updates rows of the MID_NOTA_NFC table through two routes: an ExtendedMID6601
 * context that runs LINQ or raw SQL directly, and a MidNotaNfcDSDomainService that wraps the same
 * data. The raw-SQL methods catch their own failures, rethrow only timeouts, and otherwise retry
 * the work through the service route. GetByStatusAlterado and ConfirmaChamadaClienteExterno form a
 * handshake around INDICA_ALTERACAO: the first lists a batch of flagged notes for a CNPJ, and the
 * second clears the flag for each note the client confirms, so that note leaves later batches.
 * Values read through TcsParametrosRules set the batch size and whether each confirmation is
 * written to the consultation history.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MID6601.EDM;
using Beltaro.MID6601.BO.Classes;
using System.Data.Objects;
using System.Data.Common;
using System.Data.Entity;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.BO.MidNotaNfcDS;
using System.Data;
using System.Collections;
using System.Transactions;

namespace Beltaro.MID6601.BO.Classes
{
    public partial class MidNotaNfcRules : IDisposable
    {
        /// <summary>
        /// Returns one page of notes for a GPECON by keyset paging: only ids greater than idNota,
        /// in ascending id order, at most take rows. To fetch the next page, pass the IdNota of the
        /// last row returned.
        /// </summary>
        public List<Beltaro.MID6601.BO.MidNotaDownloadXmlDS.Notas> GetNotasNFC_DownloadXML(int idNota, int? idCadastro, long? nfNumeroInicial, long? nfNumeroFinal, DateTime? nfEmissaoInicial,
                                                                                            DateTime? nfEmissaoFinal, int idGpecon, byte? lxStatusNota, int take)
        {
            using (ExtendedMID6601 db = new ExtendedMID6601())
            {
                // The command timeout is 300 seconds, for large XML columns and wide date ranges.
                db.CommandTimeout = 300;

                // A null idCadastro, number bound or date bound means no restriction on that
                // field.
                var result = from n in db.MID_NOTA_NFC.AsNoTracking().Where(n => n.ID_NOTA > idNota &&
                                                                            (idCadastro == null || n.ID_CADASTRO_EMISSOR_FK == idCadastro) &&
                                                                            (nfNumeroInicial == null || n.NF_NUMERO >= nfNumeroInicial) &&
                                                                            (nfNumeroFinal == null || n.NF_NUMERO <= nfNumeroFinal) &&
                                                                            (nfEmissaoInicial == null || n.NF_EMISSAO >= nfEmissaoInicial) &&
                                                                            (nfEmissaoFinal == null || n.NF_EMISSAO <= nfEmissaoFinal) &&
                                                                            n.ID_GPECON_FK == idGpecon)
                             select new
                             {
                                 IdNota = n.ID_NOTA
                                 ,
                                 ChaveAcessoRecebida = n.CHAVE_ACESSO_RECEBIDA
                                 ,
                                 ChaveAcessoMid = n.CHAVE_ACESSO_MID
                                 ,
                                 XmlDistribuicao = n.XML_DISTRIBUICAO
                                 ,
                                 LxStatusNota = n.LX_STATUS_NOTA
                                 ,
                                 XmlExportPath = n.XML_EXPORT_PATH
                             };



                // The optional status filter is added to the same deferred query, so it still runs
                // in the database as part of a single statement.
                if (lxStatusNota != null)
                {
                    result = from n in result
                             where n.LxStatusNota == lxStatusNota
                             select n;
                }

                IQueryable<Beltaro.MID6601.BO.MidNotaDownloadXmlDS.Notas> select = from n in result
                                                                                orderby n.IdNota //Importante para PAGING                                                                                
                                                                                select new Beltaro.MID6601.BO.MidNotaDownloadXmlDS.Notas
                                                                                {
                                                                                    IdNota = n.IdNota,
                                                                                    ChaveAcessoRecebida = n.ChaveAcessoRecebida,
                                                                                    ChaveAcessoMid = n.ChaveAcessoMid,
                                                                                    XmlDistribuicao = n.XmlDistribuicao,
                                                                                    LxStatusNota = n.LxStatusNota,
                                                                                    XmlExportPath = n.XmlExportPath
                                                                                };

                // Example: idNota 0 and take 500 returns ids 1 to 500 if all match, and the next
                // call with idNota 500 continues from there. The list is built here, before the
                // context is disposed at the end of the using block.
                var lst = select.Take(take).ToList();
                return lst;
            }
        }

        /// <summary>
        /// The service is stored in the serviceNota field and not disposed here, because the
        /// returned IQueryable is deferred and runs through that service when it is enumerated.
        /// </summary>
        public IQueryable<MidNotaNfcEvento> GetNotasNfcEvento(bool secure = true)
        {
            serviceNota = new MidNotaNfcDSDomainService();
            serviceNota.IsSecure = secure;
            var result = serviceNota.GetMidNotaNfcEvento();
            return result;
        }

        /// <summary>
        /// Static and self-contained: it uses its own service instance, which is disposed once the
        /// insert has been saved. The secure flag is only passed on as IsSecure.
        /// </summary>
        public static MidNotaNfc InsertNotaNFC(MidNotaNfc midNotaNfc, bool secure = true)
        {
            using (MidNotaNfcDSDomainService serviceNota = new MidNotaNfcDSDomainService())
            {
                serviceNota.IsSecure = secure;
                serviceNota.InsertMidNotaNfc(midNotaNfc);
                serviceNota.SaveCustomChanges();
                // Called after SaveCustomChanges, so the returned object has its keys as they
                // stand after the save.
                midNotaNfc.RefreshKeys();
            }
            return midNotaNfc;
        }

        public void ValidaNFC(MidNotaNfc nota)
        {
            // NfNumero may not exceed NfNumeroFinal; otherwise a generic exception is thrown
            // before any external call.
            if (Convert.ToUInt32(nota.NfNumero) > Convert.ToInt32(nota.NfNumeroFinal))
            {
                throw new Exception("erro");
            }

            reflection rf = new reflection();
            // Invokes the Inclue method on the named Autorizacao type through the reflection
            // helper, with the note as its only argument.
            var resultado = rf.executaMetodo("Beltaro.MID6600.BO.Operations.Autorizacao", "Inclue", new object[] { nota });

            // The untyped result is converted back into a MidNotaNfc by ConversorReflection.
            nota = Beltaro.MID6601.BO.Classes.ConversorReflection<Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfc>.getEntidade(resultado);            
        }

        /// <summary>
        /// Returns true once the UPDATE runs without an exception, whether or not a row matched
        /// idNota. sMensagem is cleared first and, after a failure, holds the error text and the
        /// SQL.
        /// </summary>
        public bool AtualizaStatus(int idNota, string lxStatusNota, ref string sMensagem)
        {
            bool atualizado = false;
            sMensagem = "";
            string sSQL = "";

            try
            {
                using (ExtendedMID6601 db = new ExtendedMID6601())
                {
                    sSQL = "UPDATE LX_MID.MID_NOTA_NFC SET LX_STATUS_NOTA = {0} WHERE ID_NOTA = {1}";
                    // ExecuteStoreCommand turns the {0} and {1} placeholders into command
                    // parameters, so the status and id are not pasted into the SQL text.
                    db.ExecuteStoreCommand(sSQL, lxStatusNota.ToString(), idNota);
                    atualizado = true;
                }
            }
            catch (Exception ex)
            {
                sMensagem = ex.Message + " SQL=" + sSQL;
                // A timeout is rethrown as a new exception that carries the SQL, so a slow
                // database is not followed by a second slow attempt through the service.
                if (sMensagem.ToUpper().Contains("TIMED OUT"))
                {
                    throw new Exception(sMensagem);
                }
                else
                {
                    // Consome serviço caso não tenha conseguido atualizar o status diretamente
                    var nota = GetNotasNFC().Where(x => x.IdNota == idNota).FirstOrDefault();
                    if (nota != null)
                    {
                        // In this fallback the status text must parse as a byte from 0 to 255;
                        // otherwise Convert.ToByte throws from inside the catch block. If no note
                        // has the id, the method returns false.
                        nota.LxStatusNota = Convert.ToByte(lxStatusNota);
                        UpdateNotaNFC(nota);
                        atualizado = true;
                    }
                }
            }

            return atualizado;
        }

        /// <summary>
        /// Returns the highest NF_NUMERO stored for the issuer's CNPJ/CPF and series, not that
        /// number plus one. Example: notes 10, 11 and 15 give 15. It returns 0 when no note
        /// matches.
        /// </summary>
        public long GetUltimaNota(string cnpj, string serie, ref string sMensagem)
        {
            string sSQL = "";
            long nProxNumero = 0;
            sMensagem = "";

            using (ExtendedMID6601 db = new Beltaro.MID6601.EDM.ExtendedMID6601())
            {
                try
                {
                    sSQL = @" SELECT MAX(NF_NUMERO) AS NF_NUMERO_MAX 
 						      FROM LX_MID.MID_NOTA_NFC nfc
						      INNER JOIN LX_MID.MID_PFJ pfj ON nfc.ID_CADASTRO_EMISSOR = pfj.ID_MID_PFJ 
						      WHERE pfj.CNPJ_CPF={0} AND nfc.NF_SERIE={1}";

                    // A null cnpj or serie is sent to SQL as an empty string. MAX over no rows
                    // yields NULL, which leaves nProxNumero at 0.
                    Dados_Nota nota = db.ExecuteStoreQuery<Dados_Nota>(sSQL, cnpj ?? "", serie ?? "").FirstOrDefault();
                    if (nota != null)
                    {
                        if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(nota.NF_NUMERO_MAX))
                        {
                            nProxNumero = nota.NF_NUMERO_MAX.Value;
                        }
                    }
                }
                catch (Exception ex)
                {
                    sMensagem = ex.Message + " SQL=" + sSQL;
                    if (sMensagem.ToUpper().Contains("TIMED OUT"))
                    {
                        throw new Exception(sMensagem);
                    }
                    else
                    {
                        // Consome serviço caso não tenha conseguido executar o SQL diretamente
                        nProxNumero = (GetNotasNFC().Where(f => f.CnpjCpf == cnpj && f.NfSerie == serie)).Select(f => f.NfNumero).MaxOrDefault();
                        if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(nProxNumero))
                        {
                            nProxNumero = 0;
                        }
                    }
                }
            } // Fim using

            return nProxNumero;
        }

        /// <summary>
        /// Lists the notes with INDICA_ALTERACAO set for a CNPJ/CPF, optionally limited to one
        /// series. Only IdNota, NfNumero and NfSerie are filled.
        /// </summary>
        public IEnumerable<MidNotaNfc> GetByStatusAlterado(string cnpj, string serie)
        {
            List<MidNotaNfc> notas = new List<MidNotaNfc>();

            // Default batch size, used when the NOTA_STATUS_ALTERADO_QTD parameter does not exist.
            int nQtd = 100;

            using (Beltaro.MID6601.BO.Classes.TcsParametrosRules parametroRules = new Beltaro.MID6601.BO.Classes.TcsParametrosRules())
            {
                var parametro = parametroRules.Parametro("NOTA_STATUS_ALTERADO_QTD", true);

                if (parametro != null)
                {
                    int.TryParse(parametro.ValorParametro, out nQtd);
                    // Convert.ToInt32 overwrites the TryParse result, so a non-numeric parameter
                    // value throws here, and a null value gives 0, which makes the batch empty.
                    nQtd = Convert.ToInt32(parametro.ValorParametro);
                }
            }


            using (var db = new ExtendedMID6601())
            {
                var result = from o in db.MID_NOTA_NFC.Include(o => o.CADASTRO_EMISSOR)
                                                      .Include(o => o.CADASTRO_EMISSOR.CADASTRO)
                                            .Where(o => o.INDICA_ALTERACAO.HasValue &&
                                                        o.INDICA_ALTERACAO.Value &&
                                                        o.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF.Equals(cnpj) &&
                                                        (serie == null || o.NF_SERIE.Equals(serie)))
                                            .Take(nQtd)
                                            .AsNoTracking()
                             select
                             new
                             {
                                 IdNota = o.ID_NOTA,
                                 NumeroNota = o.NF_NUMERO,
                                 Serie = o.NF_SERIE
                             };

                // The database query returns only three columns; the MidNotaNfc objects are built
                // in memory after ToList.
                var items = result.ToList().Select(o => new MidNotaNfc
                            { IdNota = o.IdNota, NfNumero = o.NumeroNota, NfSerie = o.Serie }).ToList();

                notas.AddRange(items);
            }

            return notas;
        }

        /// <summary>
        /// Acts only on a note whose INDICA_ALTERACAO is still true. For an unflagged or unknown id
        /// it does nothing, and no history is written.
        /// </summary>
        public void ConfirmaChamadaClienteExterno(int idNota, string macAddress, string hostName, string ipOrigem, string ipDestino)
        {
            using (var db = new ExtendedMID6601())
            {
                MID_NOTA_NFC nota = db.MID_NOTA_NFC.Where(o => o.ID_NOTA == idNota && o.INDICA_ALTERACAO.HasValue && o.INDICA_ALTERACAO.Value).FirstOrDefault();

                if( nota != null)
                {
                    nota.INDICA_ALTERACAO = false;

                    using (Beltaro.MID6601.BO.Classes.TcsParametrosRules parametroRules = new Beltaro.MID6601.BO.Classes.TcsParametrosRules())
                    {
                        // GRAVA_HISTORICO_CONSULTA_NOTA must parse as a bool ("true" or "false",
                        // in any case). A missing or unparsable value means no history is written.
                        var parametro = parametroRules.Parametro("GRAVA_HISTORICO_CONSULTA_NOTA", true);

                        if (parametro != null)
                        {
                            bool bGrava = false;
                            bool.TryParse(parametro.ValorParametro, out bGrava);

                            if (bGrava)
                            {
                                Beltaro.MID6601.BO.Classes.MidHistoricoConsultaRules historicoRules = new MidHistoricoConsultaRules();
                                // The history goes through a separate rules object, outside this
                                // context, so it is written before the flag change below and does
                                // not depend on that save succeeding.
                                historicoRules.Add(idNota, macAddress, hostName, ipOrigem, ipDestino);
                            }
                        }
                    }                                        

                    // Saves the cleared flag, which removes the note from later
                    // GetByStatusAlterado batches.
                    db.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Delegates to MidAtualizaStatusCFeRules, created with true and disposed once
        /// SalvaAtualizaStatusCFe returns.
        /// </summary>
        public void Atualiza_Status_CFe_Agendamento(int iIdCadastro, long Ultimo_CFe, string Serie_SAT)
        {
            using (var db = new MidAtualizaStatusCFeRules(true))
            {
                db.SalvaAtualizaStatusCFe(iIdCadastro, Ultimo_CFe, Serie_SAT);
            }
        }
    }
}
