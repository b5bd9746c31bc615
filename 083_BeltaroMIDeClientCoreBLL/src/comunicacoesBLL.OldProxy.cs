/*
 * Keeps the table of communication endpoints and decides which URLs callers should try, and in
 * what order. Each row carries a URL, a token, an ordem, the inativo and Em_Uso flags, a server
 * code and a processing type. Read methods load every row through the DAL object, filter and sort
 * by ordem in memory, and fall back to broader filters when a narrower one finds nothing. Write
 * methods match a row by URL, change its flags and dates, and persist it with Update. Failover
 * promotes the next row by ordem to position 1 and renumbers the rest from 2. The context given to
 * the constructor is shared by the DAL object and by ID generation.
 */
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.BLL.Contracts;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.DAL;
using Beltaro.Tools;
using Beltaro.MID6601.BO.Domains;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MIDe.Client.Core.BLL
{
    /// <summary>
    /// Implements IComunicacoesBLL over the communications table. It caches no rows, so each method
    /// asks the DAL for the full list again.
    /// </summary>
    public class comunicacoesBLL: IComunicacoesBLL
    {
        private readonly ClientCoreDBContext _db;
        /// <summary>
        /// Built once in the constructor around the same context as _db.
        /// </summary>
        private comunicacoesDAL _comunicacoesDAL;

        public comunicacoesBLL(ClientCoreDBContext db)
        {
            _db = db;
            // Must come after _db is assigned, since the DAL receives that context.
            _comunicacoesDAL = new comunicacoesDAL(_db);
        }

        public IList<Comunicacoes> GetAll()
        {
            // Rows come back unfiltered and in DAL order, including inactive and blocked ones;
            // GetComunicacoesDTO gives priority order.
            return _comunicacoesDAL.GetAll();
        }

        public IQueryable<Comunicacoes> GetQuery()
        {
            // Because this is an IQueryable, any Where or OrderBy a caller adds is composed onto
            // the query before it is enumerated.
            return _comunicacoesDAL.GetQuery();
        }

        public void SalvarComunicacao(Comunicacoes comunicacao)
        {
            // The ID from Util.GetNextID for the "comunicacoes" key overwrites any Id already set,
            // so use this only for new rows and AtualizarComunicacao for existing ones.
            comunicacao.Id_comunicacoes = Util.GetNextID("comunicacoes", _db);
            _comunicacoesDAL.Save(comunicacao);
        }

        public void AtualizarComunicacao(Comunicacoes comunicacao)
        {
            // Persists the object exactly as given; no flag, date or ordem is adjusted here.
            _comunicacoesDAL.Update(comunicacao);
        }
    
        public Comunicacoes GetComunicacaoDTOMID()
        {
            // GetComunicacoesDTO calls this when there is no active row at all.
            return _comunicacoesDAL.CommunicationMIDResolver();
        }
        
        public IList<Comunicacoes> GetComunicacoesDTO()
        {
            // All rows are read once, and the four groups below are all carved from this single
            // list.
            IList<Comunicacoes> lstComunic = _comunicacoesDAL.GetAll();

            // Rows are split by inativo and Em_Uso into active in use, active standby, inactive in
            // use and inactive standby, each sorted by ordem. A row whose flags hold a value other
            // than 0 or 1 falls in no group and is left out of the result.
            IList<Comunicacoes> lstComunic_Em_Uso = lstComunic.Where(f => f.inativo == 0 && f.Em_Uso == 1).OrderBy(f => f.ordem).ToList();
            IList<Comunicacoes> lstComunic_Standby = lstComunic.Where(f => f.inativo == 0 && f.Em_Uso == 0).OrderBy(f => f.ordem).ToList();
            IList<Comunicacoes> lstComunic_Offline_Em_Uso = lstComunic.Where(f => f.inativo == 1 && f.Em_Uso == 1).OrderBy(f => f.ordem).ToList();
            IList<Comunicacoes> lstComunic_Offline_Standby = lstComunic.Where(f => f.inativo == 1 && f.Em_Uso == 0).OrderBy(f => f.ordem).ToList();

            // ToList never yields null, so only the counts decide. The resolver runs only when no
            // row is active, whether in use or on standby.
            if (lstComunic_Em_Uso == null || lstComunic_Em_Uso.Count() == 0)
            {
                if (lstComunic_Standby == null || lstComunic_Standby.Count() == 0)
                {
                    // The returned object is not kept, and the groups are then rebuilt from
                    // lstComunic, the list read at the start.
                    GetComunicacaoDTOMID();

                    lstComunic_Em_Uso = lstComunic.Where(f => f.inativo == 0 && f.Em_Uso == 1).OrderBy(f => f.ordem).ToList();
                    lstComunic_Standby = lstComunic.Where(f => f.inativo == 0 && f.Em_Uso == 0).OrderBy(f => f.ordem).ToList();
                    lstComunic_Offline_Em_Uso = lstComunic.Where(f => f.inativo == 1 && f.Em_Uso == 1).OrderBy(f => f.ordem).ToList();
                    lstComunic_Offline_Standby = lstComunic.Where(f => f.inativo == 1 && f.Em_Uso == 0).OrderBy(f => f.ordem).ToList();
                }
            }

            // The concatenation order sets priority. For example, A (active, in use, ordem 3), B
            // (active, standby, ordem 1) and C (inactive, ordem 2) come out as A, B, C. Union
            // would drop duplicates, but the flag groups are disjoint.
            return lstComunic_Em_Uso.Union(lstComunic_Standby)
                                    .Union(lstComunic_Offline_Em_Uso)
                                    .Union(lstComunic_Offline_Standby).ToList();
        }

        public List<string> GetURL_Central(bool bSomente_Ativas = true)
        {
             // Only active rows with Indica_PDE 0 are taken, sorted by ordem.
             List<Comunicacoes> lstComunic = _comunicacoesDAL.GetAll().Where(f => f.inativo == 0 && f.Indica_PDE == 0).OrderBy(f => f.ordem).ToList();

            List<string> lstURL = new List<string>();

            foreach (Comunicacoes oComunicacao in lstComunic)
            {
                lstURL.Add(oComunicacao.URL);
            }

            // When bSomente_Ativas is false, inactive rows with Indica_PDE 0 are appended after
            // every active one, and each part is sorted by ordem on its own.
            if (!bSomente_Ativas)
                foreach (Comunicacoes oComunicacao in _comunicacoesDAL.GetAll().Where(f => f.inativo == 1 && f.Indica_PDE == 0).OrderBy(f => f.ordem).ToList())
                {
                    lstURL.Add(oComunicacao.URL);
                }

            return lstURL;
        }

        /// <summary>
        /// Runs up to four stages, each only if all earlier ones returned nothing. First, active
        /// typed rows that pass URL_Valida; then the same check over all typed rows, inactive
        /// included; then every active row with TipoProcessamento 0; then every row with
        /// TipoProcessamento 0. Each stage applies the central-only and server filters. For
        /// example, with selected type 2, one active row typed 4 and one inactive row typed 2,
        /// stage 1 is empty and stage 2 returns the inactive row's URL, provided "2" is a key of
        /// dmvProcessamento_URL.
        /// </summary>
        public List<string> GetURL_TipoProcessamento(int iTipoProcessamento, int iCodigo_Servidor, bool bSomente_Central = false)
        {
            // Rows with TipoProcessamento 0 are excluded here and considered only in the last two
            // stages.
            IList<Comunicacoes> lstComunic = _comunicacoesDAL.GetAll().Where(f => f.inativo == 0 && f.TipoProcessamento != 0).OrderBy(f => f.ordem).ToList();
            lstComunic = Somente_URL_Central(bSomente_Central, lstComunic);
            lstComunic = URL_Servidor_Especifico(iCodigo_Servidor, lstComunic);

            List<string> lstURL = new List<string>();

            foreach (Comunicacoes oComunicacao in lstComunic)
            {
                if (URL_Valida(iTipoProcessamento, oComunicacao.TipoProcessamento))
                {
                    lstURL.Add(oComunicacao.URL);
                }
            }

            if (lstURL.Count() == 0)
            {
                // Stage 2 drops the inativo filter, so inactive rows with a matching type are
                // returned before any untyped row.
                lstComunic = _comunicacoesDAL.GetAll().Where(f => f.TipoProcessamento != 0).OrderBy(f => f.ordem).ToList();
                lstComunic = Somente_URL_Central(bSomente_Central, lstComunic);
                lstComunic = URL_Servidor_Especifico(iCodigo_Servidor, lstComunic);

                foreach (Comunicacoes oComunicacao in lstComunic)
                {
                    if (URL_Valida(iTipoProcessamento, oComunicacao.TipoProcessamento))
                    {
                        lstURL.Add(oComunicacao.URL);
                    }
                }
            }

            if (lstURL.Count() == 0)
            {
                // Untyped rows are taken without calling URL_Valida.
                lstComunic = _comunicacoesDAL.GetAll().Where(f => f.inativo == 0 && f.TipoProcessamento == 0).OrderBy(f => f.ordem).ToList();
                lstComunic = Somente_URL_Central(bSomente_Central, lstComunic);
                lstComunic = URL_Servidor_Especifico(iCodigo_Servidor, lstComunic);

                foreach (Comunicacoes oComunicacao in lstComunic)
                {
                    lstURL.Add(oComunicacao.URL);
                }
            }

            if (lstURL.Count() == 0)
            {
                // This last stage includes inactive untyped rows; if it is also empty, the caller
                // gets an empty list.
                lstComunic = _comunicacoesDAL.GetAll().Where(f => f.TipoProcessamento == 0).OrderBy(f => f.ordem).ToList();
                lstComunic = Somente_URL_Central(bSomente_Central, lstComunic);
                lstComunic = URL_Servidor_Especifico(iCodigo_Servidor, lstComunic);

                foreach (Comunicacoes oComunicacao in lstComunic)
                {
                    lstURL.Add(oComunicacao.URL);
                }
            }

            return lstURL;
        }

        /// <summary>
        /// When bSomente_Central is true, only rows with Indica_PDE 0 are kept; when false, the
        /// same list instance is returned unchanged.
        /// </summary>
        private IList<Comunicacoes> Somente_URL_Central(bool bSomente_Central, IList<Comunicacoes> lstComunicacoes)
        {
            if (bSomente_Central)
            {
                return lstComunicacoes.Where(f => f.Indica_PDE == 0).ToList();
            }
            else
            {
                return lstComunicacoes;
            }
        }

        /// <summary>
        /// A code of -1 means any server. Any other value keeps only rows whose TipoServidor equals
        /// it, so an unknown code yields an empty list.
        /// </summary>
        private IList<Comunicacoes> URL_Servidor_Especifico(int iCodigo_Servidor, IList<Comunicacoes> lstComunicacoes)
        {
            if (iCodigo_Servidor != -1)
            {
                return lstComunicacoes.Where(f => f.TipoServidor == iCodigo_Servidor).ToList();
            }
            else
            {
                return lstComunicacoes;
            }
        }

        /// <summary>
        /// Returns true only when the selected type equals a key of
        /// dmvProcessamento_URL.GetValues() parsed as int, and the authorized value shares a bit
        /// with that key. For example, selected 4 with authorized 6 gives 6 &amp; 4 = 4, so true;
        /// with authorized 3 it gives 3 &amp; 4 = 0, so false. A selected value that is not itself
        /// a key gives false, and int.Parse throws on a non-numeric key.
        /// </summary>
        public bool URL_Valida(int iTipoProcessamento_Selecionado, int iTipoProcessamentoAutorizado)
        {
            foreach (KeyValuePair<string, string> item in dmvProcessamento_URL.GetValues())
            {
                if (iTipoProcessamento_Selecionado == int.Parse(item.Key))
                {
                    if ((iTipoProcessamentoAutorizado & int.Parse(item.Key)) > 0)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public List<string> GetComunicacoesURL()
        {
            // URLs come in GetComunicacoesDTO priority order, with inactive rows last, and this
            // may trigger the resolver call.
            IList<Comunicacoes> lstComunic = GetComunicacoesDTO();

            List<string> lstURL = new List<string>();

            foreach (Comunicacoes oComunicacao in lstComunic)
            {
                lstURL.Add(oComunicacao.URL);
            }

            return lstURL;
        }

        /// <summary>
        /// Acts only when the table holds more than one row, so a single remaining row is never
        /// switched here, and an unknown URL changes nothing. Activating a row whose
        /// DataSaidaBloqueio is non-null, past or future, leaves its flags as they are, but iOrdem
        /// is still applied and the row is still saved.
        /// </summary>
        private void Ativa_Desativa_Comunicacao(string url, bool bAtiva, int? iOrdem = null)
        {
            if (_comunicacoesDAL.GetAll().Count() > 1)
            {
                // With duplicate URLs, only the first row in DAL order is changed.
                Comunicacoes oComunicacao = _comunicacoesDAL.GetAll().Where(f => f.URL == url).FirstOrDefault();
                if (!oComunicacao.IsNullOrEmpty())
                {
                    if (bAtiva)
                    {
                        if (oComunicacao.DataSaidaBloqueio == null)
                        {
                            oComunicacao.Em_Uso = 1;
                            oComunicacao.inativo = 0;
                            oComunicacao.dataoffline = null;
                        }
                    }
                    else
                    {
                        oComunicacao.Em_Uso = 0;
                        oComunicacao.inativo = 1;
                        // Records when the row was taken out of service.
                        oComunicacao.dataoffline = System.DateTime.Now;
                    }

                    if (iOrdem != null)
                    {
                        oComunicacao.ordem = (int)iOrdem;
                    }

                    _comunicacoesDAL.Update(oComunicacao);
                }
            }
        }

        /// <summary>
        /// Every row except url goes back to standby (inativo 0, Em_Uso 0, no dataoffline) and is
        /// renumbered from 2 by its current ordem, so the row the caller set to 1 stays first. Rows
        /// with DataSaidaBloqueio set are skipped and keep their flags and ordem. For example, B at
        /// 3, C blocked at 5 and D at 7 become B 2 and D 3, while C stays at 5.
        /// </summary>
        private void Ativa_Todas_Comunicacoes_Ordenando_Apos_Reinicio(string url)
        {
            List<Comunicacoes> lstComunic = _comunicacoesDAL.GetAll().Where(f => f.URL != url).OrderBy(o => o.ordem).ToList();

            int iOrdem = 2;
            foreach (Comunicacoes oComunicacao in lstComunic)
            {
                if (oComunicacao.DataSaidaBloqueio == null)
                {
                    oComunicacao.Em_Uso = 0;
                    oComunicacao.inativo = 0;
                    oComunicacao.dataoffline = null;
                    oComunicacao.ordem = iOrdem;
                    _comunicacoesDAL.Update(oComunicacao);
                    iOrdem++;
                }
            }
        }

        /// <summary>
        /// Returns sURL_Utilizada from the argument; the empty catch turns a null argument into a
        /// null result.
        /// </summary>
        public string Atualiza_URL_Autenticada(DadosAutorizacao dadosAutorizacao)
        {
            string sURL_Utilizada = null;

            try
            {
                sURL_Utilizada = dadosAutorizacao.sURL_Utilizada;
            }
            catch
            { }

            return sURL_Utilizada;
        }

        /// <summary>
        /// Uses sURL_Utilizada as the failed URL, or url[0] when that is empty. If the request
        /// listed several URLs, it only deactivates that one. If it listed exactly one and the
        /// table has more than one row, it also promotes the first other row by ordem to in use at
        /// ordem 1 and renumbers the rest from 2. Any exception, such as an empty url list, is
        /// swallowed, and the URL found so far (possibly null) is returned.
        /// </summary>
        public string Desabilita_Comunicacao(DadosAutorizacao dadosAutorizacao)
        {
            string sURL_Utilizada = null;

            try
            {
                sURL_Utilizada = string.IsNullOrEmpty(dadosAutorizacao.sURL_Utilizada) ? dadosAutorizacao.url[0] : dadosAutorizacao.sURL_Utilizada;

                if (dadosAutorizacao.url.Count() > 1)
                {
                    Ativa_Desativa_Comunicacao(sURL_Utilizada, false);
                }
                else
                {
                    if (dadosAutorizacao.url.Count() == 1 && _comunicacoesDAL.GetAll().Count() > 1)
                    {
                        Ativa_Desativa_Comunicacao(sURL_Utilizada, false);

                        // The next row is picked by ordem among all rows, active or not. It is
                        // only switched on if it has no DataSaidaBloqueio, though it still gets
                        // ordem 1.
                        Comunicacoes oComunic = _comunicacoesDAL.GetAll().OrderBy(o => o.ordem).Where(x => !x.URL.Equals(sURL_Utilizada)).FirstOrDefault();

                        if (oComunic != null)
                        {
                            Ativa_Desativa_Comunicacao(oComunic.URL, true, 1);
                            // The URL deactivated above is among the rows renumbered here. Unless
                            // it has a DataSaidaBloqueio, it goes back to inativo 0 on standby,
                            // behind the promoted row.
                            Ativa_Todas_Comunicacoes_Ordenando_Apos_Reinicio(oComunic.URL);
                        }
                    }
                }
            }
            catch
            { }

            return sURL_Utilizada;
        }

        /// <summary>
        /// Deactivates sURL_Autorizacao only when no specific URL was requested, the URL is
        /// non-empty and more than one communication was listed. There is no promotion or
        /// renumbering, and the URL is returned whether or not anything changed.
        /// </summary>
        public string Desabilita_Comunicacao(Dados_Autorizacao _dadosAutorizacao)
        {
            try
            {
                if (!_dadosAutorizacao.bURL_Especifica &&
                     !_dadosAutorizacao.sURL_Autorizacao.IsNullOrEmpty() &&
                     _dadosAutorizacao.lstComunicacao.Count() > 1)
                {
                    Ativa_Desativa_Comunicacao(_dadosAutorizacao.sURL_Autorizacao, false);
                }
            }
            catch { }

            return _dadosAutorizacao.sURL_Autorizacao;
        }

        /// <summary>
        /// Deactivates the URL and sets DataSaidaBloqueio to now plus the given minutes; for
        /// example, 15 at 10:00 gives 10:15. Once that date is set, Ativa_Desativa_Comunicacao will
        /// not reactivate the row and the renumbering skips it, since both test only for null.
        /// Nothing in this class clears it. The method does nothing for an empty URL or a
        /// single-row table, and it swallows errors.
        /// </summary>
        public void Desabilita_Comunicacao_ConsumoIndevido(Dados_Autorizacao _dadosAutorizacao, int Tempo_Bloqueio_Consumo_Indevido)
        {
            try
            {
                if (!_dadosAutorizacao.sURL_Autorizacao.IsNullOrEmpty() &&
                     _comunicacoesDAL.GetAll().Count() > 1)
                {
                    Comunicacoes oComunicacao = _comunicacoesDAL.GetAll().Where(f => f.URL == _dadosAutorizacao.sURL_Autorizacao).FirstOrDefault();
                    if (!oComunicacao.IsNullOrEmpty())
                    {
                        oComunicacao.Em_Uso = 0;
                        oComunicacao.inativo = 1;
                        oComunicacao.dataoffline = System.DateTime.Now;
                        oComunicacao.DataSaidaBloqueio = System.DateTime.Now.AddMinutes(Tempo_Bloqueio_Consumo_Indevido);
                        _comunicacoesDAL.Update(oComunicacao);
                    }
                }
            }
            catch { }
        }

        public void Desabilita_URL(string oURL)
        {
            // This goes through the same guard, so it has no effect when the table holds a single
            // row.
            Ativa_Desativa_Comunicacao(oURL, false);
        }

        /// <summary>
        /// Unlike the status changes, this is not limited by row count. An unknown URL is ignored.
        /// </summary>
        public void Salva_Token(string oURL, string sToken)
        {
            Comunicacoes oComunicacao = _comunicacoesDAL.GetAll().Where(f => f.URL == oURL).FirstOrDefault();
            if (!oComunicacao.IsNullOrEmpty())
            {
                oComunicacao.token_autenticacao = sToken;

                // An empty token clears DataUltimaAutenticacao; a non-empty one stamps the current
                // local time.
                if (sToken.IsNullOrEmpty())
                {
                    oComunicacao.DataUltimaAutenticacao = null;
                }
                else
                {
                    oComunicacao.DataUltimaAutenticacao = System.DateTime.Now;
                }

                _comunicacoesDAL.Update(oComunicacao);
            }
        }

        public void Exclui_Comunicacao(long id)
        {
            // Removes the row by id through the DAL; ordem is not renumbered afterwards.
            _comunicacoesDAL.Delete(id);
        }

        /// <summary>
        /// Uses the same stages as GetURL_TipoProcessamento, but returns the URL, token and
        /// TipoServidor for each row.
        /// </summary>
        public List<Dados_Comunicacao> GetProxyURL_TipoProcessamento(int iTipoProcessamento, int iCodigo_Servidor, bool bSomente_Central = false)
        {
            IList<Comunicacoes> lstComunic = new List<Comunicacoes>();

            List<Dados_Comunicacao> lstDados_Comunic = new List<Dados_Comunicacao>();

            // A type of 0 can never pass URL_Valida, because any value & 0 is 0, so the two typed
            // stages are skipped and untyped rows are used at once.
            if (iTipoProcessamento != 0)
            {
                lstComunic = _comunicacoesDAL.GetAll().Where(f => f.inativo == 0 && f.TipoProcessamento != 0).OrderBy(f => f.ordem).ToList();
                lstComunic = Somente_URL_Central(bSomente_Central, lstComunic);
                lstComunic = URL_Servidor_Especifico(iCodigo_Servidor, lstComunic);

                foreach (Comunicacoes oComunicacao in lstComunic)
                {
                    if (URL_Valida(iTipoProcessamento, oComunicacao.TipoProcessamento))
                    {
                        lstDados_Comunic.Add(new Dados_Comunicacao { URL = oComunicacao.URL, Token_Autorizacao = oComunicacao.token_autenticacao, TipoServidor = oComunicacao.TipoServidor });
                    }
                }

                if (lstDados_Comunic.Count() == 0)
                {
                    lstComunic = _comunicacoesDAL.GetAll().Where(f => f.TipoProcessamento != 0).OrderBy(f => f.ordem).ToList();
                    lstComunic = Somente_URL_Central(bSomente_Central, lstComunic);
                    lstComunic = URL_Servidor_Especifico(iCodigo_Servidor, lstComunic);

                    foreach (Comunicacoes oComunicacao in lstComunic)
                    {
                        if (URL_Valida(iTipoProcessamento, oComunicacao.TipoProcessamento))
                        {
                            lstDados_Comunic.Add(new Dados_Comunicacao { URL = oComunicacao.URL, Token_Autorizacao = oComunicacao.token_autenticacao, TipoServidor = oComunicacao.TipoServidor });
                        }
                    }
                }
            }

            if (lstDados_Comunic.Count() == 0)
            {
                lstComunic = _comunicacoesDAL.GetAll().Where(f => f.inativo == 0 && f.TipoProcessamento == 0).OrderBy(f => f.ordem).ToList();
                lstComunic = Somente_URL_Central(bSomente_Central, lstComunic);
                lstComunic = URL_Servidor_Especifico(iCodigo_Servidor, lstComunic);

                foreach (Comunicacoes oComunicacao in lstComunic)
                {
                    lstDados_Comunic.Add(new Dados_Comunicacao { URL = oComunicacao.URL, Token_Autorizacao = oComunicacao.token_autenticacao, TipoServidor = oComunicacao.TipoServidor });
                }
            }

            if (lstDados_Comunic.Count() == 0)
            {
                lstComunic = _comunicacoesDAL.GetAll().Where(f => f.TipoProcessamento == 0).OrderBy(f => f.ordem).ToList();
                lstComunic = Somente_URL_Central(bSomente_Central, lstComunic);
                lstComunic = URL_Servidor_Especifico(iCodigo_Servidor, lstComunic);

                foreach (Comunicacoes oComunicacao in lstComunic)
                {
                    lstDados_Comunic.Add(new Dados_Comunicacao { URL = oComunicacao.URL, Token_Autorizacao = oComunicacao.token_autenticacao, TipoServidor = oComunicacao.TipoServidor });
                }
            }

            return lstDados_Comunic;
        }

        public List<Dados_Comunicacao> GetProxyURL_por_Servidor(int iCodigo_Servidor)
        {
            IList<Comunicacoes> lstComunic = new List<Comunicacoes>();

            List<Dados_Comunicacao> lstDados_Comunic = new List<Dados_Comunicacao>();

            // Takes active rows of this server first, by ordem, and falls back to all of its rows,
            // inactive included. There is no -1 wildcard here, so -1 matches only rows stored with
            // TipoServidor -1.
            lstComunic = _comunicacoesDAL.GetAll().Where(f => f.inativo == 0 && f.TipoServidor == iCodigo_Servidor).OrderBy(f => f.ordem).ToList();

            if (lstComunic.Count() == 0)
            {
                lstComunic = _comunicacoesDAL.GetAll().Where(f => f.TipoServidor == iCodigo_Servidor).OrderBy(f => f.ordem).ToList();
            }

            foreach (Comunicacoes oComunicacao in lstComunic)
            {
                lstDados_Comunic.Add(new Dados_Comunicacao { URL = oComunicacao.URL, Token_Autorizacao = oComunicacao.token_autenticacao, TipoServidor = oComunicacao.TipoServidor });
            }

            return lstDados_Comunic;
        }

        public List<Dados_Comunicacao> GetProxyURL_Central(bool bSomente_Ativas = true)
        {
            // Takes central rows (Indica_PDE 0) with their tokens; inactive ones are appended only
            // when bSomente_Ativas is false.
            List<Comunicacoes> lstComunic = _comunicacoesDAL.GetAll().Where(f => f.inativo == 0 && f.Indica_PDE == 0).OrderBy(f => f.ordem).ToList();

            List<Dados_Comunicacao> lstDados_Comunic = new List<Dados_Comunicacao>();

            foreach (Comunicacoes oComunicacao in lstComunic)
            {
                lstDados_Comunic.Add(new Dados_Comunicacao { URL = oComunicacao.URL, Token_Autorizacao = oComunicacao.token_autenticacao, TipoServidor = oComunicacao.TipoServidor });
            }

            if (!bSomente_Ativas)
                foreach (Comunicacoes oComunicacao in _comunicacoesDAL.GetAll().Where(f => f.inativo == 1 && f.Indica_PDE == 0).OrderBy(f => f.ordem).ToList())
                {
                    lstDados_Comunic.Add(new Dados_Comunicacao { URL = oComunicacao.URL, Token_Autorizacao = oComunicacao.token_autenticacao, TipoServidor = oComunicacao.TipoServidor });
                }

            return lstDados_Comunic;
        }

        public List<Dados_Comunicacao> GetProxyComunicacoesURL()
        {
            // Keeps GetComunicacoesDTO priority order, inactive rows last, and may trigger the
            // resolver call.
            IList<Comunicacoes> lstComunic = GetComunicacoesDTO();

            List<Dados_Comunicacao> lstDados_Comunic = new List<Dados_Comunicacao>();

            foreach (Comunicacoes oComunicacao in lstComunic)
            {
                lstDados_Comunic.Add(new Dados_Comunicacao { URL = oComunicacao.URL, Token_Autorizacao = oComunicacao.token_autenticacao, TipoServidor = oComunicacao.TipoServidor });
            }

            return lstDados_Comunic;
        }
    }
}
