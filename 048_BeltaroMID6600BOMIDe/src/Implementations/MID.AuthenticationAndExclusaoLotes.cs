/*
 * Authenticates a user through an authorization domain service after turning a digit-encoded
 * password into text, and reports the latest expiry date among an issuer's active certificate
 * registrations. It also runs a clean-up job that deletes rows in batches from four sources in a
 * fixed order: incomplete-process records, incomplete-control records, note lots with empty XML,
 * and SAT processing records. The clean-up reads its retention period and progress markers from
 * parameter tables and writes back the last lot id it reached and today's date as completion
 * markers, so a later run the same day can return at once or skip finished stages. Helper calls
 * report failures through the shared sMensagem_Erro string rather than by throwing, and any
 * exception in the clean-up is logged and not rethrown.
 */
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe.Common;
using Beltaro.MID6600.BO.MIDe.Common.Exceptions;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidCadastroCertificadoDS;
using Beltaro.MID6601.BO.MidNotaLoteDS;
using Beltaro.MID6601.BO.MidPfjDS;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.TCS0101.BO.TcsAutorizacao;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Text;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID : InterfaceMID
    {
        /// <summary>
        /// Returns a JSON string of the form {"AuthenticateJsonResult":[...]}, in which every entry
        /// the service returns becomes an object with a 1-based "Key" and that entry's "Value". The
        /// password arrives as a run of three-digit decimal groups.
        /// </summary>
        public string Authentication(string userName, string password, string applicationId)
        {
            TcsAutorizacaoDomainService ds = new TcsAutorizacaoDomainService();
            ds.IsSecure = true;

            #region Decripta a senha

            var sSenhaCript = "";
            var sSenha = password;
            // Each three-digit group becomes one character whose code point is the number minus
            // 10, so "075" gives 75 - 10 = 65, the letter 'A'. One or two trailing digits are
            // ignored because the loop stops when fewer than three remain, and an empty password
            // yields an empty string. A null password throws at .Length, a group that is not
            // digits throws in Int32.Parse, and a group such as "005" gives -5, which
            // ConvertFromUtf32 rejects by throwing.
            while (sSenha.Length >= 3)
            {
                var iRet = Int32.Parse(sSenha.Substring(0, 3));
                iRet -= 10;
                sSenha = sSenha.Substring(3);
                sSenhaCript += Char.ConvertFromUtf32(iRet);
            }

            #endregion

            // ToList reads every result before the service is disposed on the next line.
            var authenticate = ds.AuthenticateJson(userName, sSenhaCript, applicationId).ToList();
            ds.Dispose();

            var result = new List<Dictionary<String, String>>() { };
            // Keys are renumbered from 1 in the order the service returned its entries. Only
            // auth.Value is kept from each entry.
            int i = 1;
            foreach (var auth in authenticate)
            {
                var sAuthenticate = new Dictionary<String, String>()
                                            {
                                                {"Key", i.ToString() },
                                                {"Value", auth.Value }
                                            };
                result.Add(sAuthenticate);
                i++;
            }

            // The wrapper object is built by string concatenation around the serialized list. Two
            // entries give
            // {"AuthenticateJsonResult":[{"Key":"1","Value":...},{"Key":"2","Value":...}]}, and no
            // entries give an empty array.
            return "{\"AuthenticateJsonResult\":" + JsonConvert.SerializeObject(result) + "}";
        }

        /// <summary>
        /// Logs the request, finds the issuer by CNPJ, and returns a RetornoPadrao whose dhRetorno
        /// holds the latest DataValidadeTermino among that issuer's registrations that are not
        /// inactive. If there is no such registration, dhRetorno keeps whatever value a new
        /// RetornoPadrao has.
        /// </summary>
        public RetornoPadrao ValidadeCertificado(DadosConsulta dadosConsulta)
        {
            InsereLogProcessoServidor((int)eLogProcessoServidor.Ws_Consulta_Validade_Certificado);

            RetornoPadrao retorno = new RetornoPadrao();
            using (MidPfjRules pfjRules = new MidPfjRules())
            {
                #region Validar Emissor

                MidPfj pfj = pfjRules.GetPfj(new MidPfj { CnpjCpf = dadosConsulta.CNPJ }, true);

                // An unknown CNPJ is written to the error log and reported to the caller as a
                // RetornoPadraoException carrying the status CNPJNaoCadastradoEmissao, so no value
                // is returned in that case.
                if (pfj.IsNullOrEmpty())
                {
                    Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ValidadeCertificado", "Erro", "Emissor não existe. CNPJ=" + dadosConsulta.CNPJ, true);
                    throw new RetornoPadraoException(msgRetorno.RetornoPadrao(Common.Enums.StatusMID.CNPJNaoCadastradoEmissao));
                }

                #endregion

                using (MidCadastroCertificadoRules midCadastroCertificadoRules = new MidCadastroCertificadoRules())
                {
                    // Sorting by expiry descending puts the latest expiry first, so result[0]
                    // below is the furthest date.
                    var result = (from f in midCadastroCertificadoRules.GetMidCadastroCertificado(true)
                                  where f.IdCadastro == pfj.IdMidPfj && f.Inativo == false
                                  orderby f.DataValidadeTermino descending
                                  select new { f.DataValidadeTermino }).ToList();

                    if (result.Count > 0)
                    {
                        // The format gives year-month-day, a literal T, then 24-hour time with
                        // seconds and no time zone.
                        retorno.dhRetorno = result[0].DataValidadeTermino.ToString("yyyy-MM-ddTHH:mm:ss");
                    }
                }
            }
            return retorno;
        }

        /// <summary>
        /// Always returns null, whatever the argument.
        /// </summary>
        public string URL_Autenticacao(String sNada = "")
        {
            return null;
        }

        #region Exclusão

        /// <summary>
        /// Runs the clean-up stages in order, each with its own stop conditions, and then saves the
        /// progress parameters. It returns nothing; its results show only in the database, the
        /// parameters and the log files.
        /// </summary>
        private void Exclusao_Lotes()
        {
            #region variáveis

            // This is the shared log file name for every audit call below; error entries use it
            // with an Erro_ prefix.
            sNome_Arquivo_Log = "Exclusao_Lotes_#DATA#";

            InsereLogProcessoServidor((int)eLogProcessoServidor.Botao_Exclusao_Xml_Null);

            int iIDNOTA = 0;
            var iIDNOTALOTE = 0;
            var iTOTAL = 0;
            var iID = 0;
            // The default retention is 180 days back from today, used by the SAT stage. A
            // parameter value that parses as an integer replaces it.
            var iPeriodo = -180;
            var sUF_Emissor = "";

            #endregion

            try
            {
                #region Busca Período do Limpeza

                using (MidParamRules midParamRules = new MidParamRules())
                {
                    int iValorDefault = 0;
                    // If no parameter row comes back, reading ValorDefault throws; the outer catch
                    // logs it and no stage runs.
                    var dadosParam = midParamRules.Parametro_Especifico(Convert.ToInt32(dmvLxParametros.PRAZO_LIMPEZA_LOGS.Value), "", (int)TipoProduto.XmlDistribuicao).FirstOrDefault();
                    if (int.TryParse(dadosParam.ValorDefault, out iValorDefault))
                    {
                        iPeriodo = int.Parse(dadosParam.ValorDefault);
                    }
                }

                #endregion

                #region Valida Processamento Hoje da Exclusão

                TcsParametrosRules.Parametro_Valor parametro_UF = null;
                TcsParametrosRules.Parametro_Valor parametro_Dt_Processamento_NULL = null, parametro_Dt_Processamento_Inc = null, parametro_Lote_NULL = null;
                bool blFeito_Inc = false, blFeito_NULL = false, blNovoProcessoNULL = false;

                using (TcsParametrosRules rulesParametro = new TcsParametrosRules())
                {
                    // The PDE_ID value becomes a suffix on every progress parameter name read and
                    // written here. If that parameter is missing, the suffix is empty.
                    parametro_UF = rulesParametro.Parametro("PDE_ID", true);
                    if (parametro_UF != null) { sUF_Emissor = parametro_UF.ValorParametro; }

                    parametro_Dt_Processamento_NULL = rulesParametro.Parametro("ULTIMO_PROCESSAMENTO_XML_NULL" + sUF_Emissor, true);
                    if (parametro_Dt_Processamento_NULL != null)
                    {
                        // The whole job already finished today, so it returns before deleting
                        // anything. The comparison is exact text, so the marker must be written in
                        // the same dd/MM/yyyy format, as it is at the end.
                        if (parametro_Dt_Processamento_NULL.ValorParametro == DateTime.Today.ToString("dd/MM/yyyy")) { return; }
                    }

                    parametro_Dt_Processamento_Inc = rulesParametro.Parametro("ULTIMO_PROCESSAMENTO_CONTROLE_INCOMPLETO" + sUF_Emissor, true);
                    if (parametro_Dt_Processamento_Inc != null)
                    {
                        // The incomplete-control stage already ran today and will be skipped.
                        if (parametro_Dt_Processamento_Inc.ValorParametro == DateTime.Today.ToString("dd/MM/yyyy")) { blFeito_Inc = true; }
                    }

                    parametro_Lote_NULL = rulesParametro.Parametro("LOTES_XML_NULL" + sUF_Emissor, true);
                    if (parametro_Lote_NULL != null)
                    {
                        // This is where the lot stage resumes: it continues after the last
                        // IdNotaLote saved by an earlier run. A non-numeric value throws and is
                        // handled by the outer catch.
                        iIDNOTALOTE = Int32.Parse(parametro_Lote_NULL.ValorParametro);

                        Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Exclusao_Lotes", "Processando XML NULL",
                                                   "IdNotaLote=" + iIDNOTALOTE, sNome_Arquivo_Log);
                    }
                }

                #endregion

                blFeito_NULL = false;
                util.Formato_Data_Oracle(true);

                #region Tabela Nota Processo Incompleto

                // This stage runs only while the hour is 0 to 6, and it checks the hour again
                // after each id, so it stops once 07:00 passes.
                if (DateTime.Now.Hour <= 6)
                {
                    iIDNOTA = 0;

                    // Pages through the records 100 ids at a time, starting after the last id
                    // seen. blFeito_NULL serves as the stop flag, set on a selection error, an
                    // empty page, a failed delete or the hour limit. It is reset after the stage.
                    while (true)
                    {
                        var sb_Id = new StringBuilder();

                        using (MidNotaProcessoIncompletoRules rulesNotaPI = new MidNotaProcessoIncompletoRules())
                        {
                            Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Exclusao_Lotes", "Selecionando Processo Incompleto",
                                                       "IdNotaProcessoIncompleto=" + iIDNOTA, sNome_Arquivo_Log);

                            // Asks for up to 100 ids greater than iIDNOTA. sMensagem_Erro comes
                            // back empty on success.
                            List<int> listaControleIncompleto = rulesNotaPI.Seleciona_Registros_Limpeza(100, iIDNOTA, util.Formato_Data_Oracle(false), ref sMensagem_Erro);

                            if (sMensagem_Erro != "")
                            {
                                Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Exclusao_Lotes", "Erro", sMensagem_Erro, "Erro_" + sNome_Arquivo_Log);
                                blFeito_NULL = true;
                                break;
                            }

                            iTOTAL = 0;

                            if ((listaControleIncompleto == null) || (listaControleIncompleto.Count() == 0))
                            {
                                blFeito_NULL = true;
                                break;
                            }

                            sb_Id = new StringBuilder();

                            foreach (int iscbt in listaControleIncompleto)
                            {
                                // iIDNOTA advances on every id read, so the next page starts after
                                // the last id of this page.
                                iIDNOTA = iscbt;

                                iTOTAL++;

                                if (sb_Id.ToString() != "")
                                {
                                    sb_Id.Append(",");
                                }

                                sb_Id.Append(iscbt);

                                // Every 30th id sends the comma-separated list to a single delete.
                                // A page of 100 ids gives three deletes of 30 inside the loop and
                                // one of 10 after it.
                                if ((iTOTAL % 30 == 0) && (sb_Id.ToString() != ""))
                                {
                                    rulesNotaPI.Delete_Nota_Processo_Incompleto(sb_Id.ToString(), ref sMensagem_Erro);

                                    if (sMensagem_Erro != "")
                                    {
                                        Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Exclusao_Lotes", "Erro", sMensagem_Erro, "Erro_" + sNome_Arquivo_Log);
                                        blFeito_NULL = true;
                                        // This break leaves only the foreach. The flag set here
                                        // makes the check after the trailing flush end the while
                                        // loop as well.
                                        break;
                                    }

                                    sb_Id = new StringBuilder();
                                    iTOTAL = 0;
                                }

                                if (DateTime.Now.Hour > 6)
                                {
                                    Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Exclusao_Lotes", "Fora do Horário de Processamento", "", sNome_Arquivo_Log);
                                    blFeito_NULL = true;
                                    break;
                                }
                            }

                            // Deletes the remaining ids that did not make up a full group of 30.
                            if (sb_Id.ToString() != "")
                            {
                                rulesNotaPI.Delete_Nota_Processo_Incompleto(sb_Id.ToString(), ref sMensagem_Erro);

                                if (sMensagem_Erro != "")
                                {
                                    Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Exclusao_Lotes", "Erro", sMensagem_Erro, "Erro_" + sNome_Arquivo_Log);
                                    blFeito_NULL = true;
                                    break;
                                }
                            }

                            if (blFeito_NULL) { break; }
                        }
                    }
                }

                #endregion

                // Resets the flag and cursor so that how the previous stage ended does not affect
                // this one, which starts again from id 0.
                blFeito_NULL = false;
                iIDNOTA = 0;

                #region Tabela Controle Incompleto

                // Runs at most once per day, until the date marker for this stage has been
                // written.
                if (!blFeito_Inc)
                {
                    var midNotaNfcRules = new MidNotaNfcRules(true);
                    var midNotaNfeRules = new MidNotaNfeRules(true);
                    // These two status codes mark notes that are still being processed; the
                    // control rows of such notes are kept.
                    var stProcessoIncompleto = Convert.ToByte(dmvLxStatusNota.PROCESSO_INCOMPLETO.Value);
                    var stRecebida = Convert.ToByte(dmvLxStatusNota.RECEBIDA.Value);

                    while (true)
                    {
                        var sb_Id_Nota = new StringBuilder();

                        using (MidControleIncompletoRules rulesControleI = new MidControleIncompletoRules())
                        {
                            Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Exclusao_Lotes", "Selecionando Controle Incompleto",
                                                       "IdNota=" + iIDNOTA, sNome_Arquivo_Log);

                            // Asks for up to 100 control rows with ID_NOTA greater than iIDNOTA.
                            var listaControleIncompleto = rulesControleI.GetControle_Incompleto(100, iIDNOTA, ref sMensagem_Erro);

                            if (sMensagem_Erro != "")
                            {
                                Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Exclusao_Lotes", "Erro", sMensagem_Erro, "Erro_" + sNome_Arquivo_Log);
                                blFeito_NULL = true;
                                break;
                            }

                            iTOTAL = 0;

                            if ((listaControleIncompleto == null) || (listaControleIncompleto.Count() == 0))
                            {
                                blFeito_NULL = true;
                                break;
                            }

                            sb_Id_Nota = new StringBuilder();

                            foreach (var ci in listaControleIncompleto)
                            {
                                iIDNOTA = ci.ID_NOTA;

                                #region Valida Status da Nota

                                // A row is deleted unless its note, looked up as NFC first and as
                                // NFe only when no NFC note is found, still has status
                                // PROCESSO_INCOMPLETO or RECEBIDA, or unless a lookup reports an
                                // error. A note found in neither lookup is deleted.
                                var blExclui = true;
                                var ObjControleIncompleto = midNotaNfcRules.GetNotasNFC_Dados_Nota(ci.ID_NOTA, ref sMensagem_Erro);

                                if (sMensagem_Erro != "")
                                {
                                    Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Exclusao_Lotes", "Erro na Seleção dos dados da Nota NFC", sMensagem_Erro, "Erro_" + sNome_Arquivo_Log);
                                    blExclui = false;
                                }

                                if (ObjControleIncompleto != null)
                                {
                                    if ((ObjControleIncompleto.LxStatusNota == stProcessoIncompleto) || (ObjControleIncompleto.LxStatusNota == stRecebida))
                                    {
                                        blExclui = false;
                                    }
                                }

                                if (ObjControleIncompleto == null)
                                {
                                    var ObjControleIncompletoNfe = midNotaNfeRules.GetNotasNFe_Dados_Nota(ci.ID_NOTA, ref sMensagem_Erro);

                                    if (sMensagem_Erro != "")
                                    {
                                        Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Exclusao_Lotes", "Erro na Seleção dos dados da Nota NFE", sMensagem_Erro, "Erro_" + sNome_Arquivo_Log);
                                        blExclui = false;
                                    }

                                    if (ObjControleIncompletoNfe != null)
                                    {
                                        if ((ObjControleIncompletoNfe.LxStatusNota == stProcessoIncompleto) || (ObjControleIncompletoNfe.LxStatusNota == stRecebida))
                                        {
                                            blExclui = false;
                                        }
                                    }
                                }

                                #endregion

                                if (blExclui)
                                {
                                    iTOTAL++;

                                    if (sb_Id_Nota.ToString() != "")
                                    {
                                        sb_Id_Nota.Append(",");
                                    }

                                    sb_Id_Nota.Append(ci.ID_NOTA.ToString());
                                }

                                // The group size is checked on every row, kept ones included. The
                                // non-empty check prevents a delete with no ids when iTOTAL is 0,
                                // since 0 % 30 is also 0.
                                if ((iTOTAL % 30 == 0) && (sb_Id_Nota.ToString() != ""))
                                {
                                    rulesControleI.Delete_Controle_Incompleto(sb_Id_Nota.ToString(), ref sMensagem_Erro);

                                    if (sMensagem_Erro != "")
                                    {
                                        Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Exclusao_Lotes", "Erro", sMensagem_Erro, "Erro_" + sNome_Arquivo_Log);
                                        blFeito_NULL = true;
                                        break;
                                    }

                                    sb_Id_Nota = new StringBuilder();
                                    iTOTAL = 0;
                                }
                            }

                            if (sb_Id_Nota.ToString() != "")
                            {
                                rulesControleI.Delete_Controle_Incompleto(sb_Id_Nota.ToString(), ref sMensagem_Erro);

                                if (sMensagem_Erro != "")
                                {
                                    Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Exclusao_Lotes", "Erro", sMensagem_Erro, "Erro_" + sNome_Arquivo_Log);
                                    blFeito_NULL = true;
                                    break;
                                }
                            }

                            if (blFeito_NULL) { break; }
                        }
                    }

                    // The stage is marked done however the loop ended, including on a reported
                    // error, so today's marker for it is written below.
                    blFeito_Inc = true;
                }

                #endregion

                #region Tabela Nota Lote

                iIDNOTA = 0;
                blFeito_NULL = false;

                using (MidNotaLoteRules midNotaLoteRules = new MidNotaLoteRules())
                {
                    MidNotaLoteDSDomainService mMidNotaLoteDS = null;

                    // Handles at most 10 pages of 500 lots, so up to 5000 lots per run, in
                    // ascending IdNotaLote order after the saved resume point.
                    for (int i = 0; i < 10; i++)
                    {
                        Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Exclusao_Lotes", "Selecionando Lotes",
                                                   "IdNotaLote=" + iIDNOTALOTE, sNome_Arquivo_Log);

                        var lotes = midNotaLoteRules.GetNotasLoteAux(true).Where(f => f.IdNotaLote > iIDNOTALOTE).OrderBy(f => f.IdNotaLote).Take(500)
                                                    .Select(f => new { f.IdNota, f.IdNotaLote, f.XmlLote, f.DataLote })
                                                    .ToList();

                        iTOTAL = 0;

                        if (lotes.Count() == 0)
                        {
                            blFeito_NULL = true;
                            break;
                        }

                        foreach (var lote in lotes)
                        {
                            // Every 100 lots, the pending deletions on the current domain service
                            // are saved and the service is disposed before a fresh one is created.
                            // Changes are therefore committed in groups of up to 100.
                            if (iTOTAL % 100 == 0)
                            {
                                #region Salva Alterações

                                if (mMidNotaLoteDS != null)
                                {
                                    mMidNotaLoteDS.SaveCustomChanges();
                                    mMidNotaLoteDS.Dispose();
                                    mMidNotaLoteDS = null;
                                }

                                mMidNotaLoteDS = new MidNotaLoteDSDomainService();
                                mMidNotaLoteDS.IsSecure = true;

                                #endregion
                            }

                            iTOTAL++;

                            // The run stops at the first lot dated within the last 5 days.
                            // iIDNOTALOTE has not yet moved past that lot, so the next run starts
                            // from it again.
                            if (lote.DataLote > DateTime.Now.AddDays(-5))
                            {
                                blFeito_NULL = true;
                                break;
                            }

                            iIDNOTA = lote.IdNota;
                            iIDNOTALOTE = lote.IdNotaLote;

                            // Only lots with empty XmlLote are deleted. Other lots are skipped,
                            // but the resume point still moves past them.
                            if (lote.XmlLote.IsNullOrEmpty())
                            {
                                mMidNotaLoteDS.DeleteMidNotaLote(new MidNotaLote { IdNotaLote = lote.IdNotaLote });
                            }
                        }

                        #region Salva Alterações

                        // Saves the last partial group of the page and drops the service, so the
                        // next page starts with a fresh one.
                        if (mMidNotaLoteDS != null)
                        {
                            mMidNotaLoteDS.SaveCustomChanges();
                            mMidNotaLoteDS.Dispose();
                        }

                        mMidNotaLoteDS = null;

                        #endregion

                        if (blFeito_NULL) { break; }
                    }
                }

                #endregion

                #region Tabela Sat

                // Fetches up to 500 records. Fewer than 500 means nothing remains beyond them,
                // which counts toward marking the day complete.
                var midSatRules = new MidSatRules();
                var registros_Dados_Consulta = midSatRules.GetLimpeza_Consulta_CFe(500);

                if (registros_Dados_Consulta.Count() < 500)
                {
                    blNovoProcessoNULL = true;
                }

                foreach (var r in registros_Dados_Consulta)
                {
                    // Stops at the first record processed inside the retention window. With
                    // iPeriodo at -180, a record processed 100 days ago stops the loop, and
                    // records after it are not examined in this run. Each record before it is
                    // deleted one by one.
                    if (r.DATA_PROCESSAMENTO >= DateTime.Today.AddDays(iPeriodo))
                    {
                        blNovoProcessoNULL = true;
                        break;
                    }

                    midSatRules.Exclui_Registro(r.ID_SAT_PROCESSAR);
                }

                #endregion

                #region Grava Log e salva parâmetros

                using (TcsParametrosRules rulesParametro = new TcsParametrosRules())
                {
                    var Update = "";

                    // The lot resume point is created the first time and updated after that. These
                    // helpers return an empty string on success; any other text is an error
                    // message and is logged.
                    if (parametro_Lote_NULL == null)
                    {
                        Update = rulesParametro.Cria_Parametro("LOTES_XML_NULL" + sUF_Emissor, "Último Lote XML NULL", iIDNOTALOTE.ToString(), ref iID, true);
                    }
                    else
                    {
                        Update = rulesParametro.Atualiza_Parametro(parametro_Lote_NULL.IdParametroValor, iIDNOTALOTE.ToString(), true);
                    }

                    if (Update != "")
                    {
                        Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Exclusao_Lotes", "Erro", Update, sNome_Arquivo_Log);
                    }

                    if (blFeito_Inc)
                    {
                        Update = "";

                        if (parametro_Dt_Processamento_Inc == null)
                        {
                            Update = rulesParametro.Cria_Parametro("ULTIMO_PROCESSAMENTO_CONTROLE_INCOMPLETO" + sUF_Emissor, "Último Processamento de Controle Incompleto", DateTime.Today.ToString("dd/MM/yyyy"), ref iID, true);
                        }
                        else
                        {
                            Update = rulesParametro.Atualiza_Parametro(parametro_Dt_Processamento_Inc.IdParametroValor, DateTime.Today.ToString("dd/MM/yyyy"), true);
                        }

                        if (Update != "")
                        {
                            Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Exclusao_Lotes", "Erro", Update, sNome_Arquivo_Log);
                        }
                    }

                    // The day marker is written only when the lot stage ran out of lots or reached
                    // a recent one, the SAT stage ran out or reached a recent record, and the
                    // control stage is done today. After that, later calls today return at the
                    // top. If ten full lot pages run without reaching the end, no marker is
                    // written and the next call continues.
                    if (blFeito_NULL)
                    {
                        if (blNovoProcessoNULL)
                        {
                            if (blFeito_Inc)
                            {
                                Update = "";

                                if (parametro_Dt_Processamento_NULL == null)
                                {
                                    Update = rulesParametro.Cria_Parametro("ULTIMO_PROCESSAMENTO_XML_NULL" + sUF_Emissor, "Último Processamento de Exclusão de Lotes", DateTime.Today.ToString("dd/MM/yyyy"), ref iID, true);
                                }
                                else
                                {
                                    Update = rulesParametro.Atualiza_Parametro(parametro_Dt_Processamento_NULL.IdParametroValor, DateTime.Today.ToString("dd/MM/yyyy"), true);
                                }

                                if (Update != "")
                                {
                                    Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Exclusao_Lotes", "Erro", Update, sNome_Arquivo_Log);
                                }
                            }
                        }
                    }
                }

                #endregion
            }
            catch (Exception ex)
            {
                // The exception is logged with the last note id and is not rethrown. The progress
                // parameters are written inside the try, so none are saved when an exception
                // occurs.
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Exclusao_Lotes", "IdNota=" + iIDNOTA + " Erro", ex.ToString(), true, sNome_Arquivo_Log, "");
            }
        }

        #endregion
    }
}
