using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Text.RegularExpressions;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// The cleaning queue of the central MID and of the PDEs, and the work done on a note's lots when it is cleaned.
    /// A note stands in the queue (MID_NOTA_LIMPEZA, or MID_NOTA_LIMPEZA_PDE on a PDE) with the reason it waits for
    /// (dmvLxStatusLimpeza) until the cleaning settles it; while it stands there, no other process works on it
    /// (Permite_Processamento_Nota). Cleaning a note turns the lots kept for it into its log (MID_NOTA_NFC_LOG /
    /// MID_NOTA_NFE_LOG) and deletes its lots, their movements and e-mails, so that new lots can be made.
    /// Written from 048's callers (the cleaning processes MID.TransformaLotesemLog, MID.Executa_Processamento, MID.Processamento_Nota_Autorizada, MID.ConsultaSefazAndFinalizacao, MID.ExclusoesAndComparaXml, MID.LimpezaLotesDuplicadosFalhaSchema, MID.ExecutaLimpezaPDE, MID.LimpezaConsultaExportaNota, MID.Consulta_Limpeza_PDE, MID.Limpeza_Lotes and ProcessosCorrecao).
    /// The NF-e notes (model 55) stand in MID_NOTA_NFE; NFC-e and CF-e SAT notes in MID_NOTA_NFC.
    /// One instance holds one context, released by Dispose.
    /// </summary>
    public class Transforma_Lotes_Log : IDisposable
    {
        #region property, variable and constructor

        private ExtendedMID6601 _Context;

        /// <summary>
        /// The instance's context, opened on first use (ProcessosCorrecao makes an instance with each of its own).
        /// One instance serves a whole cleaning pass while other processes change the same rows: every read takes
        /// the database's values, not the ones this context read before.
        /// </summary>
        private ExtendedMID6601 Context
        {
            get
            {
                if (_Context == null)
                {
                    _Context = new ExtendedMID6601();

                    _Context.MID_NOTA_LIMPEZA.MergeOption = MergeOption.OverwriteChanges;
                    _Context.MID_NOTA_LIMPEZA_PDE.MergeOption = MergeOption.OverwriteChanges;
                    _Context.MID_NOTA_NFC.MergeOption = MergeOption.OverwriteChanges;
                    _Context.MID_NOTA_NFE.MergeOption = MergeOption.OverwriteChanges;
                    _Context.MID_NOTA_LOTE.MergeOption = MergeOption.OverwriteChanges;
                    _Context.MID_NOTA_LOTE_MOV.MergeOption = MergeOption.OverwriteChanges;
                    _Context.MID_NOTA_LOTE_MOV_EMAIL.MergeOption = MergeOption.OverwriteChanges;
                }

                return _Context;
            }
        }

        // Messages are cut to this length, as MidNotaRules.Marca_Reprocessamento cuts the reprocessing message.
        private const int TAMANHO_MENSAGEM = 3000;

        // The products' names in the resume points' parameter titles, as 102's TipoProduto spells them.
        private static readonly Dictionary<int, string> NOMES_PRODUTO = new Dictionary<int, string>
        {
            { 1, "NFE" },
            { 2, "NFCE" },
            { 7, "CFE" }
        };

        public void Dispose()
        {
            if (_Context != null)
            {
                _Context.Dispose();
                _Context = null;
            }
        }

        #endregion

        #region Fila de limpeza (MID_NOTA_LIMPEZA)

        /// <summary>
        /// True when the note may be processed: it does not stand in the cleaning queue. A note in the queue is left
        /// to the cleaning (no e-mail is queued for it, the normal cleaning skips it).
        /// </summary>
        public bool Permite_Processamento_Nota(int idNota)
        {
            return !Context.MID_NOTA_LIMPEZA.Any(f => f.ID_NOTA == idNota);
        }

        /// <summary>
        /// The duplicate correction may work on a note that is not in the cleaning queue, or that waits there for
        /// that correction (DUPLICIDADE).
        /// </summary>
        public bool Permite_Processamento_Nota_Duplicidade(int idNota)
        {
            int iDuplicidade = Convert.ToInt32(dmvLxStatusLimpeza.DUPLICIDADE.Value);

            return !Context.MID_NOTA_LIMPEZA.Any(f => f.ID_NOTA == idNota && f.TIPO_PROCESSAMENTO != iDuplicidade);
        }

        /// <summary>
        /// True when the note has a row in the central's cleaning queue.
        /// </summary>
        public bool Existe_Limpeza_lotes(int idNota)
        {
            return Context.MID_NOTA_LIMPEZA.Any(f => f.ID_NOTA == idNota);
        }

        /// <summary>
        /// Puts the note in the cleaning queue, or changes the reason it waits for. bNova_Entrada sets its inclusion
        /// date to now (the note enters the queue again, after the ones waiting); otherwise a note already queued
        /// keeps its place. The XML with the note's protocol (its distribution XML) and the export path given are the
        /// note's as the cleaning found them: the first ones stored are kept.
        /// </summary>
        public void Marca_Nota_Reprocessamento(int idNota, short iTipo_Processamento, int idProduto, string sMensagem, bool bNova_Entrada = false,
            string xmlProtocoloConsultaSituaca = null, string xmlExportPath = null)
        {
            DateTime dtAgora = DateTime.Now;

            MID_NOTA_LIMPEZA limpeza = Context.MID_NOTA_LIMPEZA.Where(f => f.ID_NOTA == idNota).FirstOrDefault();

            bool bNovo = limpeza == null;

            if (bNovo)
            {
                limpeza = new MID_NOTA_LIMPEZA() { ID_NOTA = idNota };
            }

            if (bNovo || bNova_Entrada || limpeza.DATA_INCLUSAO == null)
            {
                limpeza.DATA_INCLUSAO = dtAgora;
            }

            limpeza.TIPO_PROCESSAMENTO = iTipo_Processamento;
            limpeza.ID_PRODUTO = idProduto;
            limpeza.DATA_ALTERACAO = dtAgora;
            limpeza.MENSAGEM = Corta_Mensagem(sMensagem);

            if (limpeza.XML_DISTRIBUICAO.IsNullOrEmpty() && !xmlProtocoloConsultaSituaca.IsNullOrEmpty())
            {
                limpeza.XML_DISTRIBUICAO = xmlProtocoloConsultaSituaca;
            }

            if (limpeza.XML_EXPORT_PATH.IsNullOrEmpty() && !xmlExportPath.IsNullOrEmpty())
            {
                limpeza.XML_EXPORT_PATH = xmlExportPath;
            }

            if (bNovo)
            {
                Context.AddToMID_NOTA_LIMPEZA(limpeza);
            }

            Context.SaveChanges();
        }

        /// <summary>
        /// Takes the note out of the cleaning queue (it was settled).
        /// </summary>
        public void Exclui_Nota_Reprocessamento(int idNota)
        {
            foreach (MID_NOTA_LIMPEZA limpeza in Context.MID_NOTA_LIMPEZA.Where(f => f.ID_NOTA == idNota).ToList())
            {
                Context.DeleteObject(limpeza);
            }

            Context.SaveChanges();
        }

        /// <summary>
        /// Sends back to the queue, as processing failures, the product's notes that wait for a cleaning definition.
        /// Returns the error, or "" when done.
        /// </summary>
        public string Marca_Reprocessar_Falta_Definicao(int idProduto)
        {
            try
            {
                int iFalta_Definicao = Convert.ToInt32(dmvLxStatusLimpeza.FALTA_DEFINICAO_LIMPEZA.Value);
                int iFalha = Convert.ToInt32(dmvLxStatusLimpeza.FALHAPROCESSAMENTO.Value);
                DateTime dtAgora = DateTime.Now;

                foreach (MID_NOTA_LIMPEZA limpeza in Context.MID_NOTA_LIMPEZA.Where(f => f.ID_PRODUTO == idProduto && f.TIPO_PROCESSAMENTO == iFalta_Definicao).ToList())
                {
                    limpeza.TIPO_PROCESSAMENTO = iFalha;
                    limpeza.DATA_ALTERACAO = null;
                }

                Context.SaveChanges();
            }
            catch (Exception ex)
            {
                return ex.ToString();
            }

            return "";
        }

        /// <summary>
        /// The product's queued notes waiting for the given reason (dmvLxStatusLimpeza), oldest inclusion first, at
        /// most iQtde_Notas. A note is taken again once a day: the ones changed today wait for tomorrow, except in the
        /// correction (homologation) environment.
        /// </summary>
        public List<NotasLimpeza> Seleciona_Notas_Reprocessamento(int idProduto, string sTipo_Processamento, bool bAmbiente_Homologacao, int iQtde_Notas)
        {
            int iTipo = Convert.ToInt32(sTipo_Processamento);
            DateTime dtHoje = DateTime.Today;

            var query = Context.MID_NOTA_LIMPEZA.Where(f => f.ID_PRODUTO == idProduto && f.TIPO_PROCESSAMENTO == iTipo);

            if (!bAmbiente_Homologacao)
            {
                query = query.Where(f => f.DATA_ALTERACAO == null || f.DATA_ALTERACAO < dtHoje);
            }

            var lista = query.OrderBy(f => f.DATA_INCLUSAO).ThenBy(f => f.ID_NOTA)
                .Take(iQtde_Notas > 0 ? iQtde_Notas : int.MaxValue)
                .Select(f => new { f.ID_NOTA, f.DATA_INCLUSAO })
                .ToList();

            List<NotasLimpeza> retorno = new List<NotasLimpeza>();

            foreach (var item in lista)
            {
                NotaLida nota = Le_Nota(item.ID_NOTA);

                retorno.Add(new NotasLimpeza
                {
                    IdNota = item.ID_NOTA,
                    IdNotaLote = 0,
                    dtInclusao = item.DATA_INCLUSAO,
                    LX_STATUS_NOTA = nota == null ? (byte?)null : nota.LX_STATUS_NOTA,
                    Nf_Emissao = nota == null ? DateTime.MinValue : nota.NF_EMISSAO,
                    CNPJ_CPF = nota == null ? null : nota.CNPJ_CPF
                });
            }

            return retorno;
        }

        /// <summary>
        /// The normal cleaning's selection: the product's lots after the last one processed for the state
        /// (Ultimo_Lote_Processado), of the services given (all when none), of emitters of the state (any when 0),
        /// oldest lot first, at most iQtde_Notas. With bSomente_Lotes only the lots are read (the note ids are left
        /// 0, for the caller to find from the lot).
        /// </summary>
        public List<NotasLimpeza> Seleciona_Notas(int idProduto, int iQtde_Notas, bool bSomente_Lotes, short iEstado, List<int> lstIdServicoDetalhe)
        {
            int iUltimo_Lote = Le_Ultimo_Processado(Titulo_Ultimo_Lote(Nome_Produto(idProduto), iEstado));

            var query = Context.MID_NOTA_LOTE.Where(f => f.ID_PRODUTO_FK == idProduto && f.ID_NOTA_LOTE > iUltimo_Lote);

            if (lstIdServicoDetalhe != null && lstIdServicoDetalhe.Count > 0)
            {
                query = query.Where(f => lstIdServicoDetalhe.Contains(f.ID_SERVICO_DETALHE_FK));
            }

            if (iEstado != 0)
            {
                query = from lote in query
                        join cadastro in Context.MID_CADASTRO on lote.ID_CADASTRO_EMISSOR_FK equals cadastro.ID_CADASTRO
                        where cadastro.ID_UF_FK == iEstado
                        select lote;
            }

            var lista = query.OrderBy(f => f.ID_NOTA_LOTE)
                .Take(iQtde_Notas > 0 ? iQtde_Notas : int.MaxValue)
                .Select(f => new { f.ID_NOTA_LOTE, f.ID_NOTA_FK, f.DATA_LOTE, f.NF_EMISSAO })
                .ToList();

            List<NotasLimpeza> retorno = new List<NotasLimpeza>();

            foreach (var item in lista)
            {
                NotasLimpeza notaLimpeza = new NotasLimpeza
                {
                    IdNotaLote = item.ID_NOTA_LOTE,
                    dtInclusao = item.DATA_LOTE,
                    Nf_Emissao = item.NF_EMISSAO ?? DateTime.MinValue
                };

                if (!bSomente_Lotes)
                {
                    notaLimpeza.IdNota = item.ID_NOTA_FK;

                    NotaLida nota = Le_Nota(item.ID_NOTA_FK);
                    if (nota != null)
                    {
                        notaLimpeza.LX_STATUS_NOTA = nota.LX_STATUS_NOTA;
                        notaLimpeza.Nf_Emissao = nota.NF_EMISSAO;
                        notaLimpeza.CNPJ_CPF = nota.CNPJ_CPF;
                    }
                }

                retorno.Add(notaLimpeza);
            }

            return retorno;
        }

        /// <summary>
        /// Keeps the last lot the normal cleaning processed for the product (by name: NFe, NFCe, CFe) and state, where
        /// the next selection starts.
        /// </summary>
        public void Ultimo_Lote_Processado(int idNotaLote, string sTipo_Produto, short iEstado)
        {
            Grava_Ultimo_Processado(Titulo_Ultimo_Lote(sTipo_Produto, iEstado), idNotaLote);
        }

        #endregion

        #region Fila de limpeza do PDE (MID_NOTA_LIMPEZA_PDE)

        /// <summary>
        /// Puts the note in the PDE's cleaning queue, or changes the reason it waits for; bNova_Entrada sets its
        /// inclusion date to now, as in Marca_Nota_Reprocessamento.
        /// </summary>
        public void Marca_Nota_Reprocessamento_PDE(int idNota, short iTipo_Processamento, int idProduto, string sMensagem, bool bNova_Entrada = false)
        {
            DateTime dtAgora = DateTime.Now;

            MID_NOTA_LIMPEZA_PDE limpeza = Context.MID_NOTA_LIMPEZA_PDE.Where(f => f.ID_NOTA == idNota).FirstOrDefault();

            bool bNovo = limpeza == null;

            if (bNovo)
            {
                limpeza = new MID_NOTA_LIMPEZA_PDE() { ID_NOTA = idNota };
            }

            if (bNovo || bNova_Entrada)
            {
                limpeza.DATA_INCLUSAO = dtAgora;
            }

            limpeza.TIPO_PROCESSAMENTO = iTipo_Processamento;
            limpeza.ID_PRODUTO = idProduto;
            limpeza.DATA_ALTERACAO = dtAgora;
            limpeza.MENSAGEM = Corta_Mensagem(sMensagem);

            if (bNovo)
            {
                Context.AddToMID_NOTA_LIMPEZA_PDE(limpeza);
            }

            Context.SaveChanges();
        }

        /// <summary>
        /// Sends back to the PDE's queue, to be asked of the central again, the product's notes that wait for any
        /// other reason than that (REPROCESSAR_NOTAS_PDE) or one that cannot be mended (NAO_POSSIVEL_RECUPERAR).
        /// Returns the error, or "" when done.
        /// </summary>
        public string Marca_Reprocessar_Falta_Definicao_PDE(int idProduto)
        {
            try
            {
                int iReprocessar = Convert.ToInt32(dmvLxStatusLimpeza.REPROCESSAR_NOTAS_PDE.Value);
                int iNao_Recuperar = Convert.ToInt32(dmvLxStatusLimpeza.NAO_POSSIVEL_RECUPERAR.Value);
                DateTime dtAgora = DateTime.Now;

                foreach (MID_NOTA_LIMPEZA_PDE limpeza in Context.MID_NOTA_LIMPEZA_PDE
                    .Where(f => f.ID_PRODUTO == idProduto && f.TIPO_PROCESSAMENTO != iReprocessar && f.TIPO_PROCESSAMENTO != iNao_Recuperar).ToList())
                {
                    limpeza.TIPO_PROCESSAMENTO = iReprocessar;
                    limpeza.DATA_ALTERACAO = dtAgora;
                }

                Context.SaveChanges();
            }
            catch (Exception ex)
            {
                return ex.ToString();
            }

            return "";
        }

        /// <summary>
        /// The product's notes queued in the PDE for the given reason, oldest inclusion first, at most iQtde_Notas,
        /// with the note's data; a queued id with no note comes with no emission date (the note lacks definition).
        /// A note is taken again once a day, except in the correction (homologation) environment. The date format
        /// is the one the caller's SQL used for the database; this query needs none.
        /// </summary>
        public List<NotasLimpezaPDE> Seleciona_Notas_Reprocessamento_PDE(int idProduto, string sTipo_Processamento, bool bAmbiente_Homologacao, int iQtde_Notas,
            string sFormato_Data)
        {
            int iTipo = Convert.ToInt32(sTipo_Processamento);
            DateTime dtHoje = DateTime.Today;

            var query = Context.MID_NOTA_LIMPEZA_PDE.Where(f => f.ID_PRODUTO == idProduto && f.TIPO_PROCESSAMENTO == iTipo);

            if (!bAmbiente_Homologacao)
            {
                query = query.Where(f => f.DATA_ALTERACAO < dtHoje);
            }

            List<int> lstIdNota = query.OrderBy(f => f.DATA_INCLUSAO).ThenBy(f => f.ID_NOTA)
                .Take(iQtde_Notas > 0 ? iQtde_Notas : int.MaxValue)
                .Select(f => f.ID_NOTA)
                .ToList();

            return lstIdNota.Select(id => Nota_PDE(id)).ToList();
        }

        /// <summary>
        /// The PDE's normal cleaning: the product's notes after the last one processed for the state
        /// (Ultimo_Nota_Processada), of emitters of the state (any when 0), in id order, at most iQtde_Notas.
        /// </summary>
        public List<NotasLimpezaPDE> Seleciona_NotasPDE(int idProduto, int iQtde_Notas, short iEstado)
        {
            int iUltima_Nota = Le_Ultimo_Processado(Titulo_Ultima_Nota_PDE(Nome_Produto(idProduto), iEstado));

            var query = Context.MID_NOTA.Where(f => f.ID_PRODUTO_FK == idProduto && f.ID_NOTA > iUltima_Nota);

            if (iEstado != 0)
            {
                query = from nota in query
                        join cadastro in Context.MID_CADASTRO on nota.ID_CADASTRO_EMISSOR_FK equals cadastro.ID_CADASTRO
                        where cadastro.ID_UF_FK == iEstado
                        select nota;
            }

            List<int> lstIdNota = query.OrderBy(f => f.ID_NOTA)
                .Take(iQtde_Notas > 0 ? iQtde_Notas : int.MaxValue)
                .Select(f => f.ID_NOTA)
                .ToList();

            return lstIdNota.Select(id => Nota_PDE(id)).ToList();
        }

        /// <summary>
        /// Keeps the last note the PDE's cleaning processed for the product (by name) and state.
        /// </summary>
        public void Ultimo_Nota_Processada(int idNota, string sTipo_Produto, short iEstado)
        {
            Grava_Ultimo_Processado(Titulo_Ultima_Nota_PDE(sTipo_Produto, iEstado), idNota);
        }

        /// <summary>
        /// Cleans the note out of the PDE, whose data the central holds: its lots with their movements and e-mails,
        /// events and logs, the note itself and its queue rows. An error is returned in sMensagem_Erro ("" when
        /// done).
        /// </summary>
        public void Limpeza_PDE(ref string sMensagem_Erro, int idNota)
        {
            sMensagem_Erro = "";

            try
            {
                List<int> lstLotes = Context.MID_NOTA_LOTE.Where(f => f.ID_NOTA_FK == idNota).Select(f => f.ID_NOTA_LOTE).ToList();

                Exclui_Lotes(lstLotes);

                foreach (var evento in Context.MID_NOTA_NFC_EVENTO.Where(f => f.ID_NOTA == idNota).ToList()) Context.DeleteObject(evento);
                foreach (var evento in Context.MID_NOTA_NFE_EVENTO.Where(f => f.ID_NOTA == idNota).ToList()) Context.DeleteObject(evento);
                foreach (var log in Context.MID_NOTA_NFC_LOG.Where(f => f.ID_NOTA_FK == idNota).ToList()) Context.DeleteObject(log);
                foreach (var log in Context.MID_NOTA_NFE_LOG.Where(f => f.ID_NOTA_FK == idNota).ToList()) Context.DeleteObject(log);
                foreach (var cc in Context.MID_NOTA_CC.Where(f => f.ID_NOTA_FK == idNota).ToList()) Context.DeleteObject(cc);
                foreach (var log in Context.MID_CONSULTA_SEFAZ_LOG.Where(f => f.ID_NOTA == idNota).ToList()) Context.DeleteObject(log);
                Context.SaveChanges();

                foreach (var nfc in Context.MID_NOTA_NFC.Where(f => f.ID_NOTA == idNota).ToList()) Context.DeleteObject(nfc);
                foreach (var nfe in Context.MID_NOTA_NFE.Where(f => f.ID_NOTA == idNota).ToList()) Context.DeleteObject(nfe);
                Context.SaveChanges();

                foreach (var nota in Context.MID_NOTA.Where(f => f.ID_NOTA == idNota).ToList()) Context.DeleteObject(nota);
                foreach (var limpeza in Context.MID_NOTA_LIMPEZA.Where(f => f.ID_NOTA == idNota).ToList()) Context.DeleteObject(limpeza);
                foreach (var limpeza in Context.MID_NOTA_LIMPEZA_PDE.Where(f => f.ID_NOTA == idNota).ToList()) Context.DeleteObject(limpeza);
                Context.SaveChanges();
            }
            catch (Exception ex)
            {
                sMensagem_Erro = ex.ToString();
            }
        }

        #endregion

        #region Lotes da nota

        /// <summary>
        /// The note's lots, oldest first. With bExclui_Movimentos the lots' XML is not read (the caller deletes
        /// them or their movements without comparing them).
        /// </summary>
        public List<Dados_Lote> Seleciona_Lotes_Nota(int idNota, string sLxModeloNF, bool bExclui_Movimentos)
        {
            var lista = Context.MID_NOTA_LOTE.Where(f => f.ID_NOTA_FK == idNota)
                .OrderBy(f => f.DATA_LOTE).ThenBy(f => f.ID_NOTA_LOTE)
                .Select(f => new { f.DATA_LOTE, f.ID_SERVICO_DETALHE_FK, f.LX_STATUS_LOTE, f.ID_NOTA_LOTE, f.XML_LOTE })
                .ToList();

            return lista.Select(f => new Dados_Lote
            {
                Data_Lote = f.DATA_LOTE,
                Id_Servico_Detalhe = f.ID_SERVICO_DETALHE_FK,
                Lx_Status_Lote = f.LX_STATUS_LOTE,
                Id_Nota_Lote = f.ID_NOTA_LOTE,
                Xml_Lote = bExclui_Movimentos ? null : f.XML_LOTE
            }).ToList();
        }

        /// <summary>
        /// Deletes the lots whose ids are listed (comma separated), with their movements and e-mails.
        /// </summary>
        public void Exclusao_Lote(string sLotes)
        {
            Exclui_Lotes(Lista_Ids(sLotes));
        }

        /// <summary>
        /// Deletes the movements (and their e-mails) of the lots whose ids are listed (comma separated); the lots stay.
        /// </summary>
        public void Exclusao_Movimentos(string sLotes)
        {
            List<int> lstLotes = Lista_Ids(sLotes);

            if (lstLotes.Count == 0)
                return;

            Exclui_Movimentos(lstLotes);
            Context.SaveChanges();
        }

        /// <summary>
        /// Deletes the note's events (cancellation and others) of its product's event table.
        /// </summary>
        public void Exclusao_Eventos(int idNota, int idProduto)
        {
            if (Nota_NFe(idNota))
            {
                foreach (var evento in Context.MID_NOTA_NFE_EVENTO.Where(f => f.ID_NOTA == idNota).ToList())
                    Context.DeleteObject(evento);
            }
            else
            {
                foreach (var evento in Context.MID_NOTA_NFC_EVENTO.Where(f => f.ID_NOTA == idNota).ToList())
                    Context.DeleteObject(evento);
            }

            Context.SaveChanges();
        }

        /// <summary>
        /// Turns the note's kept lots into its log and deletes them, so that new lots can be made for it: each
        /// movement of a lot (with its e-mail, when it had one) becomes a row of MID_NOTA_NFC_LOG / MID_NOTA_NFE_LOG
        /// when bGravarLog; then the lots, movements and e-mails go.
        /// </summary>
        public void Transforma_Log(int idNota, int idProduto, List<int> lstLotes_Manter, bool bGravarLog)
        {
            List<int> lstManter = lstLotes_Manter ?? new List<int>();

            List<MID_NOTA_LOTE> lotes = Context.MID_NOTA_LOTE.Where(f => f.ID_NOTA_FK == idNota).ToList()
                .Where(f => lstManter.Contains(f.ID_NOTA_LOTE)).OrderBy(f => f.ID_NOTA_LOTE).ToList();

            if (lotes.Count == 0)
                return;

            List<int> lstLotes = lotes.Select(f => f.ID_NOTA_LOTE).ToList();

            if (bGravarLog)
            {
                bool bNFe = Nota_NFe(idNota);

                List<MID_NOTA_LOTE_MOV> movimentos = Context.MID_NOTA_LOTE_MOV.Where(f => lstLotes.Contains(f.ID_NOTA_LOTE_FK)).ToList();
                List<MID_NOTA_LOTE_MOV_EMAIL> emails = Context.MID_NOTA_LOTE_MOV_EMAIL.Where(f => lstLotes.Contains(f.ID_NOTA_LOTE_FK)).ToList();

                int idLog = bNFe ? Context.MID_NOTA_NFE_LOG.GetPKNextValue(f => f.ID_NOTA_NFE_LOG)
                                 : Context.MID_NOTA_NFC_LOG.GetPKNextValue(f => f.ID_NOTA_NFC_LOG);

                foreach (MID_NOTA_LOTE lote in lotes)
                {
                    List<MID_NOTA_LOTE_MOV> movimentosLote = movimentos.Where(f => f.ID_NOTA_LOTE_FK == lote.ID_NOTA_LOTE).OrderBy(f => f.ID_NOTA_LOTE_MOV).ToList();

                    // A lot never sent is logged alone.
                    if (movimentosLote.Count == 0)
                        movimentosLote.Add(null);

                    foreach (MID_NOTA_LOTE_MOV movimento in movimentosLote)
                    {
                        MID_NOTA_LOTE_MOV_EMAIL email = movimento == null ? null
                            : emails.Where(f => f.ID_NOTA_LOTE_MOV_FK == movimento.ID_NOTA_LOTE_MOV).OrderByDescending(f => f.ID_NOTA_LOTE_MOV_EMAIL).FirstOrDefault();

                        if (bNFe)
                        {
                            Context.AddToMID_NOTA_NFE_LOG(new MID_NOTA_NFE_LOG
                            {
                                ID_NOTA_NFE_LOG = idLog++,
                                ID_NOTA_FK = idNota,
                                ID_SERVICO_DETALHE_FK = lote.ID_SERVICO_DETALHE_FK,
                                ID_NOTA_CC_FK = lote.ID_NOTA_CC_FK,
                                NR_RECIBO = lote.NR_RECIBO,
                                XML_LOTE = lote.XML_LOTE,
                                DATA_LOTE = lote.DATA_LOTE,
                                DATA_ENVIO_MOV = movimento == null ? (DateTime?)null : movimento.DATA_ENVIO,
                                DATA_RETORNO_MOV = movimento == null ? null : movimento.DATA_RETORNO,
                                QTDE_ENVIO = movimento == null ? (int?)null : movimento.QTDE_ENVIO,
                                COD_STATUS = movimento == null ? null : movimento.COD_STATUS,
                                DESCR_STATUS = movimento == null ? null : movimento.DESCR_STATUS,
                                COD_STATUS_NOTA = movimento == null ? null : movimento.COD_STATUS_NOTA,
                                DESCR_STATUS_NOTA = movimento == null ? null : movimento.DESCR_STATUS_NOTA,
                                XML_RETORNO = movimento == null ? null : movimento.XML_RETORNO,
                                EMAIL = email == null ? null : email.EMAIL_ENVIO,
                                DATA_ENVIO_EMAIL = email == null ? null : email.DATA_ENVIO,
                                DATA_RETORNO_EMAIL = email == null ? null : email.DATA_RETORNO,
                                OBS = email == null ? null : email.OBS
                            });
                        }
                        else
                        {
                            Context.AddToMID_NOTA_NFC_LOG(new MID_NOTA_NFC_LOG
                            {
                                ID_NOTA_NFC_LOG = idLog++,
                                ID_NOTA_FK = idNota,
                                ID_SERVICO_DETALHE_FK = lote.ID_SERVICO_DETALHE_FK,
                                ID_NOTA_CC_FK = lote.ID_NOTA_CC_FK,
                                ID_TOKEN_FK = lote.ID_TOKEN_FK,
                                NR_RECIBO = lote.NR_RECIBO,
                                XML_LOTE = lote.XML_LOTE,
                                DATA_LOTE = lote.DATA_LOTE,
                                DATA_ENVIO_MOV = movimento == null ? (DateTime?)null : movimento.DATA_ENVIO,
                                DATA_RETORNO_MOV = movimento == null ? null : movimento.DATA_RETORNO,
                                QTDE_ENVIO = movimento == null ? (int?)null : movimento.QTDE_ENVIO,
                                COD_STATUS = movimento == null ? null : movimento.COD_STATUS,
                                DESCR_STATUS = movimento == null ? null : movimento.DESCR_STATUS,
                                COD_STATUS_NOTA = movimento == null ? null : movimento.COD_STATUS_NOTA,
                                DESCR_STATUS_NOTA = movimento == null ? null : movimento.DESCR_STATUS_NOTA,
                                XML_RETORNO = movimento == null ? null : movimento.XML_RETORNO,
                                EMAIL_ENVIO = email == null ? null : email.EMAIL_ENVIO,
                                DATA_ENVIO_EMAIL = email == null ? null : email.DATA_ENVIO,
                                DATA_RETORNO_EMAIL = email == null ? null : email.DATA_RETORNO
                            });
                        }
                    }
                }

                Context.SaveChanges();
            }

            Exclui_Lotes(lstLotes);
        }

        #endregion

        #region Dados da nota

        /// <summary>
        /// Deletes the note's trace of consultations with the SEFAZ (MID_CONSULTA_SEFAZ_LOG). The contingency
        /// cleaning keeps it: the note goes on being consulted.
        /// </summary>
        public void Exclui_Log_Rastreio(int idNota, bool bLimpeza_Contingencia)
        {
            if (bLimpeza_Contingencia)
                return;

            foreach (var log in Context.MID_CONSULTA_SEFAZ_LOG.Where(f => f.ID_NOTA == idNota).ToList())
                Context.DeleteObject(log);

            Context.SaveChanges();
        }

        /// <summary>
        /// Drops the XML received for the note (kept until the note is settled).
        /// </summary>
        public void Limpa_XML(int idNota, string sLxModeloNF)
        {
            Altera_Nota(idNota, sLxModeloNF,
                nfc => nfc.XML_RECEBIDO = null,
                nfe => nfe.XML_RECEBIDO = null);
        }

        /// <summary>
        /// Drops the XML received for a rejected note, when the note is the one of that access key (the key the note
        /// holds, generated or received).
        /// </summary>
        public void Limpa_XML_Nota_Rejeitada(int idNota, string sLxModeloNF, string sChaveAcesso)
        {
            Altera_Nota(idNota, sLxModeloNF,
                nfc =>
                {
                    if (sChaveAcesso.IsNullOrEmpty() || nfc.CHAVE_ACESSO_MID == sChaveAcesso || nfc.CHAVE_ACESSO_RECEBIDA == sChaveAcesso)
                        nfc.XML_RECEBIDO = null;
                },
                nfe =>
                {
                    if (sChaveAcesso.IsNullOrEmpty() || nfe.CHAVE_ACESSO_MID == sChaveAcesso || nfe.CHAVE_ACESSO_RECEBIDA == sChaveAcesso)
                        nfe.XML_RECEBIDO = null;
                });
        }

        /// <summary>
        /// Sets the note as authorized (bAutorizada) or cancelled (bCancelada, which prevails), with the status code
        /// given (kept when empty).
        /// </summary>
        public void Atualiza_Nota(int idNota, string sLxModeloNF, bool bAutorizada, bool bCancelada, string sCodStatus)
        {
            byte? iStatus = bCancelada ? Convert.ToByte(dmvLxStatusNota.CANCELADO.Value)
                          : bAutorizada ? Convert.ToByte(dmvLxStatusNota.AUTORIZADO.Value)
                          : (byte?)null;

            Altera_Nota(idNota, sLxModeloNF,
                nfc =>
                {
                    if (iStatus.HasValue) nfc.LX_STATUS_NOTA = iStatus.Value;
                    nfc.INDICA_CANCELADA = bCancelada;
                    if (!sCodStatus.IsNullOrEmpty()) nfc.COD_STATUS = sCodStatus;
                },
                nfe =>
                {
                    if (iStatus.HasValue) nfe.LX_STATUS_NOTA = iStatus.Value;
                    nfe.INDICA_CANCELADA = bCancelada;
                    if (!sCodStatus.IsNullOrEmpty()) nfe.COD_STATUS = sCodStatus;
                });
        }

        /// <summary>
        /// Sets the note as voided (inutilizada): its number's voiding was granted (102).
        /// </summary>
        public void Atualiza_Nota_Inutilizada(int idNota, string sLxModeloNF)
        {
            byte iStatus = Convert.ToByte(dmvLxStatusNota.INUTILIZADO.Value);

            Altera_Nota(idNota, sLxModeloNF,
                nfc =>
                {
                    nfc.LX_STATUS_NOTA = iStatus;
                    nfc.COD_STATUS = "102";
                },
                nfe =>
                {
                    nfe.LX_STATUS_NOTA = iStatus;
                    nfe.COD_STATUS = "102";
                });
        }

        /// <summary>
        /// Writes the valid access key as the note's key (CHAVE_ACESSO_MID).
        /// </summary>
        public void Atualiza_Chave_Nota(int idNota, string sLxModeloNF, string sChaveAcesso)
        {
            if (sChaveAcesso.IsNullOrEmpty())
                return;

            Altera_Nota(idNota, sLxModeloNF,
                nfc => nfc.CHAVE_ACESSO_MID = sChaveAcesso,
                nfe => nfe.CHAVE_ACESSO_MID = sChaveAcesso);
        }

        /// <summary>
        /// Writes the rebuilt distribution XML as the note's.
        /// </summary>
        public void Corrige_XML_Distribuicao(int idNota, string sLxModeloNF, string sXml_Distribuicao)
        {
            if (sXml_Distribuicao.IsNullOrEmpty())
                return;

            Altera_Nota(idNota, sLxModeloNF,
                nfc => nfc.XML_DISTRIBUICAO = sXml_Distribuicao,
                nfe => nfe.XML_DISTRIBUICAO = sXml_Distribuicao);
        }

        /// <summary>
        /// A note left with status 526 (the SEFAZ no longer answers consultations of a key that old) takes the status
        /// its distribution XML's protocol holds (cStat and xMotivo of infProt).
        /// </summary>
        public void Atualiza_CodStatus_Nota526(int idNota, string sLxModeloNF, string sXml_Distribuicao)
        {
            if (sXml_Distribuicao.IsNullOrEmpty())
                return;

            Match protocolo = Regex.Match(sXml_Distribuicao, @"<infProt\b.*?</infProt>", RegexOptions.Singleline);
            if (!protocolo.Success)
                return;

            Match cStat = Regex.Match(protocolo.Value, @"<cStat>\s*([^<]*?)\s*</cStat>");
            if (!cStat.Success || cStat.Groups[1].Value.IsNullOrEmpty())
                return;

            Match xMotivo = Regex.Match(protocolo.Value, @"<xMotivo>([^<]*)</xMotivo>");
            string sCodStatus = cStat.Groups[1].Value;
            string sDescrStatus = xMotivo.Success ? xMotivo.Groups[1].Value : null;

            Altera_Nota(idNota, sLxModeloNF,
                nfc =>
                {
                    nfc.COD_STATUS = sCodStatus;
                    if (sDescrStatus != null) nfc.DESCR_STATUS = sDescrStatus;
                },
                nfe =>
                {
                    nfe.COD_STATUS = sCodStatus;
                    if (sDescrStatus != null) nfe.DESCR_STATUS = sDescrStatus;
                });
        }

        /// <summary>
        /// Marks the note's XML to be exported again (iSituacao_Exportacao 0: not exported): its export path and S3
        /// export date are cleared, so the export takes it again after the note changed.
        /// </summary>
        public void XML_Export_Path(int idNota, string sLxModeloNF, int iSituacao_Exportacao)
        {
            if (iSituacao_Exportacao != 0)
                return;

            Altera_Nota(idNota, sLxModeloNF,
                nfc =>
                {
                    nfc.XML_EXPORT_PATH = null;
                    nfc.DATA_EXPORT_XML_S3 = null;
                },
                nfe =>
                {
                    nfe.XML_EXPORT_PATH = null;
                    nfe.DATA_EXPORT_XML_S3 = null;
                });
        }

        public void XML_Export_Path(int idNota, int iLxModeloNF, int iSituacao_Exportacao)
        {
            XML_Export_Path(idNota, iLxModeloNF.ToString(), iSituacao_Exportacao);
        }

        #endregion

        #region Apoio

        private class NotaLida
        {
            public byte LX_STATUS_NOTA;
            public DateTime NF_EMISSAO;
            public string CNPJ_CPF;
            public string NF_SERIE;
            public long NF_NUMERO;
            public long? NF_NUMERO_FINAL;
            public string CHAVE_ACESSO_RECEBIDA;
            public string CHAVE_ACESSO_MID;
            public DateTime? DATA_HORA_CONTINGENCIA;
            public DateTime DATA_HORA_RECEPCAO;
            public string COD_STATUS;
        }

        /// <summary>
        /// The note's data, from MID_NOTA_NFC (NFC-e, CF-e SAT) or MID_NOTA_NFE; null when neither holds it.
        /// </summary>
        private NotaLida Le_Nota(int idNota)
        {
            NotaLida nota = Context.MID_NOTA_NFC.Where(f => f.ID_NOTA == idNota).Select(f => new NotaLida
            {
                LX_STATUS_NOTA = f.LX_STATUS_NOTA,
                NF_EMISSAO = f.NF_EMISSAO,
                CNPJ_CPF = f.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF,
                NF_SERIE = f.NF_SERIE,
                NF_NUMERO = f.NF_NUMERO,
                NF_NUMERO_FINAL = f.NF_NUMERO_FINAL,
                CHAVE_ACESSO_RECEBIDA = f.CHAVE_ACESSO_RECEBIDA,
                CHAVE_ACESSO_MID = f.CHAVE_ACESSO_MID,
                DATA_HORA_CONTINGENCIA = f.DATA_HORA_CONTINGENCIA,
                DATA_HORA_RECEPCAO = f.DATA_HORA_RECEPCAO,
                COD_STATUS = f.COD_STATUS
            }).FirstOrDefault();

            if (nota != null)
                return nota;

            return Context.MID_NOTA_NFE.Where(f => f.ID_NOTA == idNota).Select(f => new NotaLida
            {
                LX_STATUS_NOTA = f.LX_STATUS_NOTA,
                NF_EMISSAO = f.NF_EMISSAO,
                CNPJ_CPF = f.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF,
                NF_SERIE = f.NF_SERIE,
                NF_NUMERO = f.NF_NUMERO,
                NF_NUMERO_FINAL = f.NF_NUMERO_FINAL,
                CHAVE_ACESSO_RECEBIDA = f.CHAVE_ACESSO_RECEBIDA,
                CHAVE_ACESSO_MID = f.CHAVE_ACESSO_MID,
                DATA_HORA_CONTINGENCIA = f.DATA_HORA_CONTINGENCIA,
                DATA_HORA_RECEPCAO = f.DATA_HORA_RECEPCAO,
                COD_STATUS = f.COD_STATUS
            }).FirstOrDefault();
        }

        /// <summary>
        /// The PDE cleaning's row of a note: its data, or only its id when no note holds it.
        /// </summary>
        private NotasLimpezaPDE Nota_PDE(int idNota)
        {
            NotaLida nota = Le_Nota(idNota);

            if (nota == null)
                return new NotasLimpezaPDE { ID_NOTA = idNota };

            return new NotasLimpezaPDE
            {
                ID_NOTA = idNota,
                LX_STATUS_NOTA = nota.LX_STATUS_NOTA,
                CNPJ_CPF = nota.CNPJ_CPF,
                NF_SERIE = nota.NF_SERIE,
                NF_NUMERO = nota.NF_NUMERO,
                NF_NUMERO_FINAL = nota.NF_NUMERO_FINAL,
                CHAVE_ACESSO_RECEBIDA = nota.CHAVE_ACESSO_RECEBIDA,
                CHAVE_ACESSO_MID = nota.CHAVE_ACESSO_MID,
                NF_EMISSAO = nota.NF_EMISSAO,
                DATA_HORA_CONTINGENCIA = nota.DATA_HORA_CONTINGENCIA,
                DATA_HORA_RECEPCAO = nota.DATA_HORA_RECEPCAO,
                COD_STATUS = nota.COD_STATUS,
                ID_REFERENCIA = idNota
            };
        }

        /// <summary>
        /// True when the note is an NF-e (MID_NOTA_NFE holds it).
        /// </summary>
        private bool Nota_NFe(int idNota)
        {
            return Context.MID_NOTA_NFE.Any(f => f.ID_NOTA == idNota);
        }

        /// <summary>
        /// Changes the note in its model's table (55: MID_NOTA_NFE; 65 NFC-e and 59 CF-e SAT: MID_NOTA_NFC) and saves.
        /// </summary>
        private void Altera_Nota(int idNota, string sLxModeloNF, Action<MID_NOTA_NFC> alteraNfc, Action<MID_NOTA_NFE> alteraNfe)
        {
            if (sLxModeloNF == dmvLxModeloNF._NFE.Value)
            {
                MID_NOTA_NFE nfe = Context.MID_NOTA_NFE.Where(f => f.ID_NOTA == idNota).FirstOrDefault();
                if (nfe == null)
                    return;
                alteraNfe(nfe);
            }
            else
            {
                MID_NOTA_NFC nfc = Context.MID_NOTA_NFC.Where(f => f.ID_NOTA == idNota).FirstOrDefault();
                if (nfc == null)
                    return;
                alteraNfc(nfc);
            }

            Context.SaveChanges();
        }

        /// <summary>
        /// Deletes the lots with their e-mails, movements and pending deletions.
        /// </summary>
        private void Exclui_Lotes(List<int> lstLotes)
        {
            if (lstLotes == null || lstLotes.Count == 0)
                return;

            Exclui_Movimentos(lstLotes);

            foreach (var lote in Context.MID_NOTA_LOTE.Where(f => lstLotes.Contains(f.ID_NOTA_LOTE)).ToList())
                Context.DeleteObject(lote);

            Context.SaveChanges();
        }

        /// <summary>
        /// Marks for deletion the lots' e-mails, pending deletions (MID_NOTA_LOTE_DELETE) and movements, saved first.
        /// </summary>
        private void Exclui_Movimentos(List<int> lstLotes)
        {
            foreach (var email in Context.MID_NOTA_LOTE_MOV_EMAIL.Where(f => lstLotes.Contains(f.ID_NOTA_LOTE_FK)).ToList())
                Context.DeleteObject(email);

            foreach (var exclusao in Context.MID_NOTA_LOTE_DELETE.Where(f => lstLotes.Contains(f.ID_NOTA_LOTE_FK)).ToList())
                Context.DeleteObject(exclusao);

            Context.SaveChanges();

            foreach (var movimento in Context.MID_NOTA_LOTE_MOV.Where(f => lstLotes.Contains(f.ID_NOTA_LOTE_FK)).ToList())
                Context.DeleteObject(movimento);

            Context.SaveChanges();
        }

        /// <summary>
        /// The ids of a comma separated list; anything not a number is left out.
        /// </summary>
        private static List<int> Lista_Ids(string sIds)
        {
            List<int> lista = new List<int>();

            if (sIds.IsNullOrEmpty())
                return lista;

            foreach (string sId in sIds.Split(','))
            {
                int id;
                if (int.TryParse(sId.Trim(), out id))
                    lista.Add(id);
            }

            return lista;
        }

        private static string Corta_Mensagem(string sMensagem)
        {
            if (sMensagem == null)
                return null;

            return sMensagem.Length > TAMANHO_MENSAGEM ? sMensagem.Substring(0, TAMANHO_MENSAGEM) : sMensagem;
        }

        private static string Nome_Produto(int idProduto)
        {
            string sNome;
            return NOMES_PRODUTO.TryGetValue(idProduto, out sNome) ? sNome : idProduto.ToString();
        }

        private static string Titulo_Ultimo_Lote(string sTipo_Produto, short iEstado)
        {
            return "ULTIMO_LOTE_LIMPEZA_" + (sTipo_Produto ?? "").ToUpper() + "_" + iEstado.ToString();
        }

        private static string Titulo_Ultima_Nota_PDE(string sTipo_Produto, short iEstado)
        {
            return "ULTIMA_NOTA_LIMPEZA_PDE_" + (sTipo_Produto ?? "").ToUpper() + "_" + iEstado.ToString();
        }

        /// <summary>
        /// The resume point kept in the parameter (0 when there is none yet).
        /// </summary>
        private static int Le_Ultimo_Processado(string sTitulo)
        {
            using (TcsParametrosRules parametros = new TcsParametrosRules())
            {
                TcsParametrosRules.Parametro_Valor valor = parametros.Parametro(sTitulo, false);

                int iValor;
                if (valor != null && int.TryParse(valor.ValorParametro, out iValor))
                    return iValor;
            }

            return 0;
        }

        /// <summary>
        /// Keeps the resume point in the parameter, made the first time.
        /// </summary>
        private static void Grava_Ultimo_Processado(string sTitulo, int iValor)
        {
            using (TcsParametrosRules parametros = new TcsParametrosRules())
            {
                TcsParametrosRules.Parametro_Valor valor = parametros.Parametro(sTitulo, false);

                if (valor == null)
                {
                    int iIdParametroValor = 0;
                    parametros.Cria_Parametro(sTitulo, sTitulo, iValor.ToString(), ref iIdParametroValor, false);
                }
                else
                {
                    parametros.Atualiza_Parametro(valor.IdParametroValor, iValor.ToString(), false);
                }
            }
        }

        #endregion
    }
}
