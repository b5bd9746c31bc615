/*
 * Builds a snapshot of dashboard counters by running raw SQL counts through one ExtendedMID6601
 * context and packing the results into a _DashBoardTotais. For most indicators Totais_Dash first
 * runs an overall count. Only when that count is positive does it run a per-UF breakdown and, for
 * some indicators, an age-based alert count. These follow-up queries sit in empty catch blocks, so
 * a failing detail query keeps the totals already stored. Every query result is mapped into
 * _DashBoardUF, which fills only the columns that query selects. Any other exception stops the
 * work, records its message with the SQL text in MensagemErro, and returns the partly filled
 * object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data.Objects;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes
{
    public class DashBoardRules
    {
        /// <summary>
        /// Reads every indicator in one pass. PendentesIntegracao only decides whether the final
        /// block, with its pending-integration queries, runs.
        /// </summary>
        public _DashBoardTotais Totais_Dash(Boolean PendentesIntegracao)
        {
            _DashBoardTotais dashBoard = new _DashBoardTotais();
            string sqlCommand = "";

            _DashBoardUF dashBoardUF = null;
            List<_DashBoardUF> listUf = null;
            _DashBoardUF nUF = null;

            try
            {
                // All lists are created before any query runs. The early return and the outer
                // catch both hand back this object, so callers get empty lists there, never null
                // ones.
                dashBoard.pendentesIntegracao = new List<_DashBoardUF>();

                dashBoard.aguardandoContingencia = new List<_DashBoardUF>();
                dashBoard.aguardandoRetornoContingencia = new List<_DashBoardUF>();

                dashBoard.processoIncompleto = new List<_DashBoardUF>();

                dashBoard.rejeicoesDia = new List<_DashBoardUF>();
                dashBoard.autorizadasDia = new List<_DashBoardUF>();

                dashBoardUF = null;
                
                using (ExtendedMID6601 dcMid = new ExtendedMID6601())
                {
                	// When the connection string contains the tested provider name, no SQL runs.
                	// The caller gets the empty lists and zero counters.
                	if (dcMid.Connection.ConnectionString.Contains("Oracle"))
                 	{
                     	return dashBoard;
                 	}
                    listUf = null;
                    nUF = null;
                    
                    // Counts distinct emitters that have status-1 batches dated from tomorrow
                    // onward. The distinct ids go into a session temp table, which is counted and
                    // then dropped, all in one batch. Run on the 10th, the cutoff literal is the
                    // 11th in yyyyMMdd form.
                    sqlCommand = " SELECT DISTINCT ID_CADASTRO_EMISSOR INTO #TMP FROM LX_MID.MID_NOTA_LOTE with(nolock) WHERE LX_STATUS_LOTE=1 AND DATA_LOTE>='" + DateTime.Today.AddDays(1).ToString("yyyyMMdd") + "'; SELECT COUNT(*) AS Qtde FROM #TMP; DROP TABLE #TMP";
                    // FirstOrDefault yields 0 if the batch returns no row.
                    dashBoard.certificadosExpirados = dcMid.ExecuteStoreQuery<int>(sqlCommand).FirstOrDefault();

                    
                    //Aguardando Contingencia
                    string sqlcomm = " SELECT #PARAM# FROM LX_MID.MID_NOTA_LOTE lote with(nolock) "+
			                 		 " INNER JOIN LX_MID.MID_SERVICO_DETALHE deta with(nolock) ON lote.ID_SERVICO_DETALHE=deta.ID_SERVICO_DETALHE "+
			                 		 " INNER JOIN LX_MID.MID_SERVICO serv with(nolock) ON deta.ID_SERVICO=serv.ID_SERVICO "+
			                 		 " WHERE LX_STATUS_LOTE=1 AND ((LX_GRUPO_SERVICO=2 AND ID_SERVICO_TIPO=4 AND lote.ID_PRODUTO=2) OR "+
			                 		 "   (LX_GRUPO_SERVICO=1 AND ID_SERVICO_TIPO=1 AND lote.ID_PRODUTO=1))"+
			                 		 "";
                    
                    Boolean addUF = false;

                    // The #PARAM# placeholder lets one WHERE clause serve the total, the per-UF
                    // breakdown and the aged count. The three figures therefore always filter the
                    // same rows, and any change to the filter must stay in the shared template.
                    sqlCommand = sqlcomm.Replace("#PARAM#", "COUNT(*) AS Qtde");

                    dashBoardUF = dcMid.ExecuteStoreQuery<_DashBoardUF>(sqlCommand).FirstOrDefault();
                    if (dashBoardUF != null && dashBoardUF.Qtde > 0)
                    {
                        addUF = true;

                        // The first entry has UF "" and holds the overall total, so the list is
                        // the grand total followed by one row per UF. A consumer showing per-UF
                        // rows has to treat or skip this head entry.
                        dashBoard.aguardandoContingencia.Add(new _DashBoardUF(){UF="", Qtde=dashBoardUF.Qtde});
                    }

                    if (addUF)
                    {
                        try
                        {
                            // ORDER BY 1 sorts on the first selected column, the count. UFs with
                            // the most rows therefore come first, right after the "" total entry.
                            sqlCommand = sqlcomm.Replace("#PARAM#", "COUNT(*) AS Qtde, UF") + " GROUP BY UF ORDER BY 1 DESC";

                            listUf = dcMid.ExecuteStoreQuery<_DashBoardUF>(sqlCommand).ToList();
                            if (listUf != null && listUf.Count() > 0)
                            {
                                foreach (_DashBoardUF nUf in listUf)
                                {
                                    nUF = new _DashBoardUF();
                                    nUF.UF = nUf.UF;
                                    nUF.Qtde = nUf.Qtde;
                                    dashBoard.aguardandoContingencia.Add(nUF);
                                }
                            }

                            // The alert counts only batches whose DATA_LOTE is more than ten
                            // minutes old. At 14:30:00 the literal becomes '... 14:20:00'. The
                            // yyyy-MM-dd HH:mm:ss form sorts correctly as text and is compared by
                            // the server.
                            sqlCommand = sqlcomm.Replace("#PARAM#", "COUNT(*) AS Qtde") + " AND DATA_LOTE<'" + DateTime.Now.AddMinutes(-10).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                            dashBoard.aguardandoContingenciaAlerta = dcMid.ExecuteStoreQuery<int>(sqlCommand).FirstOrDefault();

                            //Processado sem retorno, na sefaz em uma contingencia.
                            sqlCommand = " SELECT COUNT(*) AS Qtde FROM LX_MID.MID_NOTA_LOTE lote with(nolock) "+
			                             " INNER JOIN LX_MID.MID_NOTA_NFC nfc with(nolock) ON lote.ID_NOTA=nfc.ID_NOTA "+
			                             " INNER JOIN LX_MID.MID_SERVICO_DETALHE deta with(nolock) ON lote.ID_SERVICO_DETALHE=deta.ID_SERVICO_DETALHE "+
			                             " INNER JOIN LX_MID.MID_SERVICO serv with(nolock) ON deta.ID_SERVICO=serv.ID_SERVICO "+
			                             " WHERE LX_STATUS_LOTE in(1,2,7) AND DATA_LOTE<GETDATE() AND LX_GRUPO_SERVICO=2 AND ID_SERVICO_TIPO=4 AND lote.ID_PRODUTO=2 AND DATA_HORA_RECEPCAO<'" + DateTime.Now.AddMinutes(-30).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                            // A second count is added to the same alert: NFC-joined batches with
                            // status 1, 2 or 7, dated before now, whose reception time is over
                            // thirty minutes old. If this query throws, the ten-minute figure
                            // assigned just before it is kept.
                            dashBoard.aguardandoContingenciaAlerta += dcMid.ExecuteStoreQuery<int>(sqlCommand).FirstOrDefault();
                        }
                        catch
                        {
                        }
                    }

                    // Same template shape as the first indicator, with service types 11 and 2 in
                    // place of 4 and 1. It feeds aguardandoRetornoContingencia.
                    sqlcomm = " SELECT #PARAM# FROM LX_MID.MID_NOTA_LOTE lote with(nolock) "+
		                 	  " INNER JOIN LX_MID.MID_SERVICO_DETALHE deta with(nolock) ON lote.ID_SERVICO_DETALHE=deta.ID_SERVICO_DETALHE "+
		                 	  " INNER JOIN LX_MID.MID_SERVICO serv with(nolock) ON deta.ID_SERVICO=serv.ID_SERVICO "+
		                 	  " WHERE LX_STATUS_LOTE=1 AND ((LX_GRUPO_SERVICO=2 AND ID_SERVICO_TIPO=11 AND lote.ID_PRODUTO=2) OR "+
		                 	  "   (LX_GRUPO_SERVICO=1 AND ID_SERVICO_TIPO=2  AND lote.ID_PRODUTO=1))"+
		                 	  "";
                    
                    // The flag is reset so the first indicator's result cannot trigger this
                    // block's detail queries.
                    addUF = false;

                    sqlCommand = sqlcomm.Replace("#PARAM#", "COUNT(*) AS Qtde");

                    dashBoardUF = dcMid.ExecuteStoreQuery<_DashBoardUF>(sqlCommand).FirstOrDefault();
                    if (dashBoardUF != null && dashBoardUF.Qtde > 0)
                    {
                        addUF = true;
                        
                        dashBoard.aguardandoRetornoContingencia.Add(new _DashBoardUF(){UF="", Qtde=dashBoardUF.Qtde});
                    }

                    if (addUF)
                    {
                        try
                        {
                            sqlCommand = sqlcomm.Replace("#PARAM#", "COUNT(*) AS Qtde, UF") + " GROUP BY UF ORDER BY 1 DESC";

                            listUf = dcMid.ExecuteStoreQuery<_DashBoardUF>(sqlCommand).ToList();
                            if (listUf != null && listUf.Count() > 0)
                            {
                                foreach (_DashBoardUF nUf in listUf)
                                {
                                    nUF = new _DashBoardUF();
                                    nUF.UF = nUf.UF;
                                    nUF.Qtde = nUf.Qtde;
                                    dashBoard.aguardandoRetornoContingencia.Add(nUF);
                                }
                            }

                            // This indicator gets only the ten-minute alert. There is no
                            // thirty-minute second part here.
                            sqlCommand = sqlcomm.Replace("#PARAM#", "COUNT(*) AS Qtde") + " AND DATA_LOTE<'" + DateTime.Now.AddMinutes(-10).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                            dashBoard.aguardandoRetornoContingenciaAlerta = dcMid.ExecuteStoreQuery<int>(sqlCommand).FirstOrDefault();
                        }
                        catch
                        {
                        }
                    }

                    //Retornar a quantidade de e-mail pendente e dados aguardando envio de email
                    sqlCommand = " SELECT SUM(a.QTDE) AS QTDE FROM ( SELECT COUNT(*) AS QTDE FROM LX_MID.MID_NOTA_LOTE_MOV_EMAIL with(nolock) WHERE LX_STATUS_EMAIL=1 UNION ALL SELECT COUNT(*) AS QTDE FROM LX_MID.MID_NOTA_SAT_EMAIL with(nolock) WHERE LX_STATUS_EMAIL=1) a";
                    // Sums status-1 rows from the two email tables. UNION ALL keeps both counts
                    // even when they are equal, and the SUM of two COUNTs always returns a number.
                    dashBoard.emailPendente = dcMid.ExecuteStoreQuery<int>(sqlCommand).FirstOrDefault();

                    try
                    {
                        // The alert query runs only when something is pending. Otherwise
                        // emailPendenteAlerta stays 0.
                        if (dashBoard.emailPendente > 0)
                        {
                            // An email counts toward the alert in two cases. Either it has an OBS
                            // and its DATA_RETORNO is over five minutes old, or its parent
                            // movement or SAT row is over ten minutes old. At 09:00:00 the cutoffs
                            // are 08:55:00 and 08:50:00.
                            sqlCommand = " SELECT SUM(a.QTDE) AS QTDE FROM ( "+
                                         " SELECT COUNT(*) AS QTDE FROM LX_MID.MID_NOTA_LOTE_MOV_EMAIL email with(nolock) "+
                                         " INNER JOIN LX_MID.MID_NOTA_LOTE_MOV mov with(nolock) ON email.ID_NOTA_LOTE_MOV=mov.ID_NOTA_LOTE_MOV "+
                                         " WHERE LX_STATUS_EMAIL=1 AND ((email.OBS IS NOT NULL AND email.DATA_RETORNO<'" + DateTime.Now.AddMinutes(-5).ToString("yyyy-MM-dd HH:mm:ss") + "') OR "+
                                         "   (mov.DATA_RETORNO<'" + DateTime.Now.AddMinutes(-10).ToString("yyyy-MM-dd HH:mm:ss") + "')) "+
                                         " UNION ALL "+
                                         " SELECT COUNT(*) AS QTDE FROM LX_MID.MID_NOTA_SAT_EMAIL email with(nolock) "+
                                         " INNER JOIN LX_MID.MID_NOTA_SAT sat with(nolock) ON email.ID_NOTA=sat.ID_NOTA "+
                                         " WHERE LX_STATUS_EMAIL=1 AND ((email.OBS IS NOT NULL AND email.DATA_RETORNO<'" + DateTime.Now.AddMinutes(-5).ToString("yyyy-MM-dd HH:mm:ss") + "') OR "+
                                         "   (sat.DATA_HORA_RECEPCAO<'" + DateTime.Now.AddMinutes(-10).ToString("yyyy-MM-dd HH:mm:ss") + "'))) a";
                            dashBoard.emailPendenteAlerta = dcMid.ExecuteStoreQuery<int>(sqlCommand).FirstOrDefault();
                        }
                    }
                    catch
                    {
                    }


                    //Processo incompleto
                    List<string> modelos = new List<string>();
                    // Model names are spliced into table names, for example MID_NOTA_NFC. The same
                    // list drives the incomplete and rejection loops, and SAT is appended later
                    // for the authorized-today loop.
                    modelos.Add("NFC");
                    modelos.Add("NFE");

                    // This dictionary merges both models. Key "" accumulates the overall totals,
                    // and each UF key adds the NFC and NFE counts for that UF. Example: NFC has 5
                    // (SP 3, RJ 2) and NFE has 4 (SP 4), giving ""=9, SP=7, RJ=2.
                    Dictionary<string, int> proIncomp = new Dictionary<string, int>();
                    foreach (String modelo in modelos)
                    {
                        sqlCommand = " SELECT COUNT(*) AS Qtde FROM LX_MID.MID_NOTA_" + modelo + " with(nolock) WHERE LX_STATUS_NOTA=10";
                        Boolean addProInc = false;
                        // The value stays "", so every model's overall total lands on the same
                        // grand-total key.
                        String ufLoteNota = "";
                        dashBoardUF = dcMid.ExecuteStoreQuery<_DashBoardUF>(sqlCommand).FirstOrDefault();
                        if (dashBoardUF != null && dashBoardUF.Qtde > 0)
                        {
                            addProInc = true;

                            if (proIncomp.ContainsKey(ufLoteNota))
                                proIncomp[ufLoteNota] = proIncomp[ufLoteNota] + dashBoardUF.Qtde;
                            else
                                proIncomp.Add(ufLoteNota, dashBoardUF.Qtde);
                        }

                        if (addProInc)
                        {
                            try
                            {
                                // The inner join to MID_CADASTRO drops notes with no matching
                                // emitter row. The per-UF sums can therefore be lower than the ""
                                // total.
                                sqlCommand = " SELECT COUNT(*) AS Qtde, UF FROM LX_MID.MID_NOTA_" + modelo+
				                             " n with(nolock) INNER JOIN LX_MID.MID_CADASTRO c with(nolock) ON n.ID_CADASTRO_EMISSOR = c.ID_CADASTRO"+
				                             " WHERE LX_STATUS_NOTA=10 GROUP BY UF";

                                listUf = dcMid.ExecuteStoreQuery<_DashBoardUF>(sqlCommand).ToList();
                                if (listUf != null && listUf.Count() > 0)
                                {
                                    foreach (_DashBoardUF nUf in listUf)
                                    {
                                        if (proIncomp.ContainsKey(nUf.UF))
                                            proIncomp[nUf.UF] = proIncomp[nUf.UF] + nUf.Qtde;
                                        else
                                            proIncomp.Add(nUf.UF, nUf.Qtde);
                                    }
                                }

                                // A status-10 note counts toward the alert in two cases. Either
                                // its control row was last changed over ten minutes ago, or it has
                                // no control row and was issued over ten minutes ago. The LEFT
                                // OUTER JOIN is what makes the second case visible.
                                sqlCommand = " SELECT COUNT(*) AS Qtde FROM LX_MID.MID_NOTA_" + modelo +
                                             " n with(nolock) LEFT OUTER JOIN LX_MID.MID_CONTROLE_INCOMPLETO c with(nolock) ON n.ID_NOTA = c.ID_NOTA"+
                                             " WHERE LX_STATUS_NOTA=10 AND ((c.ID_NOTA IS NOT NULL AND c.DATA_ALTERACAO<'" + DateTime.Now.AddMinutes(-10).ToString("yyyy-MM-dd HH:mm:ss") + "') OR "+
                                             "   (c.ID_NOTA IS NULL     AND n.NF_EMISSAO<'" + DateTime.Now.AddMinutes(-10).ToString("yyyy-MM-dd HH:mm:ss") + "'))";
                                // += adds the result for each model, so after the loop the alert
                                // holds the NFC plus NFE figure.
                                dashBoard.processoIncompletoAlerta += dcMid.ExecuteStoreQuery<int>(sqlCommand).FirstOrDefault();
                            }
                            catch
                            {
                            }
                        }
                    }

                    // The merged dictionary becomes the output list in enumeration order, not
                    // sorted by count. This includes the "" total entry when any model had rows.
                    foreach (var proInc in proIncomp)
                    {
                        nUF = new _DashBoardUF();
                        nUF.UF = proInc.Key;
                        nUF.Qtde = proInc.Value;
                        dashBoard.processoIncompleto.Add(nUF);
                    }
                    //Processo incompleto

                    //Rejeição do dia
                    Dictionary<String, int> rejeDia = new Dictionary<string, int>();
                    foreach (String modelo in modelos)
                    {
                        // Status-3 notes received since midnight today. DateTime.Today formatted
                        // as yyyy-MM-dd gives a date-only literal that the server compares as the
                        // start of the day.
                        sqlCommand = " SELECT COUNT(*) AS Qtde FROM LX_MID.MID_NOTA_" + modelo + " with(nolock)" +
                                     " WHERE LX_STATUS_NOTA=3 AND DATA_HORA_RECEPCAO>='" + DateTime.Today.ToString("yyyy-MM-dd") + "'";
                        Boolean addRejeDia = false;
                        // This key is always "", the grand-total key, mirroring the
                        // incomplete-process loop.
                        String ufNota = "";
                        dashBoardUF = dcMid.ExecuteStoreQuery<_DashBoardUF>(sqlCommand).FirstOrDefault();
                        if (dashBoardUF != null && dashBoardUF.Qtde > 0)
                        {
                            addRejeDia = true;

                            if (rejeDia.ContainsKey(ufNota))
                                rejeDia[ufNota] = rejeDia[ufNota] + dashBoardUF.Qtde;
                            else
                                rejeDia.Add(ufNota, dashBoardUF.Qtde);
                        }

                        if (addRejeDia)
                        {
                            try
                            {
                                // The per-UF query repeats the status and date filter and adds the
                                // MID_CADASTRO join. Both filters must change together or the
                                // totals and breakdowns will disagree.
                                sqlCommand = " SELECT COUNT(*) AS Qtde, UF FROM LX_MID.MID_NOTA_" + modelo +
                                             " n with(nolock) INNER JOIN LX_MID.MID_CADASTRO c with(nolock) ON n.ID_CADASTRO_EMISSOR = c.ID_CADASTRO" +
                                             " WHERE LX_STATUS_NOTA=3 AND DATA_HORA_RECEPCAO>='" + DateTime.Today.ToString("yyyy-MM-dd") + "'" +
                                             " GROUP BY UF";

                                listUf = dcMid.ExecuteStoreQuery<_DashBoardUF>(sqlCommand).ToList();
                                if (listUf != null && listUf.Count() > 0)
                                {
                                    foreach (_DashBoardUF nUf in listUf)
                                    {
                                        if (rejeDia.ContainsKey(nUf.UF))
                                            rejeDia[nUf.UF] = rejeDia[nUf.UF] + nUf.Qtde;
                                        else
                                            rejeDia.Add(nUf.UF, nUf.Qtde);
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                    }

                    // Rejections have no alert counter. Only the merged totals and per-UF counts
                    // are exposed.
                    foreach (var rejeD in rejeDia)
                    {
                        nUF = new _DashBoardUF();
                        nUF.UF = rejeD.Key;
                        nUF.Qtde = rejeD.Value;
                        dashBoard.rejeicoesDia.Add(nUF);
                    }
                    //Rejeição do dia

                    //Autorizadas do dia
                    modelos.Add("SAT");

                    // SAT was just added to modelos, so this loop runs three times. The "" key
                    // sums the NFC, NFE and SAT totals for authorizations since midnight.
                    Dictionary<String, int> autoDia = new Dictionary<string, int>();
                    foreach (String modelo in modelos)
                    {
                        sqlCommand = " SELECT COUNT(*) AS Qtde FROM LX_MID.MID_NOTA_" + modelo + " with(nolock)";
                        // The status filter depends on the model: NFC accepts 2, 17 or 18, NFE
                        // only 2, and any other name, here SAT, 17 or 18. A new model added to the
                        // list would fall into the last branch.
                        if (modelo == "NFC")
                            sqlCommand += " WHERE LX_STATUS_NOTA IN(2,17,18)";
                        else if (modelo == "NFE")
                            sqlCommand += " WHERE LX_STATUS_NOTA=2";
                        else
                            sqlCommand += " WHERE LX_STATUS_NOTA IN(17,18)";
                        // The WHERE added just above makes AND valid here. Each branch leaves
                        // exactly one WHERE in place.
                        sqlCommand += " AND DATA_HORA_AUTORIZACAO>='" + DateTime.Today.ToString("yyyy-MM-dd") + "'";

                        Boolean addAutoDia = false;
                        String ufNota = "";

                        dashBoardUF = dcMid.ExecuteStoreQuery<_DashBoardUF>(sqlCommand).FirstOrDefault();
                        if (dashBoardUF != null && dashBoardUF.Qtde > 0)
                        {
                            addAutoDia = true;

                            if (autoDia.ContainsKey(ufNota))
                                autoDia[ufNota] = autoDia[ufNota] + dashBoardUF.Qtde;
                            else
                                autoDia.Add(ufNota, dashBoardUF.Qtde);
                        }

                        if (addAutoDia)
                        {
                            try
                            {
                                // Per-UF version of the same query. The status branches below must
                                // stay identical to the ones above so the per-UF rows add up
                                // against the total.
                                sqlCommand = " SELECT COUNT(*) AS Qtde, UF FROM LX_MID.MID_NOTA_" + modelo +
                                             " n with(nolock) INNER JOIN LX_MID.MID_CADASTRO c with(nolock) ON n.ID_CADASTRO_EMISSOR = c.ID_CADASTRO";
                                if (modelo == "NFC")
                                    sqlCommand += " WHERE LX_STATUS_NOTA IN(2,17,18)";
                                else if (modelo == "NFE")
                                    sqlCommand += " WHERE LX_STATUS_NOTA=2";
                                else
                                    sqlCommand += " WHERE LX_STATUS_NOTA IN(17,18)";
                                sqlCommand += " AND DATA_HORA_AUTORIZACAO>='" + DateTime.Today.ToString("yyyy-MM-dd") + "'" +
                                             " GROUP BY UF";

                                listUf = dcMid.ExecuteStoreQuery<_DashBoardUF>(sqlCommand).ToList();
                                if (listUf != null && listUf.Count() > 0)
                                {
                                    foreach (_DashBoardUF nUf in listUf)
                                    {
                                        if (autoDia.ContainsKey(nUf.UF))
                                            autoDia[nUf.UF] = autoDia[nUf.UF] + nUf.Qtde;
                                        else
                                            autoDia.Add(nUf.UF, nUf.Qtde);
                                    }
                                }
                            }
                            catch {
                            }
                        }
                    }

                    foreach (var autoD in autoDia)
                    {
                        nUF = new _DashBoardUF();
                        nUF.UF = autoD.Key;
                        nUF.Qtde = autoD.Value;
                        dashBoard.autorizadasDia.Add(nUF);
                    }
                    //Autorizadas do dia

                    if (PendentesIntegracao)
                    {
                        // Groups notes that have no integration date by model and product id. Only
                        // Modelo and Qtde are copied to the output, so UF stays null in these
                        // entries.
                        sqlCommand = " SELECT COUNT(*) AS Qtde, LX_MODELO_NF AS Modelo, ID_PRODUTO AS IdProduto FROM LX_MID.MID_NOTA with(nolock)"+
		                     	 	 " WHERE DT_INTEGRACAO IS NULL GROUP BY LX_MODELO_NF, ID_PRODUTO";
                        listUf = dcMid.ExecuteStoreQuery<_DashBoardUF>(sqlCommand).ToList();
                        if (listUf != null && listUf.Count() > 0)
                        {
                            foreach (_DashBoardUF nUf in listUf)
                            {
                                // Rows with product id 5 are left out. A model that appears under
                                // other product ids still gets one entry per product.
                                if (nUf.IdProduto != 5)
                                {
                                    nUF = new _DashBoardUF();
                                    nUF.Modelo = nUf.Modelo;
                                    nUF.Qtde = nUf.Qtde;
                                    dashBoard.pendentesIntegracao.Add(nUF);
                                }
                            }
                        }

                        // The SAT count is read separately and merged into the list by model code.
                        sqlCommand = " SELECT COUNT(*) AS Qtde FROM LX_MID.MID_NOTA_SAT with(nolock) WHERE DT_INTEGRACAO IS NULL";
                        dashBoardUF = dcMid.ExecuteStoreQuery<_DashBoardUF>(sqlCommand).FirstOrDefault();
                        Boolean addSAT = false;
                        // A COUNT query normally returns one row, so this branch usually runs. It
                        // runs even when the count is 0.
                        if (dashBoardUF != null)
                        {
                            foreach (_DashBoardUF nUf in dashBoard.pendentesIntegracao)
                            {
                                // The SAT count is added to every entry whose Modelo is "59". Two
                                // such entries from different products would each receive it.
                                if (nUf.Modelo == "59")
                                {
                                    nUf.Qtde += dashBoardUF.Qtde;
                                    addSAT = true;
                                }
                                    
                            }

                            // When no "59" entry exists, one is appended with the SAT count, even
                            // if that count is 0.
                            if (!addSAT)
                            {
                                nUF = new _DashBoardUF();
                                nUF.Modelo = "59";
                                nUF.Qtde = dashBoardUF.Qtde;
                                dashBoard.pendentesIntegracao.Add(nUF);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // sqlCommand holds the last query text built before the failure, which is usually
                // the one that threw. Its literals show the cutoff times in force.
                dashBoard.MensagemErro = ex.Message + " SQL=" + sqlCommand;                
            }

            // The object is returned whether or not an error occurred. Callers must check
            // MensagemErro to tell partial results from complete ones.
            return dashBoard;
        }
    }

    /// <summary>
    /// One row shape for all dashboard queries. ExecuteStoreQuery maps result columns to these
    /// properties by name, and properties a query does not select keep their defaults.
    /// </summary>
    public class _DashBoardUF
    {
        public string UF { get; set; }
        public int IdProduto { get; set; }
        public string Modelo { get; set; }
        /// <summary>
        /// COUNT(*) returns an int on the server, which matches this property's type.
        /// </summary>
        public int Qtde { get; set; }
    }

    /// <summary>
    /// Result of Totais_Dash. Every list is non-null once the method returns, and the int counters
    /// stay 0 for skipped or failed queries.
    /// </summary>
    public class _DashBoardTotais
    {
        public string MensagemErro { get; set; }
        public int certificadosExpirados { get; set; }

        /// <summary>
        /// Head entry with UF "" holds the overall total, followed by per-UF counts in descending
        /// order.
        /// </summary>
        public List<_DashBoardUF> aguardandoContingencia { get; set; }
        /// <summary>
        /// Sum of the ten-minute and thirty-minute aged counts.
        /// </summary>
        public int aguardandoContingenciaAlerta { get; set; }

        public List<_DashBoardUF> aguardandoRetornoContingencia { get; set; }
        public int aguardandoRetornoContingenciaAlerta { get; set; }

        public int emailPendente { get; set; }
        public int emailPendenteAlerta { get; set; }

        public List<_DashBoardUF> processoIncompleto { get; set; }
        public int processoIncompletoAlerta { get; set; }

        public List<_DashBoardUF> autorizadasDia { get; set; }
        public List<_DashBoardUF> rejeicoesDia { get; set; }

        public List<_DashBoardUF> pendentesIntegracao { get; set; }
    }

    /// <summary>
    /// Plain result holder. IdNota and StatusNota are nullable so a mapped row may leave them
    /// empty, while the emitter and group ids are plain ints.
    /// </summary>
    public class CFeSummaryDataReturn
    {
        public int? IdNota { get; set; }
        public byte? StatusNota { get; set; }
        public string ChaveAcessoMid { get; set; }
        public string ChaveAcessoRecebida { get; set; }
        public int IdEmissor { get; set; }
        public int IdGpEcon { get; set; }
    }
}
