/*
 * Copies all notes of one economic group from a source repository to a destination repository,
 * rebuilding each note and its child records as new objects before saving them. Credentials for
 * each side are set first, either by authenticating with a user name, password and application id,
 * or by passing a ready dictionary; Migrar needs both. Migrar counts the source notes, reads them
 * in pages of 100, and hands each note to MigraMidNota. MigraMidNota fills a new note through the
 * Preenche helpers, attaches child lists through the Popula methods, then saves the result through
 * a new destination rules object. Failures are written per note into a shared text buffer and a
 * flag, and the buffer is returned as the run's report.
 */
using Beltaro.MID6601.BO.VisoesRepositoriosDS;
using Beltaro.TCS0101.BO.TcsAutorizacao;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Migrador de repositórios
    /// </summary>
    public class MigradorRepositorios : IDisposable
    {
        /// <summary>
        /// Points at the rules object of the page being read while Migrar runs. Each page assigns
        /// its new instance here as well as to the using variable, so after the loop this holds the
        /// last page's instance, which the using block has already disposed and which Dispose
        /// reaches again.
        /// </summary>
        private VisoesRepositoriosRules rulesOrigem;
        private VisoesRepositoriosRules rulesDestino;
        /// <summary>
        /// Set by MigraMidNota when a note fails and never cleared in this class, so once any note
        /// fails, every later report from this instance says the process is incomplete.
        /// </summary>
        private bool erro;
        /// <summary>
        /// Next value handed to contador. The expression contador = c++ stores the current value
        /// and then increments it, so c always stays one ahead of contador.
        /// </summary>
        private int c = 1;
        /// <summary>
        /// Counts notes whose save returned, across all Migrar calls on this instance: after three
        /// successful saves contador is 3 and c is 4.
        /// </summary>
        private int contador;
        /// <summary>
        /// Credential map handed to every source-side VisoesRepositoriosRules. When built by
        /// Autenticacao it holds the keyToString names plus an Application entry. Migrar and
        /// BuscaQuantidadeDeNotasNaOrigem read it, so it is set before either runs.
        /// </summary>
        private Dictionary<string, string> autenticacaoOrigem;
        private Dictionary<string, string> autenticacaoDestino;
        /// <summary>
        /// Holds the report text that Migrar returns. It is not cleared between runs, so a second
        /// Migrar call on the same instance returns the first run's lines as well.
        /// </summary>
        private StringBuilder logErros;

        /// <summary>
        /// Construtor
        /// </summary>
        public MigradorRepositorios()
        {
            // Only the report buffer is created here; both credential maps stay null until the Set
            // methods run.
            logErros = new StringBuilder();
        }

        /// <summary>
        /// Autenticar no ambiente de origem
        /// </summary>
        /// <param name="autenticacaoOrigem">Credenciais no formato DadosAutenticacao</param>
        public void SetRepositorioOrigem(DadosAutenticacao autenticacaoOrigem)
        {
            // Authenticates at call time through Autenticacao and keeps only the resulting key
            // map; nothing is read from the source repository yet.
            this.autenticacaoOrigem = Autenticacao(autenticacaoOrigem);
        }

        /// <summary>
        /// Autenticar no ambiente de destino
        /// </summary>
        /// <param name="autenticacaoDestino">Credenciais no formato DadosAutenticacao</param>
        public void SetRepositorioDestino(DadosAutenticacao autenticacaoDestino)
        {
            // Same as the origin overload, but fills the map that PersisteMidNotaNoDestino uses
            // for each saved note.
            this.autenticacaoDestino = Autenticacao(autenticacaoDestino);
        }

        /// <summary>
        /// Autenticar no ambiente de origem
        /// </summary>
        /// <param name="autenticacaoOrigem">Credenciais no formato Dictionary</param>
        public void SetRepositorioOrigem(Dictionary<string, string> autenticacaoOrigem)
        {
            // Keeps the caller's dictionary itself, not a copy. Because Dispose clears this field
            // before nulling it, disposing the migrator also empties the caller's dictionary.
            this.autenticacaoOrigem = autenticacaoOrigem;
        }

        /// <summary>
        /// Autenticar no ambiente de destino
        /// </summary>
        /// <param name="autenticacaoDestino">Credenciais no formato Dictionary</param>
        public void SetRepositorioDestino(Dictionary<string, string> autenticacaoDestino)
        {
            // Stores the caller's dictionary by reference, as the origin overload does, so changes
            // the caller makes later reach every destination save.
            this.autenticacaoDestino = autenticacaoDestino;
        }

        /// <summary>
        /// Iniciar o processo de migração
        /// </summary>
        public string Migrar(int idGrupoEconomico)
        {
            // Number of source notes with this group id. The paging loop stops once its offset
            // reaches this value, so this count fixes how many pages are requested.
            var total = BuscaQuantidadeDeNotasNaOrigem(idGrupoEconomico);
            // Page size passed as the take argument. The loop step below is the literal 100, so
            // the two must change together or pages will overlap or skip notes.
            var loteCount = 100;
            // Runs the count query again, with its own rules object, only to write the report's
            // header line.
            logErros.Append("Quantidade de notas a importar: " + BuscaQuantidadeDeNotasNaOrigem(idGrupoEconomico) + "\n");


            // Offsets step by 100. With a total of 250, pages start at 0, 100 and 200, giving
            // three requests; with a total of 0 the body never runs.
            for (int i = 0; i < total; i = i + 100)
            {
                // Each page opens its own source rules object, disposed when the page ends. The
                // same instance is also stored in the rulesOrigem field.
                using (var rulesOrigem = this.rulesOrigem = new VisoesRepositoriosRules(autenticacaoOrigem))
                {
                    // ToList loads the whole page into memory before any note is migrated, so the
                    // page query has finished before the destination saves begin.
                    var midNotaList = rulesOrigem.GetPagedMidNotasByGrupoEconomico(idGrupoEconomico, i, loteCount).ToList();

                    //migra notas em paginação
                    foreach (var nota in midNotaList)
                    {
                        // MigraMidNota catches its own exceptions, so a failing note is logged and
                        // the loop continues with the next one.
                        MigraMidNota(nota);
                    }
                    // Clear da paginação - precaução
                    midNotaList.Clear();
                    // Clearing and nulling the list drops the page's entity references before the
                    // next page is loaded.
                    midNotaList = null;
                }
            }

            // The flag covers failures from any page of any earlier run on this instance, not only
            // this run.
            if (!erro)
            {
                logErros.Append("Processo concluído." + "\n");
                // The success line recomputes the source count instead of using contador, so it
                // reports how many notes the source holds, queried a third time.
                logErros.Append("Quantidade de Notas importadas:" + BuscaQuantidadeDeNotasNaOrigem(idGrupoEconomico) + "\n");
            }
            else
            {
                logErros.Append("Processo incompleto\n");
                // On failure, contador is reported instead. It counts only notes whose AddMidNota
                // call returned without throwing.
                logErros.Append("Quantidade de Notas importadas:" + contador + "\n");
            }
            // The returned text holds the header line, one entry per failed note and the closing
            // lines.
            return logErros.ToString();
        }

        /// <summary>
        /// Migra a nota
        /// </summary>
        /// <param name="nota"></param>
        private void MigraMidNota(MidNota nota)
        {
            // A failure anywhere in building or saving this note lands in the catch below. There
            // the note is logged and skipped, and the run goes on.
            try
            {

                //preenche a nova entidade MidNota
                var novaMidNota = PreencheNovaMidNota(nota);

                // Takes the new note's lot list as a new List before any children are built.
                // PopulaMidNotaLote appends the copied lots to it and assigns it back.
                var midNotaLoteList = novaMidNota.MidNotaLoteList.ToList();

                // The copied MidNotaCc list is returned because PopulaMidNotaLote looks up each
                // email's IdNotaCcFk in it. This call therefore has to run before the lot step.
                var listNotaCC = PopulaMidNotaCC(nota, novaMidNota);

                // Builds lots with their movements, emails and delete records, all linked to the
                // new note, lot and movement objects rather than the source ones.
                PopulaMidNotaLote(nota, novaMidNota, midNotaLoteList, listNotaCC);

                // Each of the following Popula calls touches only its own child list of
                // novaMidNota. They do not depend on each other's results, and each links its
                // copies to novaMidNota.IdNota.
                PopupaMidNotaNFe(nota, novaMidNota);

                PopulaMidNotaNFeEvento(nota, novaMidNota);

                PopulaMidNotaNFeLog(nota, novaMidNota);

                PopulaMidNotaNFCe(nota, novaMidNota);

                PopulaMidNotaNFCeEvento(nota, novaMidNota);

                PopulaMidNotaNFCeLog(nota, novaMidNota);

                PopulaMidNotaNFSe(nota, novaMidNota);

                PopulaMidNotaNFSeEvento(nota, novaMidNota);

                PopulaMidNotaNFSeLog(nota, novaMidNota);

                PopulaMidNotaEntrada(nota, novaMidNota);

                // After the last child list is attached, the whole object graph goes to the
                // destination in a single AddMidNota call.
                PopulaMidNotaEntradaEvento(nota, novaMidNota);

                //insere no BD o objeto criado na 'origem'
                PersisteMidNotaNoDestino(novaMidNota);
            }
            catch (Exception E)
            {
                // GetBaseException takes the innermost exception, so a wrapped error shows its
                // root message next to the note's number and series.
                logErros
                    .Append("Falha na nota: " + nota.NfNumero + " Série: "+ nota.NfSerie+" \nMensagem: " + E.GetBaseException().Message + " \n");
                // Marks the run as incomplete. The failed note is not retried, and nothing else
                // about it is recorded.
                erro = true;
            }
        }

        /// <summary>
        /// Autenticar
        /// </summary>
        /// <param name="dados">DadosAutenticacao</param>
        /// <returns>Resultado da autenticação</returns>
        private Dictionary<string, string> Autenticacao(DadosAutenticacao dados)
        {
            // The authorization service is disposed as soon as the map is built; only the returned
            // dictionary outlives this method.
            using (var serviceAuth = new TcsAutorizacaoDomainService())
            {
                // The pairs returned here have their keys translated by keyToString before they
                // are stored.
                var credenciais = serviceAuth.AuthenticateJson(dados.Username, dados.Password, dados.ApplicationId);
                Dictionary<string, string> ret = new Dictionary<string, string>();
                foreach (var item in credenciais)
                {
                    // Dictionary.Add throws on a repeated key. If two credential keys both map to
                    // the empty string in keyToString, authentication ends with an
                    // ArgumentException.
                    ret.Add(keyToString(item.Key.ToString()), item.Value);
                }
                // Adds a fixed Application entry alongside the mapped credentials.
                ret.Add("Application", "application");
                return ret;
            }
        }
        /// <summary>
        /// Maps the text form of a credential key to the name stored in the map. For example, "1"
        /// becomes CurrentCompany, "2" AuthorizationToken, "3" CurrentUser and "4" AccessGroup.
        /// </summary>
        private string keyToString(string key)
        {
            switch (key)
            {
                case "1":
                    return "CurrentCompany";
                case "2":
                    return "AuthorizationToken";
                case "3":
                    return "CurrentUser";
                case "4":
                    return "AccessGroup";
                // Any other key becomes the empty string, so Autenticacao can add at most one
                // unrecognised key without throwing.
                default:
                    return "";
            }
        }

        /// <summary>
        /// Efetua o dispose
        /// </summary>
        public void Dispose()
        {
            // Disposes the stored rules objects when set; rulesOrigem is the instance left over
            // from Migrar's last page.
            if (rulesDestino != null)
                rulesDestino.Dispose();

            if (rulesOrigem != null)
                rulesOrigem.Dispose();

            // Clearing before nulling also empties a dictionary that the caller supplied through
            // the Dictionary overload.
            if (autenticacaoOrigem != null)
            {
                autenticacaoOrigem.Clear();
                autenticacaoOrigem = null;
            }

            if (autenticacaoDestino != null)
            {
                autenticacaoDestino.Clear();
                autenticacaoDestino = null;
            }

            // Once the buffer and the credential maps are gone, this instance cannot run Migrar
            // again, so the report must be read before disposing.
            if (logErros != null)
            {
                logErros.Clear();
                logErros = null;
            }
        }

        /// <summary>
        /// Busca a quantidade de notas que serão processadas na migração
        /// </summary>
        /// <param name="idGpeCon">Grupo Econômico</param>
        /// <returns>Quantidade de notas</returns>
        public int BuscaQuantidadeDeNotasNaOrigem(int idGpeCon)
        {
            var total = 0;
            // Each call opens and disposes its own source rules object, separate from the
            // instances Migrar uses for paging.
            using (var rulesOrigem = new VisoesRepositoriosRules(autenticacaoOrigem))
            {

                //Busca total de notas
                total = rulesOrigem.MidNotas.Count(n => n.IdGpeconFk == idGpeCon);
            }
            // Returns 0 when the group has no notes in the source, and Migrar then skips its loop
            // entirely.
            return total;
        }

        /// <summary>
        /// Persiste nota no destino
        /// </summary>
        /// <param name="novaMidNota"></param>
        private void PersisteMidNotaNoDestino(MidNota novaMidNota)
        {
            // A new destination rules object is opened and disposed for every note, built from the
            // destination credential map.
            using (var rulesDestino = new VisoesRepositoriosRules(autenticacaoDestino))
            {
                rulesDestino.AddMidNota(novaMidNota);
                // Reached only when AddMidNota returns without throwing. For example, the fifth
                // successful save sets contador to 5 and c to 6.
                contador = c++;
            }


        }

        /// <summary>
        /// Copies each source MidNotaCc onto the new note. Returns the combined list: whatever the
        /// new note already held, plus the copies.
        /// </summary>
        private List<MidNotaCc> PopulaMidNotaCC(MidNota nota, MidNota novaMidNota)
        {
            //cria uma lista de para persistir no objeto da nova nota (Destino)
            var listNotaCC = novaMidNota.MidNotaCcList.ToList();

            foreach (var cartaCC in nota.MidNotaCcList)
            {
                // The copy keeps the source IdNotaCc, which lets PopulaMidNotaLote match the
                // source emails' IdNotaCcFk against this list by the same value.
                var novaMidNotaCC = PreencheNovaMidNotaCC(cartaCC, novaMidNota);//popula a nova entidade
                listNotaCC.Add(novaMidNotaCC);//add na lista para ser persistida no objeto da nova nota (Destino)
            }

            novaMidNota.MidNotaCcList = listNotaCC;//add na nova nota (Destino), a lista gerada acima
            // The list assigned to the new note is the same instance returned here, so later
            // lookups see exactly what the new note holds.
            return listNotaCC;
        }

        /// <summary>
        /// Rebuilds each lot of the source note in IdNotaLote order, together with its movements,
        /// each movement's emails and the delete records tied to each movement. The lots are
        /// appended to listaLote, which is then assigned to the new note.
        /// </summary>
        private void PopulaMidNotaLote(MidNota nota, MidNota novaMidNota, IList<MidNotaLote> listaLote, IList<MidNotaCc> listaNotaCC)
        {

            //para cada Lote encontrado na nota
            foreach (var lote in nota.MidNotaLoteList.OrderBy(l => l.IdNotaLote))
            {
                //cria uma novas listas para armazenar os  'filhos' de MidNotaLote
                var listaNotaLoteMov = new List<MidNotaLoteMov>();
                // Delete records are gathered across all movements of this lot and attached to the
                // lot once the movement loop ends.
                var listaMidNotaLoteDelete = new List<MidNotaLoteDelete>();
                //chama a função para popular a entidade
                var novoLote = PreencheNovaMidNotaLote(lote, novaMidNota);

                // IdNotaCcFk is copied from the source lot unchanged, because
                // PreencheNovaMidNotaLote leaves it unset.
                novoLote.IdNotaCcFk = lote.IdNotaCcFk;

                //Loop encontrar os Movimentos da nota
                foreach (var notaLoteMov in lote.MidNotaLoteMovList)
                {
                    //chama a função para popular a entidade
                    var novoLoteMov = PreencheNovaMidNotaLoteMov(notaLoteMov, novoLote);

                    //add cada MOVimento na listaNotaMov, lista que será persistida junto a nota e lote.
                    listaNotaLoteMov.Add(novoLoteMov);

                    // Starts from the new movement's email list as it stands after
                    // PreencheNovaMidNotaLoteMov, then adds the copied emails.
                    var listaLoteMovEmail = novoLoteMov.MidNotaLoteMovEmailList.ToList();

                    foreach (var notaLoteMovEmail in notaLoteMov.MidNotaLoteMovEmailList)
                    {
                        // Matches the source IdNotaCcFk against the copied list. Because copies
                        // keep their source IdNotaCc, a match yields that same value; no match
                        // yields null, and the email's IdNotaCcFk stays at its default.
                        var midNotaCC = listaNotaCC.FirstOrDefault(c => c.IdNotaCc == notaLoteMovEmail.IdNotaCcFk);
                        var novoLoteMovEmail = PreencheNovaMidNotaLoteMovEmail(novaMidNota, notaLoteMovEmail, novoLote, novoLoteMov, midNotaCC);
                        listaLoteMovEmail.Add(novoLoteMovEmail);
                    }
                    novoLoteMov.MidNotaLoteMovEmailList = listaLoteMovEmail;

                    // Only delete records whose IdNotaLoteMovFk equals this movement's source id
                    // are copied. A delete record that points at no movement of this lot is
                    // therefore not carried over.
                    var delete = lote.MidNotaLoteDeleteList.Where(d => d.IdNotaLoteMovFk == notaLoteMov.IdNotaLoteMov);
                    foreach (var item in delete)
                    {
                        // The email reference is passed straight from the source record, while the
                        // note, lot and movement links point at the new objects.
                        var midnotaLoteDel = PreencheNovaMidNotaLoteDelete(item, novaMidNota, novoLote, item.IdNotaLoteMovEmailFk, novoLoteMov);
                        listaMidNotaLoteDelete.Add(midnotaLoteDel);
                    }
                }
                // These two lists replace whatever the new lot held, unlike the note-level lists,
                // which are extended from the new note's existing ones.
                novoLote.MidNotaLoteDeleteList = listaMidNotaLoteDelete;
                novoLote.MidNotaLoteMovList = listaNotaLoteMov;

                // The lot is added only after its movement and delete lists are complete.
                listaLote.Add(novoLote);//add no Lote na lista de Lotes para ser persistida junto a nota
            }

            novaMidNota.MidNotaLoteList = listaLote; //add na nova nota (Destino), a nova lista de lotes
        }

        /// <summary>
        /// Uses the same pattern as the other Popula methods: it extends a copy of the new note's
        /// list with one new entry per source record, then assigns the list back. An empty source
        /// list leaves the new note's list as it was.
        /// </summary>
        private void PopulaMidNotaEntradaEvento(MidNota nota, MidNota novaMidNota)
        {
            //cria uma lista de para persistir no objeto da nova nota (Destino)
            var listaNotaEntradaEvento = novaMidNota.MidNotaEntradaEventoList.ToList();

            foreach (var notaEntradaEvento in nota.MidNotaEntradaEventoList)
            {
                var novaMidNotaEntradaEvento = PreencheNovaMidNotaEntradaEvento(notaEntradaEvento, novaMidNota);
                listaNotaEntradaEvento.Add(novaMidNotaEntradaEvento);
            }
            novaMidNota.MidNotaEntradaEventoList = listaNotaEntradaEvento;
        }

        /// <summary>
        /// Each source MidNotaEntrada becomes a new entry linked through IdNota to the new note.
        /// </summary>
        private void PopulaMidNotaEntrada(MidNota nota, MidNota novaMidNota)
        {

            //cria uma lista de para persistir no objeto da nova nota (Destino)
            var listaNotaEntrada = novaMidNota.MidNotaEntradaList.ToList();

            foreach (var notaEntrada in nota.MidNotaEntradaList)
            {
                var novaMidNotaEntrada = PreencheNovaMidNotaEntrada(notaEntrada, novaMidNota);
                listaNotaEntrada.Add(novaMidNotaEntrada);

            }
            novaMidNota.MidNotaEntradaList = listaNotaEntrada;
        }

        /// <summary>
        /// Copies the MidNotaNfsLog records; PreencheNovaMidNotaNfsLog links them through IdNotaFk.
        /// </summary>
        private void PopulaMidNotaNFSeLog(MidNota nota, MidNota novaMidNota)
        {
            //cria uma lista de para persistir no objeto da nova nota (Destino)
            var listaNotaNFSLog = novaMidNota.MidNotaNfsLogList.ToList();

            foreach (var notaNFSLog in nota.MidNotaNfsLogList)
            {
                var novaMidNotaNfsLog = PreencheNovaMidNotaNfsLog(notaNFSLog, novaMidNota);
                listaNotaNFSLog.Add(novaMidNotaNfsLog);
            }
            novaMidNota.MidNotaNfsLogList = listaNotaNFSLog;
        }

        /// <summary>
        /// Copies the MidNotaNfsEvento records, each linked through IdNota to the new note.
        /// </summary>
        private void PopulaMidNotaNFSeEvento(MidNota nota, MidNota novaMidNota)
        {
            //cria uma lista de para persistir no objeto da nova nota (Destino)
            var listaNotaNfsEvento = novaMidNota.MidNotaNfsEventoList.ToList();

            foreach (var notaNFSEvento in nota.MidNotaNfsEventoList)
            {
                var novaMidNotaNfsEvento = PreencheNovaMidNotaNfsEvento(notaNFSEvento, novaMidNota);
                listaNotaNfsEvento.Add(novaMidNotaNfsEvento);
            }
            novaMidNota.MidNotaNfsEventoList = listaNotaNfsEvento;
        }

        /// <summary>
        /// Copies the MidNotaNfs records with their status, timestamps, protocol and received XML.
        /// </summary>
        private void PopulaMidNotaNFSe(MidNota nota, MidNota novaMidNota)
        {
            //cria uma lista de para persistir no objeto da nova nota (Destino)
            var listaMidNotaNfs = novaMidNota.MidNotaNfsList.ToList();

            foreach (var notaNFS in nota.MidNotaNfsList)
            {
                var novaMidNotaNfs = PreencheNovaMidNotaNfs(notaNFS, novaMidNota);
                listaMidNotaNfs.Add(novaMidNotaNfs);
            }
            novaMidNota.MidNotaNfsList = listaMidNotaNfs;
        }

        /// <summary>
        /// Copies the MidNotaNfcLog records, linked through IdNotaFk.
        /// </summary>
        private void PopulaMidNotaNFCeLog(MidNota nota, MidNota novaMidNota)
        {
            //cria uma lista de para persistir no objeto da nova nota (Destino)
            var listMidNotaNfcLog = novaMidNota.MidNotaNfcLogList.ToList();
            foreach (var notaNFCeLog in nota.MidNotaNfcLogList)
            {
                var novaMidNotaNfcLog = PreencheNovaMidNotaNfcLog(notaNFCeLog, novaMidNota);
                listMidNotaNfcLog.Add(novaMidNotaNfcLog);
            }
            novaMidNota.MidNotaNfcLogList = listMidNotaNfcLog;
        }

        /// <summary>
        /// Copies the MidNotaNfcEvento records, each linked through IdNota to the new note.
        /// </summary>
        private void PopulaMidNotaNFCeEvento(MidNota nota, MidNota novaMidNota)
        {
            //cria uma lista de para persistir no objeto da nova nota (Destino)
            var listaMidNotaNfcEvento = novaMidNota.MidNotaNfcEventoList.ToList();

            foreach (var notaNFCeEvento in nota.MidNotaNfcEventoList)
            {
                var novaMidNotaNfcEvento = PreencheNovaMidNotaNfcEvento(notaNFCeEvento, novaMidNota);
                listaMidNotaNfcEvento.Add(novaMidNotaNfcEvento);
            }
            novaMidNota.MidNotaNfcEventoList = listaMidNotaNfcEvento;
        }

        /// <summary>
        /// Copies the MidNotaNfc records with all their status, protocol and XML fields.
        /// </summary>
        private void PopulaMidNotaNFCe(MidNota nota, MidNota novaMidNota)
        {
            //cria uma lista de para persistir no objeto da nova nota (Destino)
            var listaMidNotaNfc = novaMidNota.MidNotaNfcList.ToList();

            foreach (var notaNFCe in nota.MidNotaNfcList)
            {
                var novaMidNotaNfc = PreencheNovaMidNotaNfc(notaNFCe, novaMidNota);
                listaMidNotaNfc.Add(novaMidNotaNfc);
            }
            novaMidNota.MidNotaNfcList = listaMidNotaNfc;
        }

        /// <summary>
        /// Copies the MidNotaNfeLog records. Their IdNotaCcFk is carried over from the source, not
        /// resolved through the copied MidNotaCc list.
        /// </summary>
        private void PopulaMidNotaNFeLog(MidNota nota, MidNota novaMidNota)
        {
            var listaNotaNfeLog = novaMidNota.MidNotaNfeLogList.ToList();

            foreach (var notaNFeLog in nota.MidNotaNfeLogList)
            {
                var novaMidNotaNfeLog = PreencheNovaMidNotaNfeLog(notaNFeLog, novaMidNota);
                listaNotaNfeLog.Add(novaMidNotaNfeLog);
            }
            novaMidNota.MidNotaNfeLogList = listaNotaNfeLog;
        }

        /// <summary>
        /// Copies the MidNotaNfeEvento records, each linked through IdNota to the new note.
        /// </summary>
        private void PopulaMidNotaNFeEvento(MidNota nota, MidNota novaMidNota)
        {
            //cria uma lista de para persistir no objeto da nova nota (Destino)
            var listaMidNotaNfeEventos = novaMidNota.MidNotaNfeEventoList.ToList();

            foreach (var notaNFeEvento in nota.MidNotaNfeEventoList)
            {
                var novaMidNotaNfeEvento = PreencheNovaMidNotaNfeEvento(notaNFeEvento, novaMidNota);
                listaMidNotaNfeEventos.Add(novaMidNotaNfeEvento);
            }
            novaMidNota.MidNotaNfeEventoList = listaMidNotaNfeEventos;
        }

        /// <summary>
        /// Copies the MidNotaNfe records. A null collection on either note would make ToList or the
        /// loop throw, and MigraMidNota then logs the note as failed.
        /// </summary>
        private void PopupaMidNotaNFe(MidNota nota, MidNota novaMidNota)
        {
            //cria uma lista de para persistir no objeto da nova nota (Destino)
            var listaMidNotaNfes = novaMidNota.MidNotaNfeList.ToList();
            foreach (var notaNFe in nota.MidNotaNfeList)
            {
                var novaMidNotaNfe = PreencheNovaMidNotaNfe(notaNFe, novaMidNota);
                listaMidNotaNfes.Add(novaMidNotaNfe);
            }
            novaMidNota.MidNotaNfeList = listaMidNotaNfes; //add na nova nota (Destino),  a nova lista de MidNotaNfes                    
        }

        #region Preenche novos objetos

        /// <summary>
        /// Copies the source IdNotaCc unchanged and, like PreencheNovaMidNotaLoteMovEmail, skips
        /// OnAfterAdd, so the copy carries the source key into the destination.
        /// </summary>
        private MidNotaCc PreencheNovaMidNotaCC(MidNotaCc cartaCC, MidNota nota)
        {
            var novaMidNotaCC = new MidNotaCc
            {
                IdNotaCc = cartaCC.IdNotaCc,
                Correcao = cartaCC.Correcao,
                DataEventoCc = cartaCC.DataEventoCc,
                EmissaoCc = cartaCC.EmissaoCc,
                IdNotaFk = nota.IdNota,
                ItemEventoCc = cartaCC.ItemEventoCc,
                LxStatusCc = cartaCC.LxStatusCc,
                ProtocoloEventoCc = cartaCC.ProtocoloEventoCc
            };
            return novaMidNotaCC;
        }

        /// <summary>
        /// Builds an email copy that keeps the source IdNotaLoteMovEmail and skips OnAfterAdd. The
        /// note, lot and movement links come from the new objects passed in; group, service detail,
        /// status and text fields come from the source email.
        /// </summary>
        private MidNotaLoteMovEmail PreencheNovaMidNotaLoteMovEmail(MidNota midNota, MidNotaLoteMovEmail notaLoteMovEmail, MidNotaLote midNotaLote, MidNotaLoteMov midNotaLoteMov, MidNotaCc midNotaCC)
        {
            var novaNotaLoteMovEmail = new MidNotaLoteMovEmail();
            novaNotaLoteMovEmail.IdNotaLoteMovEmail = notaLoteMovEmail.IdNotaLoteMovEmail;
            novaNotaLoteMovEmail.DataEnvio = notaLoteMovEmail.DataEnvio;
            novaNotaLoteMovEmail.DataRetorno = notaLoteMovEmail.DataRetorno;
            novaNotaLoteMovEmail.EmailEnvio = notaLoteMovEmail.EmailEnvio;
            novaNotaLoteMovEmail.IdGpeconFk = notaLoteMovEmail.IdGpeconFk;
            // With no matching copied MidNotaCc, the property is left at its default.
            if (midNotaCC != null)
                novaNotaLoteMovEmail.IdNotaCcFk = midNotaCC.IdNotaCc;
            novaNotaLoteMovEmail.IdNotaFk = midNota.IdNota;
            novaNotaLoteMovEmail.IdNotaLoteFk = midNotaLote.IdNotaLote;
            novaNotaLoteMovEmail.IdNotaLoteMovFk = midNotaLoteMov.IdNotaLoteMov;
            novaNotaLoteMovEmail.IdServicoDetalheFk = notaLoteMovEmail.IdServicoDetalheFk;
            novaNotaLoteMovEmail.LxStatusEmail = notaLoteMovEmail.LxStatusEmail;
            novaNotaLoteMovEmail.Obs = notaLoteMovEmail.Obs;
            return novaNotaLoteMovEmail;
        }

        /// <summary>
        /// OnAfterAdd runs on the blank object before the source fields are copied over.
        /// IdNotaLoteMov is not copied, so the new movement keeps the value it has after
        /// construction and OnAfterAdd, and emails and delete records link to that value.
        /// </summary>
        private MidNotaLoteMov PreencheNovaMidNotaLoteMov(MidNotaLoteMov notaLoteMov, MidNotaLote lote)
        {
            var novoLoteMov = new MidNotaLoteMov();
            novoLoteMov.OnAfterAdd();
            novoLoteMov.CodStatus = notaLoteMov.CodStatus;
            novoLoteMov.CodStatusNota = notaLoteMov.CodStatusNota;
            novoLoteMov.DataEnvio = notaLoteMov.DataEnvio;
            novoLoteMov.DataRetorno = notaLoteMov.DataRetorno;
            novoLoteMov.DescrStatus = notaLoteMov.DescrStatus;
            novoLoteMov.DescrStatusNota = notaLoteMov.DescrStatusNota;
            novoLoteMov.IdGpeconFk = notaLoteMov.IdGpeconFk;
            // Links to the new lot, not to the source lot.
            novoLoteMov.IdNotaLoteFk = lote.IdNotaLote;
            novoLoteMov.IdProdutoFk = notaLoteMov.IdProdutoFk;
            novoLoteMov.LxStatusLoteMov = notaLoteMov.LxStatusLoteMov;
            novoLoteMov.QtdeEnvio = notaLoteMov.QtdeEnvio;
            novoLoteMov.XmlRetorno = notaLoteMov.XmlRetorno;
            return novoLoteMov;
        }

        /// <summary>
        /// idNotaLoteMovEmail is the source record's email reference, stored unchanged. Copied
        /// emails keep their source IdNotaLoteMovEmail, so this reference still names the matching
        /// copied email.
        /// </summary>
        private MidNotaLoteDelete PreencheNovaMidNotaLoteDelete(MidNotaLoteDelete notaLoteDelete, MidNota nota, MidNotaLote notaLote, int? idNotaLoteMovEmail, MidNotaLoteMov notaLoteMov)
        {
            var novoMidNotaLoteDelete = new MidNotaLoteDelete();
            novoMidNotaLoteDelete.OnAfterAdd();
            novoMidNotaLoteDelete.IdNotaFk = nota.IdNota;
            novoMidNotaLoteDelete.IdNotaLoteFk = notaLote.IdNotaLote;
            novoMidNotaLoteDelete.IdNotaLoteMovEmailFk = idNotaLoteMovEmail;
            novoMidNotaLoteDelete.IdNotaLoteMovFk = notaLoteMov.IdNotaLoteMov;
            novoMidNotaLoteDelete.IndicaProcesso = notaLoteDelete.IndicaProcesso;
            return novoMidNotaLoteDelete;
        }

        /// <summary>
        /// IdNotaLote is not copied, so the new lot's id is the value it has after construction and
        /// OnAfterAdd; movements, emails and delete records read it after this method returns.
        /// IdNotaCcFk is set by the caller.
        /// </summary>
        private MidNotaLote PreencheNovaMidNotaLote(MidNotaLote notaLote, MidNota nota)
        {
            var novoLote = new MidNotaLote();
            novoLote.OnAfterAdd();
            novoLote.DataLote = notaLote.DataLote;
            novoLote.IdCadastroEmissorFk = notaLote.IdCadastroEmissorFk;
            novoLote.IdGpeconFk = notaLote.IdGpeconFk;
            novoLote.IdNotaFk = nota.IdNota;
            novoLote.IdProdutoFk = notaLote.IdProdutoFk;
            novoLote.IdServicoDetalheFk = notaLote.IdServicoDetalheFk;
            novoLote.IdTokenFk = notaLote.IdTokenFk;
            novoLote.LxStatusLote = notaLote.LxStatusLote;
            novoLote.NfEmissao = notaLote.NfEmissao;
            novoLote.NrRecibo = notaLote.NrRecibo;
            novoLote.XmlLote = notaLote.XmlLote;
            return novoLote;
        }

        /// <summary>
        /// Event copies link through IdNota to the new note and carry the service detail, protocol
        /// and distribution XML from the source.
        /// </summary>
        private MidNotaEntradaEvento PreencheNovaMidNotaEntradaEvento(MidNotaEntradaEvento notaEntradaEvento, MidNota nota)
        {
            var novaMidNotaEntradaEvento = new MidNotaEntradaEvento();
            novaMidNotaEntradaEvento.OnAfterAdd();
            novaMidNotaEntradaEvento.IdNota = nota.IdNota;
            novaMidNotaEntradaEvento.IdServicoDetalhe = notaEntradaEvento.IdServicoDetalhe;
            novaMidNotaEntradaEvento.ProtocoloEvento = notaEntradaEvento.ProtocoloEvento;
            novaMidNotaEntradaEvento.XmlEventoDistribuicao = notaEntradaEvento.XmlEventoDistribuicao;
            return novaMidNotaEntradaEvento;
        }

        /// <summary>
        /// Copies status, timestamps, access key, third-party data and received XML from the source
        /// entry; only IdNota comes from the new note.
        /// </summary>
        private MidNotaEntrada PreencheNovaMidNotaEntrada(MidNotaEntrada notaEntrada, MidNota nota)
        {
            var novaMidNotaEntrada = new MidNotaEntrada();
            novaMidNotaEntrada.OnAfterAdd();
            novaMidNotaEntrada.IdNota = nota.IdNota;
            novaMidNotaEntrada.ChaveAcessoRecebida = notaEntrada.ChaveAcessoRecebida;
            novaMidNotaEntrada.CodStatus = notaEntrada.CodStatus;
            novaMidNotaEntrada.DataHoraAutorizacao = notaEntrada.DataHoraAutorizacao;
            novaMidNotaEntrada.DataHoraCancelamento = notaEntrada.DataHoraCancelamento;
            novaMidNotaEntrada.DataHoraContingencia = notaEntrada.DataHoraContingencia;
            novaMidNotaEntrada.DataHoraRecepcao = notaEntrada.DataHoraRecepcao;
            novaMidNotaEntrada.DataHoraRetorno = notaEntrada.DataHoraRetorno;
            novaMidNotaEntrada.DescrStatus = notaEntrada.DescrStatus;
            novaMidNotaEntrada.IdGpeconFk = notaEntrada.IdGpeconFk;
            novaMidNotaEntrada.JustificativaContingencia = notaEntrada.JustificativaContingencia;
            novaMidNotaEntrada.LxStatusHubfiscal = notaEntrada.LxStatusHubfiscal;
            novaMidNotaEntrada.LxStatusNota = notaEntrada.LxStatusNota;
            novaMidNotaEntrada.NfEmailTerceiro = notaEntrada.NfEmailTerceiro;
            novaMidNotaEntrada.NfEmissao = notaEntrada.NfEmissao;
            novaMidNotaEntrada.NfNumero = notaEntrada.NfNumero;
            novaMidNotaEntrada.NfSerie = notaEntrada.NfSerie;
            novaMidNotaEntrada.NfCnpjTerceiro = notaEntrada.NfCnpjTerceiro;
            novaMidNotaEntrada.ProtocoloAutorizacao = notaEntrada.ProtocoloAutorizacao;
            novaMidNotaEntrada.ProtocoloCancelamento = notaEntrada.ProtocoloCancelamento;
            novaMidNotaEntrada.XmlRecebido = notaEntrada.XmlRecebido;
            return novaMidNotaEntrada;
        }

        /// <summary>
        /// Log copies link through IdNotaFk rather than IdNota, and carry the dates, receipt
        /// number, send count and XML from the source log.
        /// </summary>
        private MidNotaNfsLog PreencheNovaMidNotaNfsLog(MidNotaNfsLog notaNFSLog, MidNota nota)
        {
            var novaMidNotaNFSLog = new MidNotaNfsLog();
            novaMidNotaNFSLog.OnAfterAdd();
            novaMidNotaNFSLog.IdNotaFk = nota.IdNota;
            novaMidNotaNFSLog.DataEnvioEmail = notaNFSLog.DataEnvioEmail;
            novaMidNotaNFSLog.DataEnvioMov = notaNFSLog.DataEnvioMov;
            novaMidNotaNFSLog.DataLote = notaNFSLog.DataLote;
            novaMidNotaNFSLog.DataRetornoEmail = notaNFSLog.DataRetornoEmail;
            novaMidNotaNFSLog.DataRetornoMov = notaNFSLog.DataRetornoMov;
            novaMidNotaNFSLog.IdServicoDetalheFk = notaNFSLog.IdServicoDetalheFk;
            novaMidNotaNFSLog.NrRecibo = notaNFSLog.NrRecibo;
            novaMidNotaNFSLog.QtdeEnvio = notaNFSLog.QtdeEnvio;
            novaMidNotaNFSLog.XmlLote = notaNFSLog.XmlLote;
            novaMidNotaNFSLog.XmlRetorno = notaNFSLog.XmlRetorno;
            return novaMidNotaNFSLog;
        }

        /// <summary>
        /// Same three data fields as the other event builders, linked through IdNota.
        /// </summary>
        private MidNotaNfsEvento PreencheNovaMidNotaNfsEvento(MidNotaNfsEvento notaNFSEvento, MidNota nota)
        {
            var novaMidNotaNfsEvento = new MidNotaNfsEvento();
            novaMidNotaNfsEvento.OnAfterAdd();
            novaMidNotaNfsEvento.IdNota = nota.IdNota;
            novaMidNotaNfsEvento.IdServicoDetalhe = notaNFSEvento.IdServicoDetalhe;
            novaMidNotaNfsEvento.ProtocoloEvento = notaNFSEvento.ProtocoloEvento;
            novaMidNotaNfsEvento.XmlEventoDistribuicao = notaNFSEvento.XmlEventoDistribuicao;
            return novaMidNotaNfsEvento;
        }

        /// <summary>
        /// OnAfterAdd runs first; then IdNota is taken from the new note and every other field from
        /// the source record.
        /// </summary>
        private MidNotaNfs PreencheNovaMidNotaNfs(MidNotaNfs notaNFS, MidNota nota)
        {
            var novaMidNotaNfs = new MidNotaNfs();
            novaMidNotaNfs.OnAfterAdd();
            novaMidNotaNfs.IdNota = nota.IdNota;
            novaMidNotaNfs.DataHoraRecepcao = notaNFS.DataHoraRecepcao;
            novaMidNotaNfs.DataHoraRetorno = notaNFS.DataHoraRetorno;
            novaMidNotaNfs.IdCadastroEmissorFk = notaNFS.IdCadastroEmissorFk;
            novaMidNotaNfs.LxStatusHubfiscal = notaNFS.LxStatusHubfiscal;
            novaMidNotaNfs.LxStatusNota = notaNFS.LxStatusNota;
            novaMidNotaNfs.NfCnpjTerceiro = notaNFS.NfCnpjTerceiro;
            novaMidNotaNfs.NfEmailTerceiro = notaNFS.NfEmailTerceiro;
            novaMidNotaNfs.NfEmissao = notaNFS.NfEmissao;
            novaMidNotaNfs.NfNumero = notaNFS.NfNumero;
            novaMidNotaNfs.NfNumeroNfe = notaNFS.NfNumeroNfe;
            novaMidNotaNfs.NfSerie = notaNFS.NfSerie;
            novaMidNotaNfs.Protocolo = notaNFS.Protocolo;
            novaMidNotaNfs.XmlRecebido = notaNFS.XmlRecebido;
            return novaMidNotaNfs;
        }

        /// <summary>
        /// Copies status codes, dates, email, receipt and XML, and links through IdNotaFk to the
        /// new note.
        /// </summary>
        private MidNotaNfcLog PreencheNovaMidNotaNfcLog(MidNotaNfcLog notaNFCeLog, MidNota midNota)
        {
            var novaMidNotaNFCeLog = new MidNotaNfcLog();
            novaMidNotaNFCeLog.OnAfterAdd();
            novaMidNotaNFCeLog.IdNotaFk = midNota.IdNota;
            novaMidNotaNFCeLog.CodStatus = notaNFCeLog.CodStatus;
            novaMidNotaNFCeLog.CodStatusNota = notaNFCeLog.CodStatusNota;
            novaMidNotaNFCeLog.DataEnvioEmail = notaNFCeLog.DataEnvioEmail;
            novaMidNotaNFCeLog.DataEnvioMov = notaNFCeLog.DataEnvioMov;
            novaMidNotaNFCeLog.DataLote = notaNFCeLog.DataLote;
            novaMidNotaNFCeLog.DataRetornoEmail = notaNFCeLog.DataRetornoEmail;
            novaMidNotaNFCeLog.DataRetornoMov = notaNFCeLog.DataRetornoMov;
            novaMidNotaNFCeLog.DescrStatus = notaNFCeLog.DescrStatus;
            novaMidNotaNFCeLog.DescrStatusNota = notaNFCeLog.DescrStatusNota;
            novaMidNotaNFCeLog.EmailEnvio = notaNFCeLog.EmailEnvio;
            novaMidNotaNFCeLog.IdServicoDetalheFk = notaNFCeLog.IdServicoDetalheFk;
            novaMidNotaNFCeLog.NrRecibo = notaNFCeLog.NrRecibo;
            novaMidNotaNFCeLog.QtdeEnvio = notaNFCeLog.QtdeEnvio;
            novaMidNotaNFCeLog.XmlLote = notaNFCeLog.XmlLote;
            novaMidNotaNFCeLog.XmlRetorno = notaNFCeLog.XmlRetorno;
            return novaMidNotaNFCeLog;
        }

        private MidNotaNfcEvento PreencheNovaMidNotaNfcEvento(MidNotaNfcEvento notaNFCeEvento, MidNota nota)
        {
            var novaMidNotaNfcEvento = new MidNotaNfcEvento();
            novaMidNotaNfcEvento.OnAfterAdd();
            novaMidNotaNfcEvento.IdNota = nota.IdNota;
            novaMidNotaNfcEvento.IdServicoDetalhe = notaNFCeEvento.IdServicoDetalhe;
            novaMidNotaNfcEvento.ProtocoloEvento = notaNFCeEvento.ProtocoloEvento;
            novaMidNotaNfcEvento.XmlEventoDistribuicao = notaNFCeEvento.XmlEventoDistribuicao;
            return novaMidNotaNfcEvento;
        }

        /// <summary>
        /// Copies every status, timestamp, protocol, QR code and XML field from the source; only
        /// IdNota comes from the new note.
        /// </summary>
        private MidNotaNfc PreencheNovaMidNotaNfc(MidNotaNfc notaNFCe, MidNota nota)
        {
            var novaMidNotaNfc = new MidNotaNfc();
            novaMidNotaNfc.OnAfterAdd();
            novaMidNotaNfc.IdNota = nota.IdNota;
            novaMidNotaNfc.ArquivoRecebido = notaNFCe.ArquivoRecebido;
            novaMidNotaNfc.ChaveAcessoMid = notaNFCe.ChaveAcessoMid;
            novaMidNotaNfc.ChaveAcessoRecebida = notaNFCe.ChaveAcessoRecebida;
            novaMidNotaNfc.CodStatus = notaNFCe.CodStatus;
            novaMidNotaNfc.DataHoraAutorizacao = notaNFCe.DataHoraAutorizacao;
            novaMidNotaNfc.DataHoraCancelamento = notaNFCe.DataHoraCancelamento;
            novaMidNotaNfc.DataHoraContingencia = notaNFCe.DataHoraContingencia;
            novaMidNotaNfc.DataHoraDenegada = notaNFCe.DataHoraDenegada;
            novaMidNotaNfc.DataHoraInutilizacao = notaNFCe.DataHoraInutilizacao;
            novaMidNotaNfc.DataHoraRecepcao = notaNFCe.DataHoraRecepcao;
            novaMidNotaNfc.DataHoraRetorno = notaNFCe.DataHoraRetorno;
            novaMidNotaNfc.DescrStatus = notaNFCe.DescrStatus;
            novaMidNotaNfc.IdCadastroEmissorFk = notaNFCe.IdCadastroEmissorFk;
            novaMidNotaNfc.IdGpeconFk = notaNFCe.IdGpeconFk;
            novaMidNotaNfc.IndicaCancelada = notaNFCe.IndicaCancelada;
            novaMidNotaNfc.JustificativaContingencia = notaNFCe.JustificativaContingencia;
            novaMidNotaNfc.LxStatusHubfiscal = notaNFCe.LxStatusHubfiscal;
            novaMidNotaNfc.LxStatusNota = notaNFCe.LxStatusNota;
            novaMidNotaNfc.LxTipoAutorizacao = notaNFCe.LxTipoAutorizacao;
            novaMidNotaNfc.NfEmailTerceiro = notaNFCe.NfEmailTerceiro;
            novaMidNotaNfc.NfEmissao = notaNFCe.NfEmissao;
            novaMidNotaNfc.NfNumero = notaNFCe.NfNumero;
            novaMidNotaNfc.NfNumeroFinal = notaNFCe.NfNumeroFinal;
            novaMidNotaNfc.NfSerie = notaNFCe.NfSerie;
            novaMidNotaNfc.ProtocoloAutorizacao = notaNFCe.ProtocoloAutorizacao;
            novaMidNotaNfc.ProtocoloCancelamento = notaNFCe.ProtocoloCancelamento;
            novaMidNotaNfc.ProtocoloDenegada = notaNFCe.ProtocoloDenegada;
            novaMidNotaNfc.ProtocoloInutilizacao = notaNFCe.ProtocoloInutilizacao;
            novaMidNotaNfc.Qrcode = notaNFCe.Qrcode;
            novaMidNotaNfc.XmlDistribuicao = notaNFCe.XmlDistribuicao;
            novaMidNotaNfc.XmlRecebido = notaNFCe.XmlRecebido;
            return novaMidNotaNfc;
        }

        /// <summary>
        /// IdNotaCcFk is copied directly from the source log, unlike emails, which resolve it
        /// through the copied MidNotaCc list.
        /// </summary>
        private MidNotaNfeLog PreencheNovaMidNotaNfeLog(MidNotaNfeLog notaNFeLog, MidNota midNota)
        {
            var novaMidNotaNfeLog = new MidNotaNfeLog();

            novaMidNotaNfeLog.OnAfterAdd();
            novaMidNotaNfeLog.CodStatus = notaNFeLog.CodStatus;
            novaMidNotaNfeLog.CodStatusNota = notaNFeLog.CodStatusNota;
            novaMidNotaNfeLog.DataEnvioEmail = notaNFeLog.DataEnvioEmail;
            novaMidNotaNfeLog.DataEnvioMov = notaNFeLog.DataEnvioMov;
            novaMidNotaNfeLog.DataLote = notaNFeLog.DataLote;
            novaMidNotaNfeLog.DataRetornoEmail = notaNFeLog.DataRetornoEmail;
            novaMidNotaNfeLog.DataRetornoMov = notaNFeLog.DataRetornoMov;
            novaMidNotaNfeLog.DescrStatus = notaNFeLog.DescrStatus;
            novaMidNotaNfeLog.DescrStatusNota = notaNFeLog.DescrStatusNota;
            novaMidNotaNfeLog.Email = notaNFeLog.Email;
            novaMidNotaNfeLog.IdNotaCcFk = notaNFeLog.IdNotaCcFk;
            novaMidNotaNfeLog.IdNotaFk = midNota.IdNota;
            novaMidNotaNfeLog.IdServicoDetalheFk = notaNFeLog.IdServicoDetalheFk;
            novaMidNotaNfeLog.NrRecibo = notaNFeLog.NrRecibo;
            novaMidNotaNfeLog.Obs = notaNFeLog.Obs;
            novaMidNotaNfeLog.QtdeEnvio = notaNFeLog.QtdeEnvio;
            novaMidNotaNfeLog.XmlLote = notaNFeLog.XmlLote;
            novaMidNotaNfeLog.XmlRetorno = notaNFeLog.XmlRetorno;
            return novaMidNotaNfeLog;
        }

        private MidNotaNfeEvento PreencheNovaMidNotaNfeEvento(MidNotaNfeEvento notaNFeEvento, MidNota nota)
        {
            var novaMidNotaNfeEvento = new MidNotaNfeEvento();
            novaMidNotaNfeEvento.OnAfterAdd();
            novaMidNotaNfeEvento.IdNota = nota.IdNota;
            novaMidNotaNfeEvento.IdServicoDetalhe = notaNFeEvento.IdServicoDetalhe;
            novaMidNotaNfeEvento.ProtocoloEvento = notaNFeEvento.ProtocoloEvento;
            novaMidNotaNfeEvento.XmlEventoDistribuicao = notaNFeEvento.XmlEventoDistribuicao;
            return novaMidNotaNfeEvento;
        }

        /// <summary>
        /// IndicaMigracao is copied from the source rather than set here, so the new record keeps
        /// the source value.
        /// </summary>
        private MidNotaNfe PreencheNovaMidNotaNfe(MidNotaNfe notaNFe, MidNota nota)
        {
            //cria uma novaMidNotaNfe, atribui todos em atributos da nota escolhida.
            var novaMidNotaNfe = new MidNotaNfe();
            novaMidNotaNfe.OnAfterAdd();
            novaMidNotaNfe.IdNota = nota.IdNota;
            novaMidNotaNfe.ArquivoRecebido = notaNFe.ArquivoRecebido;
            novaMidNotaNfe.ChaveAcessoMid = notaNFe.ChaveAcessoMid;
            novaMidNotaNfe.ChaveAcessoRecebida = notaNFe.ChaveAcessoRecebida;
            novaMidNotaNfe.CodStatus = notaNFe.CodStatus;
            novaMidNotaNfe.DataHoraAutorizacao = notaNFe.DataHoraAutorizacao;
            novaMidNotaNfe.DataHoraCancelamento = notaNFe.DataHoraCancelamento;
            novaMidNotaNfe.DataHoraContingencia = notaNFe.DataHoraContingencia;
            novaMidNotaNfe.DataHoraDenegada = notaNFe.DataHoraDenegada;
            novaMidNotaNfe.DataHoraInutilizacao = notaNFe.DataHoraInutilizacao;
            novaMidNotaNfe.DataHoraRecepcao = notaNFe.DataHoraRecepcao;
            novaMidNotaNfe.DataHoraRetorno = notaNFe.DataHoraRetorno;
            novaMidNotaNfe.DescrStatus = notaNFe.DescrStatus;
            novaMidNotaNfe.IdCadastroEmissorFk = notaNFe.IdCadastroEmissorFk;
            novaMidNotaNfe.IdGpeconFk = notaNFe.IdGpeconFk;
            novaMidNotaNfe.IndicaCancelada = notaNFe.IndicaCancelada;
            novaMidNotaNfe.IndicaMigracao = notaNFe.IndicaMigracao;
            novaMidNotaNfe.JustificativaContingencia = notaNFe.JustificativaContingencia;
            novaMidNotaNfe.LxStatusHubfiscal = notaNFe.LxStatusHubfiscal;
            novaMidNotaNfe.LxStatusNota = notaNFe.LxStatusNota;
            novaMidNotaNfe.LxTipoAutorizacao = notaNFe.LxTipoAutorizacao;
            novaMidNotaNfe.NfEmailTerceiro = notaNFe.NfEmailTerceiro;
            novaMidNotaNfe.NfEmissao = notaNFe.NfEmissao;
            novaMidNotaNfe.NfNumero = notaNFe.NfNumero;
            novaMidNotaNfe.NfNumeroFinal = notaNFe.NfNumeroFinal;
            novaMidNotaNfe.NfSerie = notaNFe.NfSerie;
            novaMidNotaNfe.ProtocoloAutorizacao = notaNFe.ProtocoloAutorizacao;
            novaMidNotaNfe.ProtocoloCancelamento = notaNFe.ProtocoloCancelamento;
            novaMidNotaNfe.ProtocoloContingencia = notaNFe.ProtocoloContingencia;
            novaMidNotaNfe.ProtocoloDenegada = notaNFe.ProtocoloDenegada;
            novaMidNotaNfe.ProtocoloInutilizacao = notaNFe.ProtocoloInutilizacao;
            novaMidNotaNfe.XmlDistribuicao = notaNFe.XmlDistribuicao;
            novaMidNotaNfe.XmlRecebido = notaNFe.XmlRecebido;
            return novaMidNotaNfe;
        }

        /// <summary>
        /// Copies only header fields. IdNota is not copied, so the new note's id is the value it
        /// has after construction and OnAfterAdd, and every child builder links to that value.
        /// Child lists are attached afterwards by the Popula methods.
        /// </summary>
        private MidNota PreencheNovaMidNota(MidNota nota)
        {
            var novaMidNota = new MidNota();
            novaMidNota.OnAfterAdd();
            novaMidNota.CnpjEmissorNfeEntrada = nota.CnpjEmissorNfeEntrada;
            novaMidNota.IdCadastroEmissorFk = nota.IdCadastroEmissorFk;
            novaMidNota.IdGpeconFk = nota.IdGpeconFk;
            novaMidNota.IdProdutoFk = nota.IdProdutoFk;
            novaMidNota.LxModeloNf = nota.LxModeloNf;
            novaMidNota.NfEmailTerceiro = nota.NfEmailTerceiro;
            novaMidNota.NfNumero = nota.NfNumero;
            novaMidNota.NfNumeroFinal = nota.NfNumeroFinal;
            novaMidNota.NfSerie = nota.NfSerie;
            return novaMidNota;
        }
        #endregion
    }
}
