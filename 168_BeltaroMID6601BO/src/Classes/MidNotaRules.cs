/*
 * Business rules for fiscal notes stored in the MID database. They cover lookup, insert and update
 * of MidNota entities through the MidNotaDS domain service, status queries over the per-model note
 * tables, authorization-time statistics, and bookkeeping for reprocessing and export. Entity reads
 * go through LINQ on ExtendedMID6601 or Entities.MID6601 contexts, while several operations build
 * raw SQL text and run it with ExecuteStoreQuery or ExecuteStoreCommand, passing text through
 * EscapaTextoSql and id lists through FiltraListaIds. Most methods open and dispose their own
 * context or service per call; GetNotas keeps its domain service in a field and GetIdNota uses the
 * context made in the constructor, and Dispose releases both. The reprocessing methods share the
 * MID_NOTA_REPROCESSO table: Marca_Reprocessamento writes the flags and dates that
 * Executa_Reprocessamento, Comunica_Codigos_Nao_Cadastrados and Desmarca_Nao_Cadastrados read or
 * clear.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Entities = Beltaro.MID6601.EDM;
using Repositories = Beltaro.MID6601.BO;
using Beltaro.MID6601.BO.MidNotaDS;
using Beltaro.MID6601.EDM;
using System.Data.Entity;
using System.Data.Objects;
using Beltaro.Tools;
using Beltaro.Data;
using BelneVo.Library;
using System.Transactions;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Holds an open context from construction, so an instance should be disposed after use, and
    /// the IQueryable returned by GetNotas stays usable only until Dispose.
    /// </summary>
    public class MidNotaRules : Contracts.IMidNotaRules, IDisposable
    {
        #region Membros Privados

        /// <summary>
        /// Domain service created by GetNotas; kept in a field because the query it returns runs
        /// later, and disposed in Dispose.
        /// </summary>
        private Repositories.MidNotaDS.MidNotaDSDomainService serviceNota;
        /// <summary>
        /// Context created in the constructor and used in this class only by GetIdNota; disposed in
        /// Dispose.
        /// </summary>
        private ExtendedMID6601 _MID6601;

        #endregion

        #region Construtores

        public MidNotaRules()
        {
            // The context is opened eagerly, so every instance carries a live context even when
            // only the per-call methods are used.
            _MID6601 = new ExtendedMID6601();
        }

        #endregion

        /// <summary>
        /// Busca uma nota fiscal pelo exemplo passado por parametro.
        /// Caso nenhuma nota seja encontrada pelo exemplo, será retornado null.
        /// </summary>
        /// <param name="midNota">Nota com as informações a serem usadas no exemplo para pesquisa da mesma.</param>
        /// <returns>Nota encontrada, caso não tenha nota, retorna null.</returns>
        public Repositories.MidNotaDS.MidNota GetNota(Repositories.MidNotaDS.MidNota midNota, bool secure = true)
        {
            // Takes the first row GetMidNotaByExample yields, or null when it yields none; with
            // several matches the first is whatever the service returns first. The service is
            // disposed on return.
            using (Repositories.MidNotaDS.MidNotaDSDomainService serviceNota = new Repositories.MidNotaDS.MidNotaDSDomainService())
            {
                // secure is copied onto the service before any query runs; every method here that
                // takes secure does the same.
                serviceNota.IsSecure = secure;

                List<Repositories.MidNotaDS.MidNota> lstClientes = serviceNota.GetMidNotaByExample(midNota).ToList();

                if (lstClientes.Count == 0)
                {
                    return null;
                }

                return lstClientes[0];
            }
        }

        /// <summary>
        /// Finds notes of one issuer, product and series whose number range touches [numeroInicial,
        /// numeroFinal]. Without cnpjEmissorNfeEntrada it runs raw SQL, preferring notes whose
        /// NF_NUMERO..NF_NUMERO_FINAL range holds the whole interval and only then any overlap;
        /// with a CNPJ, or when the raw path throws, it uses the LINQ query at the end.
        /// </summary>
        public IList<Repositories.MidNotaDS.MidNota> GetNotasByIntervalo(int idCadastro, int idProduto, string serie, long numeroInicial, long numeroFinal, bool secure = true, string cnpjEmissorNfeEntrada = null)
        {
            if (string.IsNullOrEmpty(cnpjEmissorNfeEntrada))
            {
                try
                {
                    // The anonymous object only groups the arguments that are spliced into the SQL
                    // text below.
                    var eud = new { idCadastro, idProduto, serie, numeroInicial, numeroFinal, cnpjEmissorNfeEntrada };
                    var lstNotas = new List<int>();

                    using (var context = new ExtendedMID6601())
                    {
                        // Containment test: a note matches when numeroInicial >= NF_NUMERO and
                        // numeroFinal <= NF_NUMERO_FINAL. For interval 10..20 a note 5..30 matches
                        // and a note 5..15 does not. A row whose NF_NUMERO_FINAL is NULL cannot
                        // satisfy this comparison in SQL.
                        lstNotas = context.ExecuteStoreQuery<int>("SELECT ID_NOTA ID_NOTA FROM LX_MID.MID_NOTA WHERE ID_PRODUTO=" + eud.idProduto.ToString() + " AND ID_CADASTRO_EMISSOR=" + eud.idCadastro.ToString() + " AND " + eud.numeroInicial.ToString() + ">= NF_NUMERO AND " + eud.numeroFinal.ToString() + " <= NF_NUMERO_FINAL AND NF_SERIE='" + EscapaTextoSql(eud.serie) + "'" + (!eud.cnpjEmissorNfeEntrada.IsNullOrEmpty() ? " AND CNPJ_EMISSOR_NFE_ENTRADA='" + EscapaTextoSql(eud.cnpjEmissorNfeEntrada) + "'" : "")).ToList();
                    }

                    // Pesquisar garantindo que o intervalo está numa mesma nota
                    if (lstNotas != null && lstNotas.Count() > 0)
                    {
                        // When at least one containing note exists, the full MidNota entities for
                        // those IDs are loaded and returned, and the overlap search below is
                        // skipped. Contains on the in-memory ID list becomes an IN filter in the
                        // database query.
                        using (Repositories.MidNotaDS.MidNotaDSDomainService objMidNotaDSDomainService = new Repositories.MidNotaDS.MidNotaDSDomainService())
                        {
                            objMidNotaDSDomainService.IsSecure = secure;

                            return objMidNotaDSDomainService.GetMidNota().Where(f => lstNotas.Contains(f.IdNota)).ToList();
                        }
                    }

                    // Verificar se o intervalo deu aperto na nota de menor número para baixo ou na nota de maior número para cima
                    if (eud.numeroInicial != eud.numeroFinal)
                    {
                        // Reached only when no note contains the interval; for a single number
                        // (numeroInicial equal to numeroFinal) this search is skipped and the
                        // empty list below is returned.
                        using (var context = new ExtendedMID6601())
                        {
                            // Overlap test with three alternatives: the note starts inside the
                            // interval, numeroInicial lies in the note's range, or numeroFinal
                            // does. For interval 10..20 a note 5..15 matches through the second, a
                            // note 18..40 through the first and third.
                            lstNotas = context.ExecuteStoreQuery<int>("SELECT ID_NOTA ID_NOTA FROM LX_MID.MID_NOTA WHERE ID_PRODUTO=" + eud.idProduto.ToString() + " AND ID_CADASTRO_EMISSOR=" + eud.idCadastro.ToString() + " AND NF_SERIE='" + EscapaTextoSql(eud.serie) + "' AND ((NF_NUMERO>=" + eud.numeroInicial.ToString() + " AND NF_NUMERO<=" + eud.numeroFinal.ToString() + ") OR (" + eud.numeroInicial.ToString() + ">=NF_NUMERO AND " + eud.numeroInicial.ToString() + "<=NF_NUMERO_FINAL) OR (" + eud.numeroFinal.ToString() + ">=NF_NUMERO AND " + eud.numeroFinal.ToString() + "<=NF_NUMERO_FINAL))" + (!eud.cnpjEmissorNfeEntrada.IsNullOrEmpty() ? " AND CNPJ_EMISSOR_NFE_ENTRADA='" + EscapaTextoSql(eud.cnpjEmissorNfeEntrada) + "'" : "")).ToList();
                        }

                        if (lstNotas != null && lstNotas.Count() > 0)
                        {
                            using (Repositories.MidNotaDS.MidNotaDSDomainService objMidNotaDSDomainService = new Repositories.MidNotaDS.MidNotaDSDomainService())
                            {
                                objMidNotaDSDomainService.IsSecure = secure;

                                return objMidNotaDSDomainService.GetMidNota().Where(f => lstNotas.Contains(f.IdNota)).ToList();
                            }
                        }
                    }

                    // Empty result when neither raw query found anything. An exception anywhere in
                    // this block is caught and execution continues to the LINQ query below.
                    return new List<Repositories.MidNotaDS.MidNota>();
                }
                catch { }
            }

            // LINQ path, used when cnpjEmissorNfeEntrada is given or the raw path threw; the
            // filters are composed on the IQueryable and run in the database when ToList executes.
            using (Repositories.MidNotaDS.MidNotaDSDomainService objMidNotaDSDomainService = new Repositories.MidNotaDS.MidNotaDSDomainService())
            {
                objMidNotaDSDomainService.IsSecure = secure;

                IQueryable<Repositories.MidNotaDS.MidNota> qry = objMidNotaDSDomainService.GetMidNota();

                qry = qry.Where(n => n.IdCadastro == idCadastro && n.IdProduto == idProduto && n.NfSerie == serie);

                // Same overlap rule as the second raw query, but a null NfNumeroFinal counts as
                // NfNumero. A single-number note 15 therefore matches interval 10..20 through the
                // first alternative, and interval 15..15 through all three.
                qry = qry.Where(f => f.NfNumero >= numeroInicial && f.NfNumero <= numeroFinal || numeroInicial >= f.NfNumero && numeroInicial <= (f.NfNumeroFinal == null ? f.NfNumero : f.NfNumeroFinal) || numeroFinal >= f.NfNumero && numeroFinal <= (f.NfNumeroFinal == null ? f.NfNumero : f.NfNumeroFinal));

                // The CNPJ filter is added only when a value is given, so an empty string means
                // any issuer.
                if (!string.IsNullOrEmpty(cnpjEmissorNfeEntrada))
                    qry = qry.Where(n => n.CnpjEmissorNfeEntrada.Equals(cnpjEmissorNfeEntrada));

                // ToList runs inside the using block, so the list is read while the service is
                // still open.
                return qry.ToList();
            }
        }

        /// <summary>
        /// Lista todas as notas fiscais cadastradas no banco de dados MID.
        /// </summary>
        /// <returns>Lista com todas as notas fiscais cadastradas.</returns>
        public IQueryable<Repositories.MidNotaDS.MidNota> GetNotas(bool secure = true)
        {
            // The service is stored in serviceNota and not disposed here because the returned
            // IQueryable has not run yet; callers must enumerate it before calling Dispose on this
            // instance. Each call replaces the field.
            serviceNota = new Repositories.MidNotaDS.MidNotaDSDomainService();

            serviceNota.IsSecure = secure;

            return serviceNota.GetMidNota();
        }

        /// <summary>
        /// Solicita a inclusão de uma nota fiscal informada nos parâmetros.
        /// </summary>
        /// <param name="midNota">Nota a ser incluída.</param>
        /// <returns>Nota incluída.</returns>
        public Repositories.MidNotaDS.MidNota InsertNota(Repositories.MidNotaDS.MidNota midNota, bool secure = true)
        {
            using (Repositories.MidNotaDS.MidNotaDSDomainService serviceNota = new Repositories.MidNotaDS.MidNotaDSDomainService())
            {
                try
                {
                    // Stamps the uppercased machine name, cut to 100 characters, into Servidor;
                    // GetUltimoServidorUtilizado and GetTempoMedioAutorizacaoServidor read this
                    // column later. Any exception while stamping is ignored, so the insert still
                    // goes ahead.
                    midNota.Servidor = Environment.MachineName.ToUpper();
                    if (!string.IsNullOrEmpty(midNota.Servidor))
                        if (midNota.Servidor.Length > 100) midNota.Servidor = midNota.Servidor.Substring(0, 100);
                }
                catch { }

                serviceNota.IsSecure = secure;
                // Order matters here: the entity is queued with InsertMidNota, passed to its
                // OnSavingChanges hook as an Insert, saved with SaveCustomChanges, and only then
                // has RefreshKeys called on it.
                serviceNota.InsertMidNota(midNota);
                midNota.OnSavingChanges(serviceNota, ChangeOperation.Insert);
                serviceNota.SaveCustomChanges();
                midNota.RefreshKeys();
            }

            // The same instance passed in is returned, after RefreshKeys.
            return midNota;
        }

        /// <summary>
        /// Solicita a atualização de uma nota fiscal passada por parâmetro.
        /// </summary>
        /// <param name="midNota">Nota a ser atualizada.</param>
        public void UpdateNota(Repositories.MidNotaDS.MidNota midNota, bool secure = true)
        {
            // The original carries only IdNota plus empty NfSerie and LxModeloNf; it is the second
            // argument that AddCustomChanges needs.
            Repositories.MidNotaDS.MidNota originalMidNota = new Repositories.MidNotaDS.MidNota()
            {
                IdNota = midNota.IdNota,
                NfSerie = "",
                LxModeloNf = ""
            };

            // Nota original é obrigatória no AddCustomChanges. Vamos preencher o que porventura a enitdade obrigue, caso aconteça. Somete depois finaliza a Exception.
            if (midNota.NfSerie == null)
                midNota.NfSerie = originalMidNota.NfSerie;

            // Same substitution for LxModeloNf; values already set on midNota are left untouched.
            // SalvaTempoMedioClient passes a MidNota with only IdNota and two timestamps, so both
            // fields become "".
            if (midNota.LxModeloNf == null)
                midNota.LxModeloNf = originalMidNota.LxModeloNf;

            using (Repositories.MidNotaDS.MidNotaDSDomainService serviceNota = new Repositories.MidNotaDS.MidNotaDSDomainService())
            {
                serviceNota.IsSecure = secure;
                // The current and original entities are handed over as an Update pair and written
                // by SaveCustomChanges on the same service, which is disposed afterwards.
                serviceNota.AddCustomChanges(midNota, originalMidNota, ChangeOperation.Update);
                serviceNota.SaveCustomChanges();
            }
        }

        // ********************************************************************************
        // Início - Pesquisa status das notas fiscais
        // ********************************************************************************
        public List<NotaRetornoAPI> Get(string cnpj, DateTime inicial, DateTime final, int? numeroInicial, int? numeroFinal, string serie, string cStat, int IdProduto)
        {
            // Collects the status of notes linked to the holder of cnpj with NF_EMISSAO within
            // [inicial, final], merged from up to four tables into NotaRetornoAPI rows.
            var lista = new List<NotaRetornoAPI>();

            using (ExtendedMID6601 conDados = new ExtendedMID6601())
            {
                // Resolves the CNPJ to ID_MID_PFJ; when no row matches, FirstOrDefault gives 0 and
                // the queries below filter on 0.
                int iIdMidPfj = conDados.MID_PFJ.AsNoTracking().Where(o => o.CNPJ_CPF.Equals(cnpj)).Select(o => o.ID_MID_PFJ).FirstOrDefault();

                List<Dados_Consulta_Notas> NFe = new List<Dados_Consulta_Notas>();
                List<Dados_Consulta_Notas> NFC = new List<Dados_Consulta_Notas>();
                List<Dados_Consulta_Notas> NFS = new List<Dados_Consulta_Notas>();
                List<Dados_Consulta_Notas> NFEn = new List<Dados_Consulta_Notas>();

                // IdProduto picks the tables: 2 reads MID_NOTA_NFC, 7 MID_NOTA_SAT, 1
                // MID_NOTA_NFE, 5 MID_NOTA_ENTRADA, and 0 reads all four; any other value returns
                // an empty list.
                if (IdProduto == 0 || IdProduto == 2)
                {
                     // Each nullable filter is skipped when null; for example, serie null with
                     // cStat "100" returns every series with that status. Chave prefers
                     // CHAVE_ACESSO_MID and falls back to CHAVE_ACESSO_RECEBIDA.
                     NFe = conDados.MID_NOTA_NFC.AsNoTracking().Where(o => o.ID_CADASTRO_EMISSOR_FK == iIdMidPfj &&
                        o.NF_EMISSAO >= inicial && o.NF_EMISSAO <= final &&
                        (numeroInicial == null || o.NF_NUMERO >= numeroInicial) &&
                        (numeroFinal == null || o.NF_NUMERO <= numeroFinal) &&
                        (serie == null || o.NF_SERIE.Equals(serie)) &&
                        ((cStat == null) || o.COD_STATUS.Equals(cStat)))
                        .Select(o => new Dados_Consulta_Notas()
                        {
                            DataNota = o.NF_EMISSAO,
                            Nota = o.NF_NUMERO,
                            Serie = o.NF_SERIE,
                            StatusMID = o.COD_STATUS,
                            Motivo = o.DESCR_STATUS,
                            Chave = o.CHAVE_ACESSO_MID == null ? o.CHAVE_ACESSO_RECEBIDA : o.CHAVE_ACESSO_MID,
                            TipoProduto = 2, // Saída
                            ProtocoloAutorizacao = o.PROTOCOLO_AUTORIZACAO,
                            ProtocoloCancelamento = o.PROTOCOLO_CANCELAMENTO,
                            ProtocoloInutilizacao = o.PROTOCOLO_INUTILIZACAO,
                            DataAutorizacao = o.DATA_HORA_AUTORIZACAO,
                            DataCancelamento = o.DATA_HORA_CANCELAMENTO,
                            DataInutilizacao = o.DATA_HORA_INUTILIZACAO
                        }).ToList();
                }

                if (IdProduto == 0 || IdProduto == 7)
                {
                     // SAT rows are matched on ID_CADASTRO_EMISSOR and carry no protocols or
                     // inutilization date.
                     NFC = conDados.MID_NOTA_SAT.AsNoTracking().Where(o => o.ID_CADASTRO_EMISSOR == iIdMidPfj &&
                        o.NF_EMISSAO >= inicial && o.NF_EMISSAO <= final &&
                        (numeroInicial == null || o.NF_NUMERO >= numeroInicial) &&
                        (numeroFinal == null || o.NF_NUMERO <= numeroFinal) &&
                        (serie == null || o.NF_SERIE.Equals(serie)) &&
                        ((cStat == null) || o.COD_STATUS.Equals(cStat)))
                        .Select(o => new Dados_Consulta_Notas()
                        {
                            DataNota = o.NF_EMISSAO,
                            Nota = o.NF_NUMERO,
                            Serie = o.NF_SERIE,
                            StatusMID = o.COD_STATUS,
                            Motivo = o.DESCR_STATUS,
                            Chave = o.CHAVE_ACESSO_MID == null ? o.CHAVE_ACESSO_RECEBIDA : o.CHAVE_ACESSO_MID,
                            TipoProduto = 2,
                            DataAutorizacao = o.DATA_HORA_AUTORIZACAO,
                            DataCancelamento = o.DATA_HORA_CANCELAMENTO
                        }).ToList();
                }

                if (IdProduto == 0 || IdProduto == 1)
                {
                     // Rows from MID_NOTA_NFE are tagged TipoProduto 1 here, and the mapping below
                     // keeps that value.
                     NFS = conDados.MID_NOTA_NFE.AsNoTracking().Where(o => o.ID_CADASTRO_EMISSOR_FK == iIdMidPfj &&
                        o.NF_EMISSAO >= inicial && o.NF_EMISSAO <= final &&
                        (numeroInicial == null || o.NF_NUMERO >= numeroInicial) &&
                        (numeroFinal == null || o.NF_NUMERO <= numeroFinal) &&
                        (serie == null || o.NF_SERIE.Equals(serie)) &&
                        ((cStat == null) || o.COD_STATUS.Equals(cStat)))
                        .Select(o => new Dados_Consulta_Notas()
                        {
                            DataNota = o.NF_EMISSAO,
                            Nota = o.NF_NUMERO,
                            Serie = o.NF_SERIE,
                            StatusMID = o.COD_STATUS,
                            Motivo = o.DESCR_STATUS,
                            Chave = o.CHAVE_ACESSO_MID == null ? o.CHAVE_ACESSO_RECEBIDA : o.CHAVE_ACESSO_MID,
                            TipoProduto = 1, // Entrada
                            ProtocoloAutorizacao = o.PROTOCOLO_AUTORIZACAO,
                            ProtocoloCancelamento = o.PROTOCOLO_CANCELAMENTO,
                            ProtocoloInutilizacao = o.PROTOCOLO_INUTILIZACAO,
                            DataAutorizacao = o.DATA_HORA_AUTORIZACAO,
                            DataCancelamento = o.DATA_HORA_CANCELAMENTO,
                            DataInutilizacao = o.DATA_HORA_INUTILIZACAO
                        }).ToList();
                }

                if (IdProduto == 0 || IdProduto == 5)
                {
                     // Entrance notes are matched on the destination cadastro instead of the
                     // issuer, and their Chave is always CHAVE_ACESSO_RECEBIDA.
                     NFEn = conDados.MID_NOTA_ENTRADA.AsNoTracking().Where(o => o.ID_CADASTRO_DESTINATARIO_FK == iIdMidPfj &&
                        o.NF_EMISSAO >= inicial && o.NF_EMISSAO <= final &&
                        (numeroInicial == null || o.NF_NUMERO >= numeroInicial) &&
                        (numeroFinal == null || o.NF_NUMERO <= numeroFinal) &&
                        (serie == null || o.NF_SERIE.Equals(serie)) &&
                        ((cStat == null) || o.COD_STATUS.Equals(cStat)))
                        .Select(o => new Dados_Consulta_Notas()
                        {
                            DataNota = o.NF_EMISSAO,
                            Nota = o.NF_NUMERO,
                            Serie = o.NF_SERIE,
                            StatusMID = o.COD_STATUS,
                            Motivo = o.DESCR_STATUS,
                            Chave = o.CHAVE_ACESSO_RECEBIDA,
                            TipoProduto = 5, // Nota de entrada
                            ProtocoloAutorizacao = o.PROTOCOLO_AUTORIZACAO,
                            ProtocoloCancelamento = o.PROTOCOLO_CANCELAMENTO,
                            DataAutorizacao = o.DATA_HORA_AUTORIZACAO,
                            DataCancelamento = o.DATA_HORA_CANCELAMENTO
                        }).ToList();
                }

                // Blank text fields become null, and StatusMID loses every "E", so "E241" becomes
                // "241". For keys longer than 41 characters, Contingencia is true when the
                // character at index 34 is "4" or "9", and TipoProduto is 2 when the two
                // characters at index 20 are "65", else 7. Shorter keys give TipoProduto 2 and
                // Contingencia false.
                NFe.ForEach(
                    o => lista.Add(
                        new NotaRetornoAPI()
                        {
                            Chave = o.Chave,
                            Contingencia = (o.Chave.Length > 41 && (o.Chave.Substring(34, 1) == "4" || o.Chave.Substring(34, 1) == "9")) ? true : false,
                            DataNota = o.DataNota,
                            Motivo = string.IsNullOrWhiteSpace(o.Motivo) ? null : o.Motivo,
                            Nota = o.Nota.Value,
                            Serie = o.Serie,
                            StatusMID = string.IsNullOrWhiteSpace(o.StatusMID) ? null : o.StatusMID.Replace("E", ""),
                            TipoProduto = o.Chave.Length > 41 ? (o.Chave.Substring(20, 2) == "65" ? 2 : 7) : 2,
                            ProtocoloAutorizacao = string.IsNullOrWhiteSpace(o.ProtocoloAutorizacao) ? null : o.ProtocoloAutorizacao,
                            ProtocoloCancelamento = string.IsNullOrWhiteSpace(o.ProtocoloCancelamento) ? null : o.ProtocoloCancelamento,
                            ProtocoloInutilizacao = string.IsNullOrWhiteSpace(o.ProtocoloInutilizacao) ? null : o.ProtocoloInutilizacao,
                            DataAutorizacao = o.DataAutorizacao,
                            DataCancelamento = o.DataCancelamento,
                            DataInutilizacao = o.DataInutilizacao
                        })
                    );

                // SAT rows keep StatusMID as stored, always get TipoProduto 7 and Contingencia
                // false, and return null protocols and inutilization date.
                NFC.ForEach(
                    o => lista.Add(
                        new NotaRetornoAPI()
                        {
                            Chave = o.Chave,
                            Contingencia = false,
                            DataNota = o.DataNota,
                            Motivo = string.IsNullOrWhiteSpace(o.Motivo) ? null : o.Motivo,
                            Nota = o.Nota.Value,
                            Serie = o.Serie,
                            StatusMID = o.StatusMID,
                            TipoProduto = 7,
                            ProtocoloAutorizacao = null,
                            ProtocoloCancelamento = null,
                            ProtocoloInutilizacao = null,
                            DataAutorizacao = o.DataAutorizacao,
                            DataCancelamento = o.DataCancelamento,
                            DataInutilizacao = null
                        })
                    );

                // Here Contingencia checks only for "4" at index 34 of a key longer than 41
                // characters, and TipoProduto keeps the 1 set in the query.
                NFS.ForEach(
                    o => lista.Add(
                        new NotaRetornoAPI()
                        {
                            Chave = o.Chave,
                            Contingencia = (o.Chave.Length > 41 && o.Chave.Substring(34, 1) == "4" ? 1 : 0) == 1 ? true : false,
                            DataNota = o.DataNota,
                            Motivo = string.IsNullOrWhiteSpace(o.Motivo) ? null : o.Motivo,
                            Nota = o.Nota.Value,
                            Serie = o.Serie,
                            StatusMID = string.IsNullOrWhiteSpace(o.StatusMID) ? null : o.StatusMID.Replace("E", ""),
                            TipoProduto = o.TipoProduto,
                            ProtocoloAutorizacao = string.IsNullOrWhiteSpace(o.ProtocoloAutorizacao) ? null : o.ProtocoloAutorizacao,
                            ProtocoloCancelamento = string.IsNullOrWhiteSpace(o.ProtocoloCancelamento) ? null : o.ProtocoloCancelamento,
                            ProtocoloInutilizacao = string.IsNullOrWhiteSpace(o.ProtocoloInutilizacao) ? null : o.ProtocoloInutilizacao,
                            DataAutorizacao = o.DataAutorizacao,
                            DataCancelamento = o.DataCancelamento,
                            DataInutilizacao = o.DataInutilizacao
                        })
                    );

                // A missing note number maps to 0 here, while the mappings above read Nota.Value
                // directly; inutilization fields are always null.
                NFEn.ForEach(
                    o => lista.Add(
                        new NotaRetornoAPI()
                        {
                            Chave = o.Chave,
                            Contingencia = false,
                            DataNota = o.DataNota,
                            Motivo = string.IsNullOrWhiteSpace(o.Motivo) ? null : o.Motivo,
                            Nota = o.Nota.HasValue ? o.Nota.Value : 0,
                            Serie = o.Serie,
                            StatusMID = string.IsNullOrWhiteSpace(o.StatusMID) ? null : o.StatusMID.Replace("E", ""),
                            TipoProduto = o.TipoProduto,
                            ProtocoloAutorizacao = string.IsNullOrWhiteSpace(o.ProtocoloAutorizacao) ? null : o.ProtocoloAutorizacao,
                            ProtocoloCancelamento = string.IsNullOrWhiteSpace(o.ProtocoloCancelamento) ? null : o.ProtocoloCancelamento,
                            ProtocoloInutilizacao = null,
                            DataAutorizacao = o.DataAutorizacao,
                            DataCancelamento = o.DataCancelamento,
                            DataInutilizacao = null
                        })
                    );
            }
            // The result holds MID_NOTA_NFC rows, then SAT, then NFE, then entrance rows, each
            // group in the order its query returned them.
            return lista;
        }
        // ********************************************************************************
        // Fim - Pesquisa status das notas fiscais
        // ********************************************************************************

        // *************************************************************************
        // Inicio - Reprocessa Exportação de Notas
        // *************************************************************************
        public void Exporta_Nota_PDE(int iIdNota, int IdProduto)
        {
            using (ExtendedMID6601 Context = new ExtendedMID6601())
            {
                // Clears DT_INTEGRACAO for one note; IdProduto 7 targets MID_NOTA_SAT and any
                // other value MID_NOTA. GetTempoMedioAutorizacaoGeral counts only notes whose
                // DT_INTEGRACAO is null.
                Context.ExecuteStoreCommand("UPDATE LX_MID.MID_NOTA" + (IdProduto == 7 ? "_SAT" : "") + " SET DT_INTEGRACAO=NULL WHERE ID_NOTA=" + iIdNota.ToString());
            }
        }
        // *************************************************************************
        // Fim - Reprocessa Exportação de Notas
        // *************************************************************************

        // ****************************************************
        // Inicio - Obtém o Tempo Médio de Retorno da Nota
        // ****************************************************
        public string GetUltimoServidorUtilizado(int idCadastro)
        {
            using (var context = new ExtendedMID6601())
            {
                // The latest server is taken from the highest ID_NOTA among the issuer's notes
                // with a non-empty SERVIDOR; the result is null when the issuer has none.
                var Nota = context.MID_NOTA.Where(n => n.ID_CADASTRO_EMISSOR_FK == idCadastro && !String.IsNullOrEmpty(n.SERVIDOR)).OrderByDescending(n => n.ID_NOTA).Select(n => n.SERVIDOR).FirstOrDefault();

                return Nota;
            }
        }

        /// <summary>
        /// Average authorization time in milliseconds for notes whose request time falls within the
        /// last ultimosMinutos, optionally narrowed to one issuer or one UF; 0 in either filter
        /// means no filter.
        /// </summary>
        public double GetTempoMedioAutorizacao(int ultimosMinutos, int idCadastro = 0, int idUf = 0, string nomeServidor = "")
        {
            using (ExtendedMID6601 det = new ExtendedMID6601())
            {
                DateTime dataAtual;
                using (Util util = new Util())
                {
                    var dtBD = util.GetDateTimeBD();
                    // Uses the database clock when Util returns one, otherwise the local clock,
                    // then steps back ultimosMinutos: 30 at 10:00 gives 09:30.
                    dataAtual = dtBD == null ? DateTime.Now : dtBD.Value;
                }
                dataAtual = dataAtual.AddMinutes(-ultimosMinutos);

                // The join to MID_CADASTRO supplies ID_UF_FK. Notes lacking either the request or
                // the return timestamp are excluded, because the difference needs both.
                var q = from n in det.MID_NOTA
                        join c in det.MID_CADASTRO
                         on n.ID_CADASTRO_EMISSOR_FK equals c.ID_CADASTRO
                     where
                        n.DATA_HORA_REC_AUTORIZACAO.HasValue == true &&
                        n.DATA_HORA_RET_AUTORIZACAO.HasValue == true &&
                        n.DATA_HORA_REC_AUTORIZACAO.Value >= dataAtual
                     select new
                     {
                         n,
                         c
                     };

                var q2 = from h in q
                         select new
                         {
                             h.n.ID_CADASTRO_EMISSOR_FK,
                             h.c.ID_UF_FK,
                             tempoMedio = EntityFunctions.DiffMilliseconds(h.n.DATA_HORA_REC_AUTORIZACAO, h.n.DATA_HORA_RET_AUTORIZACAO)
                         };

                if (idCadastro != 0)
                    q2 = q2.Where(w => w.ID_CADASTRO_EMISSOR_FK == idCadastro);

                if (idUf != 0)
                    q2 = q2.Where(w => w.ID_UF_FK == idUf);

                // Average over an empty set yields null, which becomes 0 on the next line.
                var average = q2.Average(a => a.tempoMedio);

                var tempoMedio = average.HasValue ? average.Value : 0;

                return tempoMedio;
            }
        }

        /// <summary>
        /// Shared by the three statistics methods below, with the same database-clock fallback as
        /// GetTempoMedioAutorizacao.
        /// </summary>
        private DateTime GetTempoMedioDataAtualParametro(int ultimosMinutos)
        {
            DateTime dataAtual;
            using (Util util = new Util())
            {
                var dtBD = util.GetDateTimeBD();
                dataAtual = dtBD == null ? DateTime.Now : dtBD.Value;
            }

            return dataAtual.AddMinutes(-ultimosMinutos);
        }

        private bool GetTempoMedioIndicaPdeParametro()
        {
            using (TcsParametrosRules ctxTCSParametro = new TcsParametrosRules())
            {
                // The result is true when INDICA_BANCO_PDE is "TRUE" in any letter case or "1";
                // any other value gives false.
                var lxModeloNF = ctxTCSParametro.Parametro("INDICA_BANCO_PDE", true);

                if (lxModeloNF.ValorParametro.ToUpper().Equals("TRUE") || lxModeloNF.ValorParametro.Equals("1"))
                    return true;
                else
                    return false;
            }
        }

        public int GetTempoMedioTimeOut()
        {
            // Used as CommandTimeout, which Entity Framework reads in seconds.
            return 150; // 2 min e 30 seg
        }

        // *******************
        // Inicio - Tipo Geral
        // *******************
        public double GetTempoMedioAutorizacaoGeral(int ultimosMinutos, out int qtdeNotas)
        {
            // qtdeNotas stays 0 unless the query returns a group.
            qtdeNotas = 0;

            DateTime dataAtual = GetTempoMedioDataAtualParametro(ultimosMinutos);

            // The scope opens with ReadUncommitted isolation, so these statistics read rows
            // without waiting on locks and may include uncommitted data.
            using (IDBScope scope = DBScope.Begin<Entities.MID6601>(System.Data.IsolationLevel.ReadUncommitted, false))
            using (Entities.MID6601 det = scope.ObjectContextAs<Entities.MID6601>())
            {
                det.CommandTimeout = GetTempoMedioTimeOut();

                // Grouping by the constant 1 puts every matching row in one group, so average and
                // count come from one query. Unlike the UF and server versions, notes with
                // DT_INTEGRACAO set are left out.
                var r_query = from n in det.MID_NOTA
                              where
                                 n.DATA_HORA_REC_AUTORIZACAO.HasValue &&
                                 n.DATA_HORA_RET_AUTORIZACAO.HasValue &&
                                 n.DATA_HORA_REC_AUTORIZACAO.Value >= dataAtual &&
                                 !n.DT_INTEGRACAO.HasValue
                              group n by 1 into g
                              select
                              new
                              {
                                  tempoMedio = g.Average(x => EntityFunctions.DiffMilliseconds(x.DATA_HORA_REC_AUTORIZACAO, x.DATA_HORA_RET_AUTORIZACAO)),
                                  total = g.Count()
                              };

                // With no matching rows there is no group, so FirstOrDefault gives null and the
                // method returns 0 with qtdeNotas 0.
                var resultado = r_query.FirstOrDefault();

                if (resultado != null)
                {
                    qtdeNotas = resultado.total;
                    return resultado.tempoMedio.HasValue ? resultado.tempoMedio.Value : 0;
                }

                return 0;
            }
        }
        // *******************
        // Fim - Tipo Geral
        // *******************
        // *******************
        // Inicio - Por Estado
        // *******************
        public Dictionary<string, double> GetTempoMedioAutorizacaoUF(int ultimosMinutos, out Dictionary<string, int> qtdeNotas)
        {
            DateTime dataAtual = GetTempoMedioDataAtualParametro(ultimosMinutos);

            using (IDBScope scope = DBScope.Begin<Entities.MID6601>(System.Data.IsolationLevel.ReadUncommitted, false))
            using (Entities.MID6601 det = scope.ObjectContextAs<Entities.MID6601>())
            {
                det.CommandTimeout = GetTempoMedioTimeOut();

                // Include loads the issuer's PFJ and UF, and grouping by SIGLA_UF makes each UF
                // appear once, so the Add calls below meet no duplicate key.
                var r_query = from n in det.MID_NOTA.Include(x => x.MID_PFJ.GEO_UNIDADE_FEDERACAO)
                              where
                                 n.DATA_HORA_REC_AUTORIZACAO.HasValue &&
                                 n.DATA_HORA_RET_AUTORIZACAO.HasValue &&
                                 n.DATA_HORA_REC_AUTORIZACAO.Value >= dataAtual
                              group n by n.MID_PFJ.GEO_UNIDADE_FEDERACAO.SIGLA_UF into g
                              select
                              new
                              {
                                  uf = g.Key,
                                  tempoMedio = g.Average(o => EntityFunctions.DiffMilliseconds(o.DATA_HORA_REC_AUTORIZACAO, o.DATA_HORA_RET_AUTORIZACAO)),
                                  qtdeNotas = g.Count()
                              };

                var rList = r_query.ToList();

                Dictionary<string, double> retorno = new Dictionary<string, double>();
                // Both dictionaries share keys: retorno holds the average milliseconds per UF and
                // qtdeNotas the count, for example "SP" mapped to 1200.5 and to 37.
                qtdeNotas = new Dictionary<string, int>();

                foreach (var item in rList)
                {
                    // A null average is stored as 0.
                    retorno.Add(item.uf.ToString(), item.tempoMedio == null ? 0 : item.tempoMedio.Value);
                    qtdeNotas.Add(item.uf.ToString(), item.qtdeNotas);
                }

                return retorno;
            }
        }
        // *******************
        // Fim - Por Estado
        // *******************
        // *******************
        // Inicio - Por Servidor
        // *******************
        public Dictionary<string, double> GetTempoMedioAutorizacaoServidor(int ultimosMinutos, out Dictionary<string, int> qtdeNotas)
        {
            DateTime dataAtual = GetTempoMedioDataAtualParametro(ultimosMinutos);

            using (IDBScope scope = DBScope.Begin<Entities.MID6601>(System.Data.IsolationLevel.ReadUncommitted, false))
            using (Entities.MID6601 det = scope.ObjectContextAs<Entities.MID6601>())
            {
                det.CommandTimeout = GetTempoMedioTimeOut();

                // Null SERVIDOR is coalesced in the grouping, so keys are never null when ToString
                // and Add run below, and each distinct server value is one key.
                var r_query = from n in det.MID_NOTA
                              where
                                 n.DATA_HORA_REC_AUTORIZACAO.HasValue &&
                                 n.DATA_HORA_RET_AUTORIZACAO.HasValue &&
                                 n.DATA_HORA_REC_AUTORIZACAO.Value >= dataAtual
                              group n by (n.SERVIDOR ?? "") into g
                              select
                              new
                              {
                                  servidor = g.Key,
                                  tempoMedio = g.Average(o => EntityFunctions.DiffMilliseconds(o.DATA_HORA_REC_AUTORIZACAO, o.DATA_HORA_RET_AUTORIZACAO)),
                                  qtdeNotas = g.Count()
                              };

                // ToList runs the grouped query once; both dictionaries are then filled in memory
                // from the same rows.
                var rList = r_query.ToList();

                Dictionary<string, double> retorno = new Dictionary<string, double>();
                qtdeNotas = new Dictionary<string, int>();

                foreach (var item in rList)
                {
                    // Notes without SERVIDOR are grouped under an empty key.
                    retorno.Add(item.servidor.ToString(), item.tempoMedio == null ? 0 : item.tempoMedio.Value);
                    qtdeNotas.Add(item.servidor.ToString(), item.qtdeNotas);
                }

                return retorno;
            }
        }
        // *******************
        // Fim - Por Servidor
        // *******************

        public bool SalvaTempoMedioClient(int idProduto, string cnpj, string serie, long nfNumero, DateTime dataInicioClient, DateTime dataFimClient, bool? SomenteCentral = null)
        {
            // Records client-side start and end times on the note found by product, series, number
            // and issuer CNPJ.
            bool Retorno = false;

            using (ExtendedMID6601 det = new ExtendedMID6601())
            {
                var r_query = from n in det.MID_NOTA.AsNoTracking()
                              join c in det.MID_PFJ
                                on n.ID_CADASTRO_EMISSOR_FK equals c.ID_MID_PFJ
                              where
                                 n.ID_PRODUTO_FK == idProduto &&
                                 n.NF_SERIE == serie &&
                                 n.NF_NUMERO == nfNumero &&
                                 c.CNPJ_CPF == cnpj
                              select new
                              {
                                  n,
                                  c
                              };

                // Only ID_NOTA is projected into a new MidNota, so the update sends the ID and the
                // two client timestamps, and UpdateNota fills NfSerie and LxModeloNf with "".
                var r_query1 = from h in r_query
                               select
                               new Repositories.MidNotaDS.MidNota
                               {
                                   IdNota = h.n.ID_NOTA
                               };

                var nota = r_query1.FirstOrDefault();

                if (nota != null)
                {
                    nota.DataHoraRecClient = dataInicioClient;
                    nota.DataHoraRetClient = dataFimClient;

                    // UpdateNota runs with its default secure = true.
                    this.UpdateNota(nota);
                    Retorno = true;
                }
                else
                {
                    // só vai dar update no servidor da central.
                    if (SomenteCentral == null)
                    {
                        //nada foi atualizado, sai true para não dar erro.
                        Retorno = true;
                    }
                }
            }
            // Returns true after an update, and also when no note matched and SomenteCentral is
            // null. When SomenteCentral is true or false, a missing note returns false.
            return Retorno;
        }

        // ######################################################
        // Executa_Reprocessamento
        // ######################################################

        public bool Executa_Reprocessamento(int idNota, bool bUTF8, bool bEmail_Comunicado, ref string sMensagem_SQL)
        {
            // Decides whether a note should be processed again: true means proceed and false means
            // skip. Any failure also returns true, with the error message and the SQL placed in
            // sMensagem_SQL.
            sMensagem_SQL = "";

            string sSQL = "";

            try
            {

                using (ExtendedMID6601 Context = new ExtendedMID6601())
                {
                    // The select list depends on the flags: with both true it is "DATA_ERRO_UTF8,
                    // REPROCESSAR_ERRO_UTF8, DATA_ENVIO_EMAIL", and with only bEmail_Comunicado it
                    // is just "DATA_ENVIO_EMAIL".
                    sSQL =
                    " SELECT " + (bUTF8 ? "DATA_ERRO_UTF8, REPROCESSAR_ERRO_UTF8" + (bEmail_Comunicado ? ", " : "") : "") + (bEmail_Comunicado ? "DATA_ENVIO_EMAIL" : "") +
                    " FROM LX_MID.MID_NOTA_REPROCESSO" +
                    " WHERE ID_NOTA=" + idNota.ToString();

                    var queryAux = Context.ExecuteStoreQuery<Dados_Reprocesso>(sSQL);
                    // Only the first row is used; reprocesso is null when the note has no row.
                    Dados_Reprocesso reprocesso = queryAux.ToList().FirstOrDefault();

                    if (bUTF8)
                    {
                        // The UTF8 check returns true when there is no row, no error date, or an
                        // error date before today with REPROCESSAR_ERRO_UTF8 = 1. An error date of
                        // today, or a flag of 0, falls through.
                        if (reprocesso.IsNullOrEmpty() || reprocesso.DATA_ERRO_UTF8.IsNullOrEmpty() || ((reprocesso.DATA_ERRO_UTF8.Value < DateTime.Today) && reprocesso.REPROCESSAR_ERRO_UTF8 == 1))
                        {
                            return true;
                        }
                    }

                    if (bEmail_Comunicado)
                    {
                        // The email check returns true when there is no row, no send date, or a
                        // send date before today. Marca_Reprocessamento with bEmail_Comunicado
                        // stamps DateTime.Now, so a note mailed today returns false until the next
                        // day.
                        if (reprocesso.IsNullOrEmpty() || reprocesso.DATA_ENVIO_EMAIL.IsNullOrEmpty() || reprocesso.DATA_ENVIO_EMAIL.Value < DateTime.Today)
                        {
                            return true;
                        }
                    }
                }

            }
            catch (Exception err)
            {
                sMensagem_SQL = err.Message + " SQL=" + sSQL;
                return true;
            }

            // Reached when every requested check falls through.
            return false;

        }

        // ######################################################
        // Marca_Reprocessamento
        // ######################################################

        public void Marca_Reprocessamento(int idNota, bool bUTF8, DateTime dtNovo_Processamento, bool bReprocessar, bool bAviso_Email, bool bEmail_Comunicado, string sMensagem)
        {
            // Inserts or updates the note's MID_NOTA_REPROCESSO row and appends sMensagem to its
            // MENSAGEM.
            using (ExtendedMID6601 Context = new ExtendedMID6601())
            {
                Beltaro.MID6601.EDM.MID_NOTA_REPROCESSO reprocesso = Context.MID_NOTA_REPROCESSO.Where(f => f.ID_NOTA == idNota).FirstOrDefault();

                bool bNovo = false;

                if (reprocesso == null)
                {
                    bNovo = true;
                    reprocesso = new Beltaro.MID6601.EDM.MID_NOTA_REPROCESSO() { ID_NOTA = idNota };
                }

                if (bNovo)
                {
                    // A new row starts with both flags at 0; an existing row keeps its flags
                    // unless the bools below change them.
                    reprocesso.REPROCESSAR_ERRO_UTF8 = 0;
                    reprocesso.AVISO_EMAIL = 0;
                }

                if (bUTF8)
                {
                    // Only with bUTF8 are the reprocess flag and DATA_ERRO_UTF8 written; these are
                    // the pair that Executa_Reprocessamento tests.
                    reprocesso.REPROCESSAR_ERRO_UTF8 = bReprocessar ? (byte)1 : (byte)0; // Utilizado em reprocessamento e controle comunicado
                    reprocesso.DATA_ERRO_UTF8 = dtNovo_Processamento;
                }

                if (bAviso_Email)
                {
                    // AVISO_EMAIL is raised only here. Desmarca_Nao_Cadastrados clears it, and
                    // Comunica_Codigos_Nao_Cadastrados lists the rows where it is 1.
                    reprocesso.AVISO_EMAIL = 1; // 0-Não, 1-Sim
                }

                if (bEmail_Comunicado)
                {
                    reprocesso.DATA_ENVIO_EMAIL = DateTime.Now;
                }

                // Messages accumulate separated by a single space: existing "A" plus "B" gives "A
                // B". An empty or null message starts from "".
                if (reprocesso.MENSAGEM.IsNullOrEmpty())
                {
                    reprocesso.MENSAGEM = "";
                }
                else
                {
                    reprocesso.MENSAGEM += " ";
                }

                reprocesso.MENSAGEM += sMensagem;

                // The text is cut to its first 3000 characters, so once the limit is reached the
                // newest text is what gets dropped.
                if (reprocesso.MENSAGEM.Length > 3000) reprocesso.MENSAGEM = reprocesso.MENSAGEM.Substring(0, 3000);

                if (bNovo)
                {
                    // Only a new row is added to the context; an existing row is already tracked,
                    // and SaveChanges writes either case.
                    Context.AddToMID_NOTA_REPROCESSO(reprocesso);
                }

                Context.SaveChanges();
            }
        }

        // ######################################################
        // Comunica_Codigos_Nao_Cadastrados
        // ######################################################
        public List<Dados_Reprocesso> Comunica_Codigos_Nao_Cadastrados(ref string sMensagem_SQL)
        {
            // Returns ID_NOTA and MENSAGEM for every row with AVISO_EMAIL = 1. After a failure it
            // returns null, with the error and SQL in sMensagem_SQL.
            sMensagem_SQL = "";

            string sSQL = "";

            try
            {

                using (ExtendedMID6601 Context = new ExtendedMID6601())
                {
                    sSQL =
                    " SELECT ID_NOTA, MENSAGEM" +
                    " FROM LX_MID.MID_NOTA_REPROCESSO" +
                    " WHERE AVISO_EMAIL=1";

                    var queryAux = Context.ExecuteStoreQuery<Dados_Reprocesso>(sSQL);

                    return queryAux.ToList();
                }

            }
            catch (Exception err)
            {
                sMensagem_SQL = err.Message + " SQL=" + sSQL;
            }

            return null;

        }

        // ######################################################
        // Desmarca_Nao_Cadastrados
        // ######################################################
        public void Desmarca_Nao_Cadastrados(string sID_NOTA, ref string sMensagem_SQL)
        {
            // Clears the email notice for the notes listed comma-separated in sID_NOTA; the list
            // is filtered through FiltraListaIds before it goes into the SQL.
            sMensagem_SQL = "";

            string sSQL = "";

            try
            {

                using (ExtendedMID6601 Context = new ExtendedMID6601())
                {
                    // Rows with REPROCESSAR_ERRO_UTF8 = 0 are deleted outright.
                    sSQL =
                    " DELETE FROM LX_MID.MID_NOTA_REPROCESSO" +
                    " WHERE ID_NOTA IN(" + FiltraListaIds(sID_NOTA) + ")" +
                    " AND REPROCESSAR_ERRO_UTF8=0";

                    Context.ExecuteStoreCommand(sSQL);

                    // Rows still marked for UTF8 reprocessing are kept, with only AVISO_EMAIL
                    // reset to 0, so Executa_Reprocessamento still sees their flag and date.
                    sSQL =
                    " UPDATE LX_MID.MID_NOTA_REPROCESSO" +
                    " SET AVISO_EMAIL=0" +
                    " WHERE ID_NOTA IN(" + FiltraListaIds(sID_NOTA) + ")" +
                    " AND REPROCESSAR_ERRO_UTF8=1";

                    Context.ExecuteStoreCommand(sSQL);
                }

            }
            catch (Exception err)
            {
                // Errors are returned in sMensagem_SQL together with the SQL text last built;
                // nothing is thrown.
                sMensagem_SQL = err.Message + " SQL=" + sSQL;
            }

        }

        // ######################################################
        // Get_ID_NOTA
        // ######################################################
        public int GetIdNota(string cnpj, long numero, string serie, int tipoProduto)
        {
            // Uses the context opened in the constructor, so it must be called before Dispose.
            // When no note matches it returns 0, the default of int.
            var idNota = _MID6601.MID_NOTA.
                Where(o =>
                o.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF == cnpj &&
                o.NF_NUMERO == numero &&
                o.NF_SERIE == serie &&
                o.ID_PRODUTO_FK == tipoProduto).Select(o => o.ID_NOTA).FirstOrDefault();

            return idNota;
        }

        // ######################################################
        // Seleciona_Nota_RequisicoesIntegradorMFE
        // ######################################################

        public Dados_Nota Seleciona_Nota_RequisicoesIntegradorMFE(string CNPJ, long NfNumero, string NfSerie, bool bIndicaSAT, string ChaveNota)
        {
            // Para cada modelo, buscar todos as Notas daquela Série

            List<string> arrModelo = new List<string>();

            // Models are tried in order: with bIndicaSAT the CFE table and then NFC, otherwise NFC
            // and then NFE.
            if (bIndicaSAT) arrModelo.Add(Domains.dmvLxModeloNF._CFE.Value);
            arrModelo.Add(Domains.dmvLxModeloNF._NFC.Value);
            if (!bIndicaSAT) arrModelo.Add(Domains.dmvLxModeloNF._NFE.Value);

            string LxModeloNf;

            string NfSeriePadrao;

            foreach (string iModelo in arrModelo)
            {

                LxModeloNf = iModelo;

                NfSeriePadrao = NfSerie;

                if (LxModeloNf == Domains.dmvLxModeloNF._NFC.Value)
                {
                    if (bIndicaSAT)
                    {
                        // For NFC searched on behalf of SAT, the series becomes "S" plus five
                        // characters: "123" pads to "000000123", characters 4 to 8 are "00123",
                        // and the result is "S00123".
                        NfSeriePadrao = "S" + NfSerie.PadLeft(9, '0').Substring(4, 5);
                    }
                }

                using (ExtendedMID6601 Context = new ExtendedMID6601())
                {
                    // INDICA_SAT is 1 only for the CFE model. The table suffix is NFE, NFC, or SAT
                    // for any other model, and the issuer is matched by CNPJ through MID_PFJ.
                    string sSQL =
                    " SELECT " + (LxModeloNf == Domains.dmvLxModeloNF._CFE.Value ? "1" : "0") + " AS INDICA_SAT, ID_NOTA, CHAVE_ACESSO_RECEBIDA, CHAVE_ACESSO_MID" +
                    " FROM LX_MID.MID_NOTA_" + (LxModeloNf == Domains.dmvLxModeloNF._NFE.Value ? "NFE" : (LxModeloNf == Domains.dmvLxModeloNF._NFC.Value ? "NFC" : "SAT")) + " nfc" +
                    " INNER JOIN LX_MID.MID_PFJ pfj" +
                    " ON nfc.ID_CADASTRO_EMISSOR=pfj.ID_MID_PFJ" +
                    " WHERE pfj.CNPJ_CPF = '" + EscapaTextoSql(CNPJ) + "'" +
                    " AND nfc.NF_NUMERO = " + NfNumero.ToString() +
                    " AND nfc.NF_SERIE = '" + EscapaTextoSql(NfSeriePadrao) + "'";

                    var queryAux = Context.ExecuteStoreQuery<Dados_Nota>(sSQL);

                    List<Dados_Nota> arrNota = queryAux.ToList();

                    // Without ChaveNota, the first row of the first model that has rows is
                    // returned. With ChaveNota, only a row whose CHAVE_ACESSO_RECEBIDA equals it
                    // counts, and a model with rows but no match moves on to the next model.
                    if (!arrNota.IsNullOrEmpty())
                    {
                        // Se chave for branco, retorna a primeira nota encontrada na série
                        if (ChaveNota.IsNullOrEmpty())
                        {
                            return arrNota.FirstOrDefault();
                        }
                        else // Congere chave da nota e retorna
                        {
                            foreach (Dados_Nota q in arrNota)
                            {
                                if (q.CHAVE_ACESSO_RECEBIDA == ChaveNota)
                                {
                                    return q;
                                }
                            }
                        }
                    }
                }

            }

            // null when no model produced a match.
            return null;
        }


        // ##############################################################################################
        // Inicio - Obtém Notas com ERRO XML RETORNO - Para fazer novo XML Retorno
        // ##############################################################################################
        public List<Dados_Nota> Seleciona_Nota_Erro241(int IdNota, string Modelo, ref string sMensagem_SQL)
        {
            // Selects NFE notes when Modelo is the NFE value and NFC notes otherwise, with status
            // 241 or 526, with or without the E prefix; IdNota 0 starts from the lowest ID. After
            // a failure it returns null, with the error and SQL in sMensagem_SQL.
            sMensagem_SQL = "";

            string sSQL = "";

            try
            {
                using (ExtendedMID6601 Context = new ExtendedMID6601())
                {
                    // Batch of at most 100 notes, paged by ID_NOTA: pass the last ID seen to get
                    // the next batch. TOP is used on SQL Server and ROWNUM on Oracle. On Oracle,
                    // the ordered query is wrapped so ROWNUM is applied after ORDER BY.
                    sSQL =
                    (Context.Connection.ConnectionString.Contains("SqlClient") ? "" : "SELECT * FROM (") +
                    " SELECT " + (Context.Connection.ConnectionString.Contains("Oracle") ? "" : "TOP 100") + " ID_NOTA, XML_EXPORT_PATH, XML_DISTRIBUICAO" +
                    " FROM LX_MID.MID_NOTA_" + (Modelo == Domains.dmvLxModeloNF._NFE.Value ? "NFE" : "NFC") +
                    " WHERE 1=1" + (IdNota == 0 ? "" : " AND ID_NOTA>" + IdNota.ToString()) + " AND COD_STATUS IN('241', 'E241', '526', 'E526')" +
                    " ORDER BY ID_NOTA" + (Context.Connection.ConnectionString.Contains("SqlClient") ? "" : ") WHERE ROWNUM <= 100");

                    var queryAux = Context.ExecuteStoreQuery<Dados_Nota>(sSQL);
                    List<Dados_Nota> lsDados_Nota = queryAux.ToList();
                    return lsDados_Nota;
                }
            }
            catch (Exception err)
            {
                sMensagem_SQL = err.Message + " SQL=" + sSQL;
            }

            return null;
        }
        // ##############################################################################################
        // Fim - Obtém Notas com ERRO XML RETORNO - Para fazer novo XML Retorno
        // ##############################################################################################

        // ##############################################################################################
        // Inicio - Atualiza Nota com o novo formato 5/6
        // ##############################################################################################

        public void Atualiza_Nota(int iIdNota, string LxModeloNf, string ChaveNFe, string cStat, string xMotivo, DateTime DataEmissao, string sXML_Distribuicao, string sFormato, ref string sMensagem_SQL)
        {
            // Rewrites one NFE or NFC note with new distribution XML, status, received key and
            // issue date, and clears XML_EXPORT_PATH, DATA_EXPORT_XML_S3 and CHAVE_ACESSO_MID.
            sMensagem_SQL = "";

            string sSQL = "";

            // The same context runs the single update and, if it fails, the fallback commands.
            using (ExtendedMID6601 Context = new ExtendedMID6601())
            {
                try
                {
                    // LX_STATUS_NOTA becomes 2 for cStat 100 or 150 and 4 for any other status.
                    // NF_EMISSAO is written as text in the form yyyy-MM-dd HH:mm:ss:fff, wrapped
                    // in TO_DATE with sFormato as the mask on Oracle and used as a plain literal
                    // elsewhere.
                    sSQL =
                           "UPDATE LX_MID.MID_NOTA_" + (LxModeloNf == Domains.dmvLxModeloNF._NFE.Value ? "NFE" : "NFC") +
                           " SET XML_DISTRIBUICAO='" + EscapaTextoSql(sXML_Distribuicao) + "'" +
                           ", XML_EXPORT_PATH=NULL" +
                           ", DATA_EXPORT_XML_S3=NULL" +
                           ", COD_STATUS='" + EscapaTextoSql(cStat) + "'" +
                           ", DESCR_STATUS='" + EscapaTextoSql(xMotivo) + "'" +
                           ", LX_STATUS_NOTA=" + ((cStat == "100" || cStat == "150") ? "2" : "4") +
                           ", CHAVE_ACESSO_MID=NULL" +
                           ", CHAVE_ACESSO_RECEBIDA='" + EscapaTextoSql(ChaveNFe) + "'" +
                           ", NF_EMISSAO=" + (Context.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + "'" + DataEmissao.ToString("yyyy-MM-dd HH:mm:ss:fff") + "'" + (Context.Connection.ConnectionString.Contains("Oracle") ? ", '" + EscapaTextoSql(sFormato) + "')" : "") +
                           " WHERE ID_NOTA=" + iIdNota.ToString();

                    Context.ExecuteStoreCommand(sSQL);
                }
                catch (Exception errUpdateDirect)
                {
                    try
                    {
                        // Only this error text triggers the fallback; any other failure of the
                        // single update ends with its message and SQL in sMensagem_SQL.
                        if (errUpdateDirect.Message.Contains("Incorrect syntax near '"))
                        {
                            // Campo XML_DISTRIBUICAO gravado via contexto; depois executa a atualização das demais informações sem o XML_DISTRIBUICAO
                            if (LxModeloNf == Domains.dmvLxModeloNF._NFE.Value)
                            {
                                // The rules object loads the note by IdNota and saves it with the
                                // new XmlDistribuicao. A missing note leaves nota null, and the
                                // resulting exception is reported through sMensagem_SQL by the
                                // catch below.
                                var Repositorio = new MidNotaNfeRules(true);
                                var nota = Repositorio.GetNotas().Where(f => f.IdNota == iIdNota).FirstOrDefault();
                                nota.XmlDistribuicao = sXML_Distribuicao;
                                Repositorio.Update(nota);
                            }
                            else
                            {
                                var Repositorio = new MidNotaNfcRules(true);
                                var nota = Repositorio.GetNotas().Where(f => f.IdNota == iIdNota).FirstOrDefault();
                                nota.XmlDistribuicao = sXML_Distribuicao;
                                Repositorio.Update(nota);
                            }

                            // Second step: the same update as the single one, minus the XML column
                            // and the export fields.
                            sSQL =
                                   "UPDATE LX_MID.MID_NOTA_" + (LxModeloNf == Domains.dmvLxModeloNF._NFE.Value ? "NFE" : "NFC") +
                                   " SET COD_STATUS='" + EscapaTextoSql(cStat) + "'" +
                                   ", DESCR_STATUS='" + EscapaTextoSql(xMotivo) + "'" +
                                   ", LX_STATUS_NOTA=" + ((cStat == "100" || cStat == "150") ? "2" : "4") +
                                   ", CHAVE_ACESSO_MID=NULL" +
                                   ", CHAVE_ACESSO_RECEBIDA='" + EscapaTextoSql(ChaveNFe) + "'" +
                                   ", NF_EMISSAO=" + (Context.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + "'" + DataEmissao.ToString("yyyy-MM-dd HH:mm:ss:fff") + "'" + (Context.Connection.ConnectionString.Contains("Oracle") ? ", '" + EscapaTextoSql(sFormato) + "')" : "") +
                                   " WHERE ID_NOTA=" + iIdNota.ToString();

                            Context.ExecuteStoreCommand(sSQL);

                            // Export fields are cleared only when the XML write above left
                            // XML_DISTRIBUICAO filled.
                            sSQL =
                                   "UPDATE LX_MID.MID_NOTA_" + (LxModeloNf == Domains.dmvLxModeloNF._NFE.Value ? "NFE" : "NFC") +
                                   " SET XML_EXPORT_PATH=NULL" +
                                   ", DATA_EXPORT_XML_S3=NULL" +
                                   " WHERE ID_NOTA=" + iIdNota.ToString() +
                                   " AND XML_DISTRIBUICAO IS NOT NULL";

                            Context.ExecuteStoreCommand(sSQL);

                        }
                        else
                        {
                            sMensagem_SQL = errUpdateDirect.Message + " SQL=" + sSQL;
                        }
                    }
                    catch (Exception err)
                    {
                        // Failures inside the fallback are reported with whichever SQL text was
                        // built last.
                        sMensagem_SQL = err.Message + " SQL=" + sSQL;
                    }
                }
            }
        }
        // ##############################################################################################
        // Fim - Atualiza Nota com o novo formato 5/6
        // ##############################################################################################

        private static string EscapaTextoSql(string valor)
        {
            // Doubles every single quote so the value can sit between quotes in SQL text, so a'b
            // becomes a''b. Null stays null and concatenates as empty.
            return valor == null ? null : valor.Replace("'", "''");
        }

        private static string FiltraListaIds(string ids)
        {
            if (string.IsNullOrEmpty(ids))
                return "";

            long valor;

            // Keeps only trimmed comma-separated tokens that parse as long: "12, x ,34" gives
            // "12,34", and null or empty input gives "".
            return string.Join(",", ids.Split(',').Select(s => s.Trim()).Where(s => long.TryParse(s, out valor)));
        }

        #region IDisposable Members

        public void Dispose()
        {
            // Releases the service kept by GetNotas, so queries returned from it must be
            // enumerated before this call.
            if (serviceNota != null)
            {
                serviceNota.Dispose();
            }

            if (_MID6601 != null)
            {
                // Releases the context that GetIdNota uses; GetIdNota cannot run after this.
                _MID6601.Dispose();
            }

            serviceNota = null;
        }

        #endregion

    }
}
