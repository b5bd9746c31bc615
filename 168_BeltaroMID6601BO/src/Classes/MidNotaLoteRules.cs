/*
 * Reads, inserts and updates invoice batch rows (MID_NOTA_LOTE) for the job and monitoring
 * routines, using either a domain service or an ExtendedMID6601 context. The static insert and
 * update methods each open their own service and save at once. The IQueryable query methods store
 * their service in a field that Dispose closes later. The paging routines build raw SQL whose row
 * limit is TOP on non-Oracle connections and ROWNUM on non-SqlClient ones, and move a ref or local
 * ID cursor forward page by page. The raw SQL routines report errors through the ref message
 * string, with a null or false return, instead of throwing.
 */
#region Bibliotecas Referenciadas

using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MID6601.BO.MidNotaLoteDS;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using System.Linq.Expressions;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.Classes;
using System.Data.Entity;
using System.Data;

#endregion

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Implements IDisposable only for the service kept in serviceNotaLote. Every other service or
    /// context is opened and disposed inside the method that uses it.
    /// </summary>
    public class MidNotaLoteRules : IDisposable
    {
        #region Atributos

        /// <summary>
        /// Set by GetNotaLotes, GetNotaLote(MidNotaLote) and GetNotasLoteAux, and by the methods
        /// that call them, each time replacing the previous instance. The IQueryable these return
        /// is deferred and runs against this service when the caller enumerates it.
        /// </summary>
        MidNotaLoteDSDomainService serviceNotaLote;

        #endregion

        #region Métodos de Inserção

        /// <summary>
        /// Insere um Lote de Notas
        /// </summary>
        public static MidNotaLote InsertNotaLote(MidNotaLote midNotaLote, bool secure = true)
        {
            // The service is disposed before returning, so the returned entity is the only result.
            // RefreshKeys runs after SaveCustomChanges, once the insert has been written.
            using (MidNotaLoteDSDomainService service = new MidNotaLoteDSDomainService())
            {
                service.IsSecure = secure;
                service.InsertMidNotaLote(midNotaLote);

                service.SaveCustomChanges();

                midNotaLote.RefreshKeys();
            }

            return midNotaLote;
        }

        /// <summary>
        /// Insere um Lote de Notas com suas movimentações
        /// </summary>
        public MidNotaLote InsertNotaLote(
            MidNotaLote midNotaLote,
            List<MidNotaLoteMov> lstNotaLoteMov,
            bool secure = true
            )
        {
            // Each movement is registered with the service before the parent batch. A single
            // SaveCustomChanges then writes the batch and all of its movements together. A null
            // lstNotaLoteMov throws in the foreach before anything is saved.
            using (MidNotaLoteDSDomainService service = new MidNotaLoteDSDomainService())
            {
                service.IsSecure = secure;
                foreach (MidNotaLoteMov midNotaLoteMov in lstNotaLoteMov)
                {
                    service.InsertMidNotaLoteMov(midNotaLoteMov);
                }
                // The movement list is attached to the batch before InsertMidNotaLote, so the
                // batch is registered together with its children.
                midNotaLote.MidNotaLoteMovList = lstNotaLoteMov; 
                service.InsertMidNotaLote(midNotaLote);

                service.SaveCustomChanges();

                midNotaLote.RefreshKeys();
            }

            return midNotaLote;
        }

        #endregion

        #region Métodos de Edição

        /// <summary>
        /// Edita um Lote de Nota
        /// </summary>
        public static void UpdateNotaLote(MidNotaLote midNotaLote, bool secure = true)
        {
            // The "original" copy carries only the key, so AddCustomChanges receives the edited
            // entity paired with an original that identifies the row by IdNotaLote alone.
            MidNotaLote original = new MidNotaLote() 
            {
                IdNotaLote = midNotaLote.IdNotaLote
            };

            using (MidNotaLoteDSDomainService service = new MidNotaLoteDSDomainService())
            {
                service.IsSecure = secure;
                // The change is only queued here and is written by SaveCustomChanges on the next
                // line, inside the same using block.
                service.AddCustomChanges(midNotaLote, original, System.ServiceModel.DomainServices.Server.ChangeOperation.Update);

                service.SaveCustomChanges();
            }
        }

        #endregion

        #region Métodos de Consulta

        /// <summary>
        /// Consulta nota(s) de acordo com o critério
        /// </summary>
        public IQueryable<MidNotaLote> GetNotaLotes(bool secure = true)
        {
            // Overwrites serviceNotaLote, and the returned query stays bound to it until Dispose.
            serviceNotaLote = new MidNotaLoteDSDomainService();
            serviceNotaLote.IsSecure = secure;
            return serviceNotaLote.GetMidNotaLote();
        }

        /// <summary>
        /// O último lote da nota enviado por um serviço de contingência (grupo de serviço CONTINGENCIA), ou null quando não há.
        /// </summary>
        public MidNotaLote BuscaLoteEnvioContingencia(int idNota, bool secure = true)
        {
            // The group code is read from the domain value and narrowed to byte, to match the type
            // of the LX_GRUPO_SERVICO column in the join below.
            byte lxContingencia = Convert.ToByte(dmvLxGrupoServico.CONTINGENCIA.Value);
            int idNotaLote;

            using (ExtendedMID6601 context = new ExtendedMID6601())
            {
                // The batch is linked to its service group through the detail and service tables.
                // The ordering is descending by ID, so FirstOrDefault yields the highest batch ID,
                // or 0 when the note has no batch in that group.
                idNotaLote = (from l in context.MID_NOTA_LOTE
                              join d in context.MID_SERVICO_DETALHE on l.ID_SERVICO_DETALHE_FK equals d.ID_SERVICO_DETALHE
                              join s in context.MID_SERVICO on d.ID_SERVICO_FK equals s.ID_SERVICO
                              where l.ID_NOTA_FK == idNota && s.LX_GRUPO_SERVICO == lxContingencia
                              orderby l.ID_NOTA_LOTE descending
                              select l.ID_NOTA_LOTE).FirstOrDefault();
            }

            // 0 is the int default that FirstOrDefault returns for an empty result, so it means no
            // contingency batch.
            if (idNotaLote == 0)
                return null;

            // Reloads the batch as a MidNotaLote through the domain service, honouring secure.
            // This also stores a new service in serviceNotaLote.
            return GetNotaLotes(secure).Where(f => f.IdNotaLote == idNotaLote).ToList().FirstOrDefault();
        }

        /// <summary>
        /// Consulta um Lote de Nota(s)
        /// </summary>
        public MidNotaLote GetNotaLote(MidNotaLote midNotaLote, bool secure = true)
        {
            // Matches on the fields filled in the example entity. Only the first match is
            // returned, and null when none match.
            serviceNotaLote = new MidNotaLoteDSDomainService();
            serviceNotaLote.IsSecure = secure;
            List<MidNotaLote> lstMidNotaLote = serviceNotaLote.GetMidNotaLoteByExample(midNotaLote).ToList();

            if (lstMidNotaLote.Count == 0)
                return null;
            else
                return lstMidNotaLote[0];
        }

        /// <summary>
        /// Consulta nota(s) de acordo com o critério
        /// </summary>
        public IQueryable<MidNotaLoteAux> GetNotasLoteAux(bool secure = true)
        {
            // Same pattern as GetNotaLotes: the service stays in the field and the query stays
            // deferred.
            serviceNotaLote = new MidNotaLoteDSDomainService();
            serviceNotaLote.IsSecure = secure;
            return serviceNotaLote.GetMidNotaLoteAux();
        }

        /// <summary>
        /// Lote aguardando processamento de contigência com tempo de vida expirado.
        /// </summary>
        public IEnumerable<DadosNotaLote> GetLotesEnvioContingencia(int idProduto, int qtdNotas, List<int> lstIdDetalheContingencia, int iTempo_Aguarda_Fila, string sFormato, ref string sMensagem)
        {
            // The message is cleared first, so a non-empty value after the call always comes from
            // the catch below.
            sMensagem = "";
            List<DadosNotaLote> lstLote;

            string lxStatusLote = dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value;

            // The cutoff is now minus the wait time. With iTempo_Aguarda_Fila = 30 at 10:00, only
            // batches dated before 09:30 qualify.
            DateTime dtData_Lote = DateTime.Now.AddMinutes((iTempo_Aguarda_Fila * -1));

            string sSql = "";
            string sIdDetalheContingencia = "";

            // Joins the IDs with commas for the IN clause. [3, 7] becomes "3,7", and an empty list
            // leaves the IN list empty.
            foreach (int idDetalheContingencia in lstIdDetalheContingencia)
            {
                if (sIdDetalheContingencia != "")
                    sIdDetalheContingencia += ",";
                sIdDetalheContingencia += idDetalheContingencia;
            }

            using (ExtendedMID6601 context = new ExtendedMID6601())
            {
                try
                {
                    // A non-Oracle connection string adds TOP (n) right after SELECT. The ID
                    // values are concatenated directly into the SQL text.
                    sSql = "SELECT " +
                        (context.Connection.ConnectionString.Contains("Oracle") ? "" : "TOP (" + qtdNotas + ")") +
                        " ID_NOTA, ID_NOTA_LOTE, ID_CADASTRO_EMISSOR, DATA_LOTE " +
                        "FROM LX_MID.MID_NOTA_LOTE " +
                        "WHERE " +
                            "LX_STATUS_LOTE=" + lxStatusLote + " " +
                            "AND ID_PRODUTO=" + idProduto.ToString() + " " +
                            "AND ID_SERVICO_DETALHE IN(" + sIdDetalheContingencia + ") ";

                    // Oracle receives the date through TO_DATE with sFormato, whose single quotes
                    // are doubled. Other providers get the bare 'yyyy-MM-dd HH:mm:ss' literal.
                    sSql += "AND DATA_LOTE < " + (context.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") +
                            "'" + dtData_Lote.ToString("yyyy-MM-dd HH:mm:ss") + "'" +
                            (context.Connection.ConnectionString.Contains("Oracle") ? ", '" + (sFormato ?? "").Replace("'", "''") + "')" : "");
                    // Any connection string without "SqlClient" gets ROWNUM <= n instead of
                    // relying on TOP, before the final ORDER BY DATA_LOTE.
                    sSql +=
                        (context.Connection.ConnectionString.Contains("SqlClient") ? "" : " AND ROWNUM <= " + qtdNotas) +
                        " ORDER BY DATA_LOTE";

                    // ExecuteStoreQuery maps the selected columns to DadosNotaLote by property
                    // name, so the aliases in the SELECT list must keep matching those properties.
                    lstLote = context.ExecuteStoreQuery<DadosNotaLote>(sSql).ToList();
                }
                catch (Exception ex)
                {
                    // The message includes the failing SQL text, and callers must treat null as an
                    // error rather than as an empty result.
                    sMensagem = ex.Message + " SQL=" + sSql;
                    return null;
                }
            }
            return lstLote;

        }

        /// <summary>
        /// Busca nota(s) de acordo com o critério
        /// </summary>
        public IEnumerable<DadosNotaLote> GetNotaLote(
            int idProduto,
            byte lxStatusLote,
            IEnumerable<int> estados,
            int qtdNotas,
            List<int> lstIdDetalheContingencia,
            List<int> lstIdCadastroEmissor)
        {
            using (ExtendedMID6601 context = new ExtendedMID6601())
            {
                // A null state list is treated as empty, which later disables the state filter
                // instead of matching nothing.
                IEnumerable<int> listaEstados = estados;

                if (listaEstados == null)
                    listaEstados = new List<int>();

                int tempoFila = 0;
                using (var parametrosRules = new TcsParametrosRules())
                {
                    // Reads the wait time from the parameter TEMPO_AGUARDA_FILA_NFe when idProduto
                    // is 1, and from TEMPO_AGUARDA_FILA_NFCe for any other product.
                    var parametro = parametrosRules.Parametro("TEMPO_AGUARDA_FILA_" + (idProduto == 1 ? "NFe" : "NFCe"), true);
                    try
                    {
                        // A missing parameter or a value that Int32.Parse rejects leaves tempoFila
                        // at 0, so the cutoff becomes the current time.
                        if (parametro != null)
                            tempoFila = Int32.Parse(parametro.ValorParametro);
                    }
                    catch
                    {
                    }
                }

                // With tempoFila = 15 at 14:00, only batches dated before 13:45 are selected.
                var data = DateTime.Now.AddMinutes((tempoFila * -1));
                // Computed outside the expression, so an empty list drops the state condition
                // instead of translating into a Contains over no values.
                var procuraEstados = listaEstados.Any();
                // Take picks the oldest qtdNotas batches by DATA_LOTE, and that page is then
                // re-sorted by ID_NOTA. ToList runs the query before the using block disposes the
                // context.
                return context.MID_NOTA_LOTE.Include(o => o.CADASTRO_EMISSOR)
                                            .Where
                                            (
                                            f => f.ID_PRODUTO_FK == idProduto &&
                                                 f.LX_STATUS_LOTE == lxStatusLote &&
                                                 lstIdDetalheContingencia.Contains(f.ID_SERVICO_DETALHE_FK) &&
                                                 f.DATA_LOTE < data &&
                                                 lstIdCadastroEmissor.Contains(f.ID_CADASTRO_EMISSOR_FK) &&
                                                 (procuraEstados ? listaEstados.Contains(f.CADASTRO_EMISSOR.ID_UF_FK) : true)
                                            )
                                            .OrderBy(f => f.DATA_LOTE)
                                            .Take(qtdNotas)
                                            .Select(f => new DadosNotaLote
                                            {
                                                ID_CADASTRO_EMISSOR = f.ID_CADASTRO_EMISSOR_FK,
                                                ID_NOTA = f.ID_NOTA_FK,
                                                ID_NOTA_LOTE = f.ID_NOTA_LOTE
                                            })
                                            .OrderBy(f => f.ID_NOTA)
                                            .ToList();
            }
        }


        /// <summary>
        /// Consulta nota lote com base no id e authorid da nota para correção de autorização
        /// </summary>
        public IEnumerable<MidNotaLoteAux> GetNotasLoteAux2(int idNota, byte lxStatusLote, byte lxGrupoServico, int idProduto, int idServicoTipo)
        {
            using (ExtendedMID6601 context = new ExtendedMID6601())
            {
                // Keeps only active details and services that match the note, status, group,
                // product and service type. The first Select reads only four columns from the
                // store. ToList materializes them before the context closes, and the second Select
                // then builds MidNotaLoteAux objects in memory.
                var dados = context.MID_NOTA_LOTE.Include(o => o.MSERVICO_DETALHE)
                                                 .Include(o => o.MSERVICO_DETALHE.MSERVICO)
                                                 .Where
                                                 (
                                                    f=> f.ID_NOTA_FK == idNota &&
                                                        f.LX_STATUS_LOTE == lxStatusLote &&
                                                        f.MSERVICO_DETALHE.MSERVICO.LX_GRUPO_SERVICO == lxGrupoServico &&
                                                        f.MSERVICO_DETALHE.MSERVICO.ID_PRODUTO_FK == idProduto &&
                                                        f.MSERVICO_DETALHE.ID_SERVICO_TIPO_FK == idServicoTipo &&
                                                        !f.MSERVICO_DETALHE.INATIVO &&
                                                        !f.MSERVICO_DETALHE.MSERVICO.INATIVO
                                                 )
                                                 .AsNoTracking()
                                                 .OrderBy
                                                 (
                                                    f => f.ID_NOTA_LOTE
                                                 )
                                                 .Select
                                                 (
                                                    o => new { o.ID_NOTA_LOTE, o.XML_LOTE, o.ID_SERVICO_DETALHE_FK, o.NF_EMISSAO}
                                                 )
                                                 .ToList()
                                                 .Select(o => new MidNotaLoteAux 
                                                 { 
                                                     IdNotaLote = o.ID_NOTA_LOTE, 
                                                     XmlLote = o.XML_LOTE, 
                                                     IdServicoDetalhe = o.ID_SERVICO_DETALHE_FK,
                                                     NfEmissao = o.NF_EMISSAO
                                                 });
                // The returned sequence is a lazy in-memory projection over the already loaded
                // list, so enumerating it after the context is disposed does not touch the
                // database.
                return dados;
            }
        }

        /// <summary>
        /// Same selection as the overload above but without the issuer filter. The result keeps the
        /// DATA_LOTE order because there is no trailing OrderBy on ID_NOTA.
        /// </summary>
        public IEnumerable<DadosNotaLote> GetNotaLote(
            int idProduto,
            byte lxStatusLote,
            IEnumerable<int> estados,
            int qtdNotas,
            List<int> lstIdDetalheContingencia)
        {
            using (ExtendedMID6601 context = new ExtendedMID6601())
            {
                IEnumerable<int> listaEstados = estados;

                if (listaEstados == null)
                    listaEstados = new List<int>();

                int tempoFila = 0;
                using (var parametrosRules = new TcsParametrosRules())
                {
                    var parametro = parametrosRules.Parametro("TEMPO_AGUARDA_FILA_" + (idProduto == 1 ? "NFe" : "NFCe"), true);
                    try
                    {
                        if (parametro != null)
                            tempoFila = Int32.Parse(parametro.ValorParametro);
                    }
                    catch
                    {
                    }
                }
                var data = DateTime.Now.AddMinutes((tempoFila * -1));

                var procuraEstados = listaEstados.Any();
                return context.MID_NOTA_LOTE.Include(o => o.CADASTRO_EMISSOR)
                                            .Where
                                            (
                                            f => f.ID_PRODUTO_FK == idProduto &&
                                                 f.LX_STATUS_LOTE == lxStatusLote &&
                                                 lstIdDetalheContingencia.Contains(f.ID_SERVICO_DETALHE_FK) &&
                                                 f.DATA_LOTE < data &&
                                                 (procuraEstados ? listaEstados.Contains(f.CADASTRO_EMISSOR.ID_UF_FK) : true)
                                            )
                                            .OrderBy(f => f.DATA_LOTE)
                                            .Take(qtdNotas)
                                            .Select(f => new DadosNotaLote
                                            {
                                                ID_CADASTRO_EMISSOR = f.ID_CADASTRO_EMISSOR_FK,
                                                ID_NOTA = f.ID_NOTA_FK,
                                                ID_NOTA_LOTE = f.ID_NOTA_LOTE
                                            })
                                            .ToList();
            }
        }

        /// <summary>
        /// Returns up to iQuantidade_Registros awaiting batches of the product on the given detail
        /// IDs, ordered by ID_NOTA. ID_NOTA and XML_LOTE are mapped to DadosLote.
        /// </summary>
        public List<DadosLote> Lotes_EPEC_Aguardando_Processamento(int idNota, int iQuantidade_Registros, int IdProduto, List<int> lstIdDetalhe_Autorizacao, ref string sMensagem)
        {
            byte lxStatusLote = Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value);

            sMensagem = "";
            string sSql = "";
            string sIdDetalhe_Autorizacao = "";

            // The detail IDs go into the IN clause as a comma-separated list, as in
            // GetLotesEnvioContingencia.
            foreach (int idDetalhe in lstIdDetalhe_Autorizacao)
            {
                if (sIdDetalhe_Autorizacao != "")
                    sIdDetalhe_Autorizacao += ",";
                sIdDetalhe_Autorizacao += idDetalhe.ToString();
            }

            using (ExtendedMID6601 context = new ExtendedMID6601())
            {
                try
                {
                    // An idNota above 0 works as a cursor: only notes after it are read. A caller
                    // can pass the last ID_NOTA of one page to get the next page.
                    sSql = "SELECT " +
                        (context.Connection.ConnectionString.Contains("Oracle") ? "" : "TOP (" + iQuantidade_Registros + ") ") +
                        "ID_NOTA, " +
                        "XML_LOTE " +
                        "FROM LX_MID.MID_NOTA_LOTE " +
                        "WHERE" +
                            (idNota > 0 ? " ID_NOTA>" + idNota + " AND" : "") +
                            " ID_PRODUTO=" + IdProduto + " " +
                            "AND LX_STATUS_LOTE=" + lxStatusLote + " " +
                            "AND ID_SERVICO_DETALHE IN(" + sIdDetalhe_Autorizacao + ") " +
                            (context.Connection.ConnectionString.Contains("SqlClient") ? "" : " AND ROWNUM <= " + iQuantidade_Registros) + " " +
                        "ORDER BY " +
                        "ID_NOTA";

                    // On error the catch sets sMensagem with the SQL and returns null.
                    return context.ExecuteStoreQuery<DadosLote>(sSql).ToList();
                }
                catch (Exception ex)
                {
                    sMensagem = ex.Message + " SQL=" + sSql;
                    return null;
                }
            }
        }


        /// <summary>
        /// Retorna os lotes com processo de duplicidade
        /// </summary>
        public List<DadosLote> Lotes_Aguardando_Processamento_Duplicados(int idNotaLote, int iQuantidade_Registros, int IdProduto, 
                                                                         byte lxStatusLote, ref string sMensagem)
        {
            // Pages through batches with status lxStatusLote by ascending ID_NOTA_LOTE. The
            // product filter is applied in memory after each page is read.
            string sSql;
            List<DadosLote> lstRetorno = new List<DadosLote>();

            sMensagem = "";

            sSql = "";
            using (ExtendedMID6601 context = new ExtendedMID6601())
            {
                try
                {
                    // Repeats until at least iQuantidade_Registros matching rows are collected or
                    // a page comes back empty. A single page can overshoot: with a limit of 10,
                    // pages giving 4 and then 8 matches return 12 rows.
                    do
                    {
                        sSql =
                            "SELECT " +
                            (context.Connection.ConnectionString.Contains("Oracle") ? "" : "TOP (" + iQuantidade_Registros + ") ") +
                            "ID_NOTA, " +
                            "ID_NOTA_LOTE, " +
                            "ID_PRODUTO, " +
                            "DATA_LOTE, " +
                            "ID_SERVICO_DETALHE " +
                            "FROM LX_MID.MID_NOTA_LOTE " +
                            "WHERE " +
                                (idNotaLote > 0 ? "ID_NOTA_LOTE>" + idNotaLote + " AND" : "") +
                                " LX_STATUS_LOTE=" + lxStatusLote + " " +
                                (context.Connection.ConnectionString.Contains("SqlClient") ? "" : " AND ROWNUM <= " + iQuantidade_Registros) + " " +
                            "ORDER BY " +
                                "ID_NOTA_LOTE";

                        var lstLotes = context.ExecuteStoreQuery<DadosLote>(sSql).ToList();
                        // An empty page ends the scan and returns whatever was collected, which
                        // may be fewer rows than requested or none.
                        if ((lstLotes.IsNullOrEmpty()) || (lstLotes.Count() == 0))
                            return lstRetorno;

                        // Moves the cursor to the highest ID on this page, so the next query
                        // starts after it.
                        idNotaLote = lstLotes.Max(f => f.ID_NOTA_LOTE);

                        // Only rows of IdProduto are added. Union also drops any row already
                        // judged equal to one in lstRetorno.
                        lstRetorno = lstRetorno.Union(lstLotes.Where(f => f.ID_PRODUTO == IdProduto).ToList()).ToList();

                    } while (lstRetorno.Count() < iQuantidade_Registros);

                    return lstRetorno;
                }
                catch (Exception ex)
                {
                    sMensagem = ex.Message + " SQL=" + sSql;
                    return null;
                }
            }
        }

        /// <summary>
        /// Todos os lotes do produto no status informado.
        /// </summary>
        public List<DadosLote> Lotes_Aguardando_Processamento_Duplicados(int IdProduto, byte lxStatusLote, ref string sMensagem)
        {
            // Passing 0 starts from the first batch. int.MaxValue means the count target is never
            // reached, so paging stops only on an empty page and every batch of the product in
            // that status is returned.
            return Lotes_Aguardando_Processamento_Duplicados(0, int.MaxValue, IdProduto, lxStatusLote, ref sMensagem);
        }

        /// <summary>
        /// Lists the batch IDs of a note from a direct query. If the query throws, the message is
        /// recorded and the IDs are read from the aux view instead.
        /// </summary>
        public List<int> Lotes_Nota(int IdNota, ref string sMensagem)
        {
            sMensagem = "";
            string sSql = "";

            using (ExtendedMID6601 context = new ExtendedMID6601())
            {
                try
                {
                    sSql =
                        "SELECT " +
                        "ID_NOTA_LOTE " +
                        "FROM LX_MID.MID_NOTA_LOTE " +
                        "WHERE " +
                            "ID_NOTA=" + IdNota;
                    // Only ID_NOTA_LOTE is selected, so only that property of each DadosLote is
                    // filled.
                    var lstLotes = context.ExecuteStoreQuery<DadosLote>(sSql).ToList();

                    if (lstLotes == null)
                        return null;

                    return lstLotes.Select(t => t.ID_NOTA_LOTE).ToList();
                }
                catch (Exception ex)
                {
                    // sMensagem keeps the error even when the fallback succeeds, so a caller can
                    // receive IDs together with a non-empty message. The fallback also replaces
                    // serviceNotaLote through GetNotasLoteAux with secure left at true.
                    sMensagem = ex.Message + " SQL=" + sSql;

                    // Tenta verificar na vw_nota_lote_aux
                    var notaLote = GetNotasLoteAux().Where(f => f.IdNota == IdNota)
                                                    .Select(f => new DadosLote { ID_NOTA_LOTE = f.IdNotaLote })
                                                    .ToList();

                    if (notaLote == null)
                        return null;

                    return notaLote.Select(t => t.ID_NOTA_LOTE).ToList();
                }
            }
        }

        /// <summary>
        /// Reports whether the note has at least one batch, reading at most one row.
        /// </summary>
        public bool Existem_lotes(int iIdNota)
        {
            string sSql;
            bool bRetorno;

            using (ExtendedMID6601 context = new ExtendedMID6601())
            {
                // Uses TOP (1) outside Oracle and ROWNUM <= 1 outside SqlClient, the same dialect
                // split as the paging queries.
                sSql =
                    "SELECT " +
                    (context.Connection.ConnectionString.Contains("Oracle") ? "" : "TOP (1)") + " " +
                    "ID_NOTA_LOTE " +
                    "FROM LX_MID.MID_NOTA_LOTE " +
                    "WHERE " +
                        "ID_NOTA=" + iIdNota +
                        (context.Connection.ConnectionString.Contains("SqlClient") ? "" : " AND ROWNUM <= 1");
                // FirstOrDefault gives null when no row comes back. The result is the negation of
                // IsNullOrEmpty applied to that first row.
                bRetorno = !context.ExecuteStoreQuery<DadosNotaLote>(sSql).FirstOrDefault().IsNullOrEmpty();
            }
            return bRetorno;
        }

        /// <summary>
        /// Monitoramento de contingência FSDA e EPEC
        /// </summary>
        public Dictionary<string, int> Totais_Contingencia(int idgpecon, int idcadastroemissor, bool bSelecionaTotais, bool bConsulta, bool bAlerta)
        {
            // Counts awaiting batches on the two contingency paths, either as one total or per UF.
            // Keys are UF codes, or the empty string for the single total.
            Dictionary<string, int> retorno = new Dictionary<string, int>();

            using (ExtendedMID6601 context = new ExtendedMID6601())
            {
                // The query uses NOLOCK, DATEDIFF and GETDATE, which are SQL Server syntax, so an
                // Oracle connection returns an empty dictionary without querying.
                if (context.Connection.ConnectionString.Contains("Oracle"))
                {
                    return retorno;
                }
                //defaults:evento
                int idservicotipo = 4;
                int lxgruposervico = 1;

                // bConsulta switches from the defaults 4 and 1 to 11 and 2. The first value goes
                // into the product 2 clause, and the second into ID_SERVICO_TIPO of the product 1
                // clause.
                if (bConsulta)
                {
                    idservicotipo = 11;
                    lxgruposervico = 2;
                }

                // When bSelecionaTotais is false, a constant empty UF is selected with no GROUP
                // BY, so COUNT(*) yields one row holding the overall total.
                string sSQL = " SELECT " + (bSelecionaTotais ? "UF AS SIGLA_UF" : "'' AS SIGLA_UF") + ", COUNT(*) AS QUANTIDADE " +
                " FROM LX_MID.MID_NOTA_LOTE lote (NOLOCK) " +
                " INNER JOIN LX_MID.MID_SERVICO_DETALHE (NOLOCK) deta ON lote.ID_SERVICO_DETALHE=deta.ID_SERVICO_DETALHE " +
                " INNER JOIN LX_MID.MID_SERVICO (NOLOCK) serv ON deta.ID_SERVICO=serv.ID_SERVICO " +
                " WHERE LX_STATUS_LOTE=1 AND ( " +
                " (LX_GRUPO_SERVICO=2 AND ID_SERVICO_TIPO=" + idservicotipo + " AND lote.ID_PRODUTO=2) OR " + 
                "  (LX_GRUPO_SERVICO=1 AND ID_SERVICO_TIPO=" + lxgruposervico + " AND lote.ID_PRODUTO=1)) ";

                
                // For alerts, only batches created more than 10 minutes before the database clock
                // are counted.
                if (bAlerta)
                {
                    sSQL += " AND DATEDIFF(minute, DATA_LOTE, GETDATE()) > 10"; 
                }
                
                // A value of 0 for idgpecon or idcadastroemissor means that filter is not applied.
                if (idgpecon != 0)
                {
                    sSQL = sSQL + " AND lote.ID_GPECON=" + idgpecon;
                }
                if (idcadastroemissor != 0)
                {
                    sSQL = sSQL + " AND lote.ID_CADASTRO_EMISSOR=" + idcadastroemissor;
                }

                // The GROUP BY is appended last, after every WHERE condition, so one row comes
                // back per UF.
                if (bSelecionaTotais)
                {
                    sSQL += " GROUP BY UF";
                }
                
                // MonitorNotas receives the SIGLA_UF and QUANTIDADE aliases by property name.
                var dataSet = context.ExecuteStoreQuery<MonitorNotas>(sSQL).ToList();

                if (dataSet == null)
                {
                    return retorno;
                }

                foreach (var item in dataSet)
                {
                    // Dictionary.Add throws on a repeated key. Keys stay unique because each UF
                    // appears once after GROUP BY, or there is a single "" row.
                    retorno.Add(item.SIGLA_UF, item.QUANTIDADE);
                }
            }

            return retorno;

        }

        /// <summary>
        /// Verifica os lotes que estão em processo incompleto 
        /// para cancelar via JOB.  
        /// </summary>
        public bool Cancela_Lotes_Notas_Processo_Incompleto(
            ref int iidNota_lote,
            int IdProduto,
            int iQuantidade_Registros,
            ref string sMensagem)
        {
            // Scans up to 10 pages of awaiting batches. For each page, it cancels every batch of
            // notes of IdProduto whose status is PROCESSO_INCOMPLETO. iidNota_lote carries the
            // cursor between calls. The method returns true only when all 10 pages were read. It
            // returns false on an empty page, on a page without the product, or on an error
            // recorded in sMensagem.
            sMensagem = "";

            string sSql = "";
            byte lxStatusLote_Aguardando = Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value);
            byte lxStatusNota_Processo_Incompleto = Convert.ToByte(dmvLxStatusNota.PROCESSO_INCOMPLETO.Value);
            byte lxStatusLote_Cancelado_Sistema = Convert.ToByte(dmvLxStatusLote.LOTE_CANCELADO_SISTEMA.Value);
            string tabela;
            List<DadosNotaLote> lstLote;
            string sTagNota;

            //Dados Nota
            tabela = IdProduto == 1 ? "NFE" : "NFC";

            using (ExtendedMID6601 context = new ExtendedMID6601())
            {
                try
                {
                    //Verifica se está em processo incompleto na MID_NOTA_LOTE
                    for (int i = 0; i < 10; i++)
                    {
                        // Reads the next page of awaiting batches after the cursor, across all
                        // products, ordered by ID_NOTA_LOTE.
                        sSql =
                            "SELECT " +
                                (context.Connection.ConnectionString.Contains("Oracle") ? "" : "TOP (" + iQuantidade_Registros + ")") +
                                    " ID_NOTA, " +
                                    " ID_NOTA_LOTE, " +
                                    " ID_PRODUTO " +
                            "FROM LX_MID.MID_NOTA_LOTE " +
                            "WHERE" +
                                (iidNota_lote > 0 ? " ID_NOTA_LOTE>" + iidNota_lote + " AND" : "") +
                                " LX_STATUS_LOTE=" + lxStatusLote_Aguardando +
                                (context.Connection.ConnectionString.Contains("SqlClient") ? "" : " AND ROWNUM <= " + iQuantidade_Registros) + " " +
                            "ORDER BY " +
                                "ID_NOTA_LOTE";

                        lstLote = context.ExecuteStoreQuery<DadosNotaLote>(sSql).ToList();
                        // Returning here leaves iidNota_lote unchanged, so the next call repeats
                        // the same position.
                        if ((lstLote.IsNullOrEmpty()) || (lstLote.Count() == 0))
                            return false;

                        sTagNota = "";
                        // Collects the note IDs of this product as a comma-separated list for the
                        // IN clauses below.
                        foreach (var DadosNotaLote in lstLote)
                        {
                            if (DadosNotaLote.ID_PRODUTO == IdProduto)
                            {
                                if (sTagNota != "")
                                    sTagNota += ",";
                                sTagNota += DadosNotaLote.ID_NOTA;
                            }
                        }
                        // A page with no batch of this product also stops the scan with false, and
                        // the cursor is moved past that page.
                        if (sTagNota == "")
                        {
                            iidNota_lote = lstLote.Max(f => f.ID_NOTA_LOTE);
                            return false;
                        }

                        // The cursor is advanced before the note and update queries. If they
                        // throw, the next call still starts after this page.
                        iidNota_lote = lstLote.Max(f => f.ID_NOTA_LOTE);

                        // The note table name is MID_NOTA_NFE for product 1 and MID_NOTA_NFC for
                        // any other product. Only notes in PROCESSO_INCOMPLETO status come back.
                        sSql =
                            "SELECT " +
                                "ID_NOTA " +
                            "FROM LX_MID.MID_NOTA_" + tabela + " " +
                            "WHERE " +
                                "ID_NOTA IN(" + sTagNota + ") " +
                                "AND LX_STATUS_NOTA=" + lxStatusNota_Processo_Incompleto;

                        // When no note matches, nothing is updated and the loop goes on to the
                        // next page.
                        lstLote = context.ExecuteStoreQuery<DadosNotaLote>(sSql).ToList();
                        if ((!lstLote.IsNullOrEmpty()) && (lstLote.Count() > 0))
                        {
                            sTagNota = "";
                            foreach (var DadosNotaLote in lstLote)
                            {
                                if (sTagNota != "")
                                    sTagNota += ",";
                                sTagNota += DadosNotaLote.ID_NOTA;
                            }

                            //Atualiza o MID_NOTA_LOTE
                            sSql =
                                "UPDATE LX_MID.MID_NOTA_LOTE " +
                                "SET LX_STATUS_LOTE=" + lxStatusLote_Cancelado_Sistema +
                                " WHERE ID_NOTA IN(" + sTagNota + ")";

                            // The update filters only by ID_NOTA, so every batch row of those
                            // notes gets LOTE_CANCELADO_SISTEMA, whatever its current status.
                            context.ExecuteStoreCommand(sSql);
                        }
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    // After an error the method falls through to return false. Updates already run
                    // on earlier pages remain applied.
                    sMensagem = ex.Message + " SQL= " + sSql;
                }
            }

            return false;
        }


        /// <summary>
        /// Rotina para prorrogar o tempo do lote no que estão aguardando processamento.
        /// </summary>
        public void Prorrogacao_Data_Lote(int IdCadastro_Emissor, string sFormato, ref string sMensagem)
        {
            // Sets DATA_LOTE to now plus 70 minutes for all awaiting batches of the issuer, which
            // keeps them out of the wait-time selections above for longer. With a 30-minute wait,
            // a batch pushed at 10:00 to 11:10 qualifies again only after 11:40.
            sMensagem = "";

            string sSql = "";
            byte lxStatusLote_Aguardando = Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value);
            DateTime dtData = DateTime.Now.AddMinutes(70);

            using (ExtendedMID6601 context = new ExtendedMID6601())
            {
                try
                {
                    // Oracle gets TO_DATE with sFormato, whose quotes are doubled. Other providers
                    // get a plain 'yyyy-MM-dd HH:mm:ss' literal, like the cutoff in
                    // GetLotesEnvioContingencia.
                    sSql = "UPDATE LX_MID.MID_NOTA_LOTE SET DATA_LOTE=" + (context.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + "'" + dtData.ToString("yyyy-MM-dd HH:mm:ss") + "'" + (context.Connection.ConnectionString.Contains("Oracle") ? ", '" + (sFormato ?? "").Replace("'", "''") + "')" : "") + " " +
                                    "WHERE LX_STATUS_LOTE=" + lxStatusLote_Aguardando + " AND ID_CADASTRO_EMISSOR=" + IdCadastro_Emissor;
                    context.ExecuteStoreCommand(sSql);
                }
                catch (Exception ex)
                {
                    sMensagem = ex.Message + " SQL= " + sSql;
                }

            }
        }

        #endregion
        #region Classes Privadas
        /// <summary>
        /// Row shape for Totais_Contingencia. Its property names must match the SQL column aliases
        /// for ExecuteStoreQuery to fill them.
        /// </summary>
        private class MonitorNotas
        {
            public int QUANTIDADE { get; set; }
            public string SIGLA_UF { get; set; }
        }

        #endregion
        #region Métodos Públicos

        /// <summary>
        /// Método para destruição dos objetos da classe
        /// </summary>
        public void Dispose()
        {
            // Only the service stored last in the field is disposed here. Services opened in using
            // blocks have already been closed by their methods.
            if (serviceNotaLote != null)
                serviceNotaLote.Dispose();
        }

        #endregion
    }
}
