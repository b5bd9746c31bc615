/*
 * Keeps the emitter-product rows (MID_CADASTRO_PRODUTO, and the MidCadastroProduto entity over
 * them) current. It saves edits with a log entry and an ETL copy, moves rows into and out of
 * contingency service states, picks batches of emitters for destination and DF-e queries, and
 * filters notes by each emitter's storage window. Most writes go either through
 * MidCadastroProdutoDSDomainService, followed by MidLogRules logging, or through an
 * ExtendedMID6601 context with SaveChanges; three methods run raw SQL. The selection methods work
 * with the Emissor_Destinacao_Processando pair, which stamp DATA_DESTINACAO/BUSCOU_DESTINACAO or
 * DATA_DFE/BUSCOU_DFE on the emitter's MCADASTRO row, and those stamps decide what the next
 * selection returns. Most methods open and dispose their own contexts, so calls share no state
 * apart from the static service set by GetMidCadastroProduto.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6601.EDM;
using System.Xml.XPath;
using System.Xml.Schema;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.BO.Domains;
using System.Data.Objects;
using Beltaro.Tools;
using Beltaro.MID6601.BO.MidCadastroProdutoDS;
using Beltaro.MID6601.BO.MidCadastroCertificadoDS;
using Beltaro.MID6601.BO.MidProdutoDS;
using Beltaro.MID6601.BO.MidParamDS;


namespace Beltaro.MID6601.BO.Classes
{
    public class MidCadastroProdutoRules : IDisposable
    {

        /// <summary>
        /// Shared by every instance; only GetMidCadastroProduto assigns it, and each call from any
        /// instance replaces the previous service.
        /// </summary>
        private static MidCadastroProdutoDSDomainService serviceCadProd;
        public List<EstadoProduto> _listaEstadoProdutoCtg = new List<EstadoProduto>();
        public List<EstadoProduto> _listaEstadoProdutoOnline = new List<EstadoProduto>();

        #region Construtores
        /// <summary>
        /// Construtor public class.
        /// </summary>
        public MidCadastroProdutoRules()
        {

        }
        #endregion
        /// <summary>
        /// Saves the edited entity through the domain service as an Update, then makes an ETL copy
        /// and writes a log entry. The secure flag reaches the service's IsSecure before any change
        /// is queued. If the save throws, neither the ETL copy nor the log runs, and the exception
        /// propagates after the service is disposed.
        /// </summary>
        public void UpdateMidCadastroProduto(MidCadastroProduto midCadastroProduto, bool secure = true)
        {
            // Only the ETL call below uses this context.
            ExtendedMID6601 contextMID = new ExtendedMID6601();
            // The original passed to AddCustomChanges carries only IdCadastroProduto; its other
            // properties keep their defaults.
            MidCadastroProduto originalCadastroProduto = new MidCadastroProduto()
            {
                IdCadastroProduto = midCadastroProduto.IdCadastroProduto,
            };
            // This local has the same name as the static field; this method never touches the
            // static one.
            MidCadastroProdutoDSDomainService serviceCadProd = new MidCadastroProdutoDSDomainService();
            try
            {
                serviceCadProd.IsSecure = secure;
                // Queueing and committing happen on the same service instance, so
                // SaveCustomChanges commits exactly the change queued here.
                serviceCadProd.AddCustomChanges(midCadastroProduto, originalCadastroProduto, ChangeOperation.Update);
                serviceCadProd.SaveCustomChanges();
                // Chamando método de inserção dos dados no ETL            
                try
                {
                    // ETL failures are swallowed, so the committed update stands and the log below
                    // is still written even when the ETL copy is lost.
                    ETL.InsereDadosETL(midCadastroProduto, contextMID);
                }
                catch { }
                MidLogRules midLogRules = new MidLogRules();
                // The entry is keyed by entity name and the Update operation, and it carries the
                // saved entity's product, service status, emitter, auto-contingency flag, group
                // and environment.
                midLogRules.GerarLog("MidCadastroProduto", ChangeOperation.Update, midCadastroProduto.IdProduto, midCadastroProduto.LxSituacaoServico, midCadastroProduto.IdCadastro, null, midCadastroProduto.IndicaContingenciaAuto, midCadastroProduto.IdGpeconFk, null, null, null, null, null, null, null, midCadastroProduto.LxAmbiente);
            }
            finally
            {
                // Disposal goes through IDisposable in the finally block, so it happens whether or
                // not the save, ETL or logging threw.
                if (serviceCadProd != null)
                    ((IDisposable)serviceCadProd).Dispose();
            }

        }

        /// <summary>
        /// Wraps the single id in a list and delegates, so both overloads share one query and one
        /// save.
        /// </summary>
        public void Atualiza_Produto_Envio_Email(Guid idCadastroProduto, DateTime dtEnvio, string sErro_Envio_Email)
        {
            List<Guid> lstmidCadastroProduto = new List<Guid>();
            lstmidCadastroProduto.Add(idCadastroProduto);

            Atualiza_Produto_Envio_Email(lstmidCadastroProduto, dtEnvio, sErro_Envio_Email);
        }
        /// <summary>
        /// Stamps the e-mail send date and error text on every row whose ID_CADASTRO_PRODUTO is in
        /// the list. Ids with no row are ignored, a duplicated id still matches its row once, and
        /// an empty list or no match skips SaveChanges. All matched rows are committed by a single
        /// SaveChanges.
        /// </summary>
        public void Atualiza_Produto_Envio_Email(List<Guid> lstmidCadastroProduto, DateTime dtEnvio, string sErro_Envio_Email)
        {
            // atualiza a MID_CADASTRO_PRODUTO
            using (ExtendedMID6601 contextMid = new ExtendedMID6601())
            {
                // Contains on the local list becomes an IN filter in the store query, so the
                // filtering happens in the database.
                List<MID_CADASTRO_PRODUTO> _listMID_CADASTRO_PRODUTO = contextMid.MID_CADASTRO_PRODUTO.Where(cadProd => lstmidCadastroProduto.Contains(cadProd.ID_CADASTRO_PRODUTO)).ToList();
                if (_listMID_CADASTRO_PRODUTO.Any())
                {
                    _listMID_CADASTRO_PRODUTO.ForEach(o =>
                    {
                        o.DATA_ENVIO_EMAIL = dtEnvio;
                        o.ERRO_ENVIO_EMAIL = sErro_Envio_Email;
                    });

                    contextMid.SaveChanges();
                }
            }
        }
        /// <summary>
        /// Metodo que atualiza situacao de contigência para produto
        /// </summary>
        /// <param name="idProduto">id do produto</param>        
        public void AtualizaTerceirosEmContingencia(int idProduto, bool secure = true, bool emEPEC = false)
        {
            // Returns rows to NORMAL once their automatic contingency time has run out. A row
            // qualifies when it belongs to the product, is in the chosen contingency status and
            // has an entry time, and that entry time plus TempoContingencia minutes is not later
            // than now. Rows with a null entry time, such as those set by
            // AtualizaParaContingenciaAutomaticaPorUF, are never picked here.
            using (ExtendedMID6601 contextMID = new ExtendedMID6601())
            {
                MidCadastroProduto originalCadastroProduto = new MidCadastroProduto();
                // Parametrização de serviço 
                using (MidCadastroProdutoDSDomainService contextoMidCadastro = new MidCadastroProdutoDSDomainService())
                {
                    contextoMidCadastro.IsSecure = secure;
                    // Product 1 scans rows in CONTINGENCIA_DEPC and any other product scans rows
                    // in CONTINGENCIA_OFF_LINE; emEPEC overrides this to CONTINGENCIA_DEPC.
                    // Example: idProduto 2 scans OFF_LINE rows when emEPEC is false and DEPC rows
                    // when it is true.
                    Byte lxSituacaoServico = idProduto == 1
                        ? Convert.ToByte(dmvLxSituacaoServico.CONTINGENCIA_DEPC.Value)
                        : Convert.ToByte(dmvLxSituacaoServico.CONTINGENCIA_OFF_LINE.Value);

                    if (emEPEC)
                    {
                        lxSituacaoServico = Convert.ToByte(dmvLxSituacaoServico.CONTINGENCIA_DEPC.Value);
                    }

                    using (MidProdutoDSDomainService contextMidProduto = new MidProdutoDSDomainService())
                    {
                        // The product lookup always runs with IsSecure true, whatever the secure
                        // argument says.
                        contextMidProduto.IsSecure = true;

                        // This is TempoContingencia of the first matching product, in minutes;
                        // when there is no product row or the value is null, it becomes 5 below.
                        int? iTempoContingencia = contextMidProduto.GetMidProduto().Where(f => f.IdProduto == idProduto).Select(f => f.TempoContingencia).FirstOrDefault();
                        if (iTempoContingencia.IsNullOrEmpty())
                            iTempoContingencia = 5; // 5 minutos 


                        // This query runs with the caller's IsSecure setting. Only rows with a
                        // recorded entry time qualify, which is why the cast below never meets
                        // null.
                        List<MidCadastroProduto> det = contextoMidCadastro.GetMidCadastroProduto().Where(f => f.IdProduto == idProduto
                            && f.LxSituacaoServico == lxSituacaoServico
                            && f.DataEntradaContingenciaAuto != null
                        ).ToList();

                        foreach (MidCadastroProduto cascdtProd in det)
                        {
                            DateTime data = (DateTime)cascdtProd.DataEntradaContingenciaAuto;

                            // Example: a row that entered at 10:00 with TempoContingencia 5 is
                            // reset from 10:05 on; at 10:04 it is left for a later call.
                            if (data.AddMinutes(iTempoContingencia.Value) <= DateTime.Now)
                            {
                                originalCadastroProduto.IdCadastroProduto = cascdtProd.IdCadastroProduto;
                                cascdtProd.LxSituacaoServico = Convert.ToByte(dmvLxSituacaoServico.NORMAL.Value);
                                cascdtProd.DataEntradaContingenciaAuto = null;

                                // Each expired row is queued and committed on its own, so if a
                                // later row fails, the earlier rows are already back to NORMAL.
                                contextoMidCadastro.UpdateMidCadastroProduto(cascdtProd);
                                contextoMidCadastro.SaveCustomChanges();

                                MidLogRules midLogRules = new MidLogRules();
                                midLogRules.GerarLog("MidCadastroProduto", ChangeOperation.Update, originalCadastroProduto.IdProduto,
                                    originalCadastroProduto.LxSituacaoServico, originalCadastroProduto.IdCadastro,
                                    null, originalCadastroProduto.IndicaContingenciaAuto, originalCadastroProduto.IdGpeconFk,
                                    null, null, null, null, null, null, null,
                                    originalCadastroProduto.LxAmbiente);
                                // Chamando método de inserção dos dados no ETL            
                                try
                                {
                                    // ETL failures are ignored, so the loop goes on with the next
                                    // row.
                                    ETL.InsereDadosETL(originalCadastroProduto, contextMID);
                                }
                                catch { }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Retira de contingência todos os produtos do emissor que entraram nela automaticamente
        /// </summary>
        /// <param name="IdCadastro"></param>
        /// <param name="secure"></param>
        public static void RetiraTerceirosdeContingencia(int IdCadastro, bool secure = true)
        {
            // The list is filled inside the using block, so this service is disposed before the
            // per-product work, which opens its own services.
            List<int> lstIdProduto;
            using (MidCadastroProdutoDSDomainService contextoMidCadastro = new MidCadastroProdutoDSDomainService())
            {
                contextoMidCadastro.IsSecure = secure;
                // Takes the distinct product ids of this emitter that have an automatic entry
                // time; a product in contingency without one is not visited.
                lstIdProduto = contextoMidCadastro.GetMidCadastroProduto().Where(f => f.IdCadastro == IdCadastro && f.DataEntradaContingenciaAuto != null)
                                                  .Select(f => f.IdProduto).Distinct().ToList();
            }

            // One rules instance serves every product; the instance overload keeps no state
            // between calls.
            MidCadastroProdutoRules rules = new MidCadastroProdutoRules();
            foreach (int idProduto in lstIdProduto)
                rules.RetiraTerceirosdeContingencia(IdCadastro, idProduto, secure);
        }

        /// <summary>
        /// Retira o Produto de Contigência para o emissor específico
        /// </summary>
        /// <param name="IdCadastro"></param>
        /// <param name="IdProduto"></param>
        /// <param name="secure"></param>
        public void RetiraTerceirosdeContingencia(int IdCadastro, int IdProduto, bool secure = true)
        {
            // Retira os emissores em contingência dependendo da PJ e do IdProduto, onde retorna o status para normal;
            MidCadastroProduto originalCadastroProduto = new MidCadastroProduto();
            // Parametrização de serviço 
            using (MidCadastroProdutoDSDomainService contextoMidCadastro = new MidCadastroProdutoDSDomainService())
            {
                contextoMidCadastro.IsSecure = secure;
                // NORMAL as a byte, used to skip rows that are already normal.
                Byte lxSituacaoServico = Convert.ToByte(dmvLxSituacaoServico.NORMAL.Value);

                using (MidProdutoDSDomainService contextMidProduto = new MidProdutoDSDomainService())
                {
                    // Only rows of this emitter and product that are not NORMAL and have an entry
                    // time are reset. Unlike AtualizaTerceirosEmContingencia, there is no
                    // elapsed-time check here and no ETL copy.
                    List<MidCadastroProduto> det = contextoMidCadastro.GetMidCadastroProduto().Where(f => f.IdCadastro == IdCadastro && f.IdProduto == IdProduto
                                                   && f.LxSituacaoServico != lxSituacaoServico) // Chama somente quando as situações forem diferentes de normal.
                                                   .Where(f => f.DataEntradaContingenciaAuto != null) // Quando a data de entrada for diferente de null.
                                                   .ToList();

                    foreach (MidCadastroProduto cascdtProd in det)
                    {
                        originalCadastroProduto.IdCadastroProduto = cascdtProd.IdCadastroProduto;
                        cascdtProd.LxSituacaoServico = Convert.ToByte(dmvLxSituacaoServico.NORMAL.Value);
                        cascdtProd.DataEntradaContingenciaAuto = null;

                        // Each row is committed separately, so rows before a failing one stay
                        // reset.
                        contextoMidCadastro.UpdateMidCadastroProduto(cascdtProd);
                        contextoMidCadastro.SaveCustomChanges();

                        MidLogRules midLogRules = new MidLogRules();
                        // The log label names the product: id 1 gives
                        // "RetiraTerceirosdeContingencia NFe" and any other id gives
                        // "RetiraTerceirosdeContingencia NFC-e".
                        midLogRules.GerarLog(String.Concat("RetiraTerceirosdeContingencia ", IdProduto == 1 ? "NFe" : "NFC-e"), ChangeOperation.Update, originalCadastroProduto.IdProduto,
                                   originalCadastroProduto.LxSituacaoServico, originalCadastroProduto.IdCadastro,
                                   null, originalCadastroProduto.IndicaContingenciaAuto, originalCadastroProduto.IdGpeconFk,
                                   null, null, null, null, null, null, null,
                                   originalCadastroProduto.LxAmbiente);

                    }
                }
            }
        }

        /// <summary>
        /// 'Seleciona todos os produtos para o serviço.
        /// </summary>
        /// <returns>Include de produto.</returns>
        public IQueryable<MidCadastroProduto> GetMidCadastroProduto(bool secure = true)
        {
            // The returned query is not yet evaluated, so its service is kept in the static field
            // instead of being disposed. Every call, from any instance, replaces that field.
            serviceCadProd = new MidCadastroProdutoDSDomainService();
            serviceCadProd.IsSecure = secure;

            return serviceCadProd.GetMidCadastroProduto();
        }

        /// <summary>
        /// Carries the RIA Services Update attribute. The body only validates the entity and hands
        /// it to MidClientProdutoRules; it writes nothing itself.
        /// </summary>
        [Update]
        public void fvCadastroProduto(MidCadastroProduto pCadastroProduto, ChangeOperation pchangeOperation)
        {
            // Only the date parts are compared, so a start and end on the same day pass whatever
            // their times, while a start one day after the end fails. This check throws a plain
            // Exception, unlike the DomainException checks below.
            if (pCadastroProduto.DataInicioUtlizacao.Date > pCadastroProduto.DataFinalUtilizacao.Date)
                throw new Exception("A Data de final de utilização não pode ser menor que a data de início, favor verificar.");

            // Both status codes are checked in their string form against their domain value lists,
            // so a code missing from a list is rejected.
            if (!dmvLxAmbiente.GetValues().Validate(pCadastroProduto.LxAmbiente.ToString()))
                throw new DomainException("Status do Ambiente não informado ou inválido.");
            if (!dmvLxSituacaoServico.GetValues().Validate(pCadastroProduto.LxSituacaoServico.ToString()))
                throw new DomainException("Status da Situação de Serviço não informado ou inválido.");

            // Reached only after every check has passed, so an invalid entity never reaches the
            // client-product update.
            using (MidClientProdutoRules midClientProdutoRules = new MidClientProdutoRules())
                //Rotina responsável por atualizar a situação do Produto de todos os emissores associado ao identificador do serviço.
                midClientProdutoRules.AtualizaSituacaoServicoProdutosClientsDoEmissor(pCadastroProduto);
        }


        #region Contingência, Alteração do Status do Terceiro para Autorizador por DFE





        /// <summary>
        /// Moves every NORMAL row of the UF and product that has INDICA_CONTINGENCIA_AUTO set into
        /// contingency. Product 1 (NFe) always goes to CONTINGENCIA_DEPC. Other products go to
        /// CONTINGENCIA_OFF_LINE, unless the UF's ESTADO_PERMITE_CONTINGENCIA parameter exists with
        /// ValorDefault exactly "false", compared case-sensitively, which sends them to
        /// CONTINGENCIA_DEPC as well.
        /// </summary>
        public void AtualizaParaContingenciaAutomaticaPorUF(string uf, int tipoProduto)
        {
            // parametro ESTADO_PERMITE_CONTINGENCIA
            Int16 iLX_Situacao_Servico = Convert.ToInt16(dmvLxSituacaoServico.CONTINGENCIA_OFF_LINE.Value);
            // se é NFe a situação será sempre CONTINGENCIA_DEPC
            if (tipoProduto == 1)
                iLX_Situacao_Servico = Convert.ToInt16(dmvLxSituacaoServico.CONTINGENCIA_DEPC.Value);
            else
            {
                // nesse caso consulta o parametro ESTADO_PERMITE_CONTINGENCIA
                // parametro se existir como false sua execução deve ser CONTINGEMCIA_DEPC
                MidParamRules pBll = new MidParamRules();
                // Only the first parameter row returned is consulted; when there is no row, the
                // status stays CONTINGENCIA_OFF_LINE.
                MidParam pMidParam = pBll.Parametro_Especifico(
                             Convert.ToInt32(dmvLxParametros.ESTADO_PERMITE_CONTINGENCIA.Value)
                              , uf
                              , 0).FirstOrDefault();

                if (pMidParam != null && pMidParam.ValorDefault == "false")
                    iLX_Situacao_Servico = Convert.ToInt16(dmvLxSituacaoServico.CONTINGENCIA_DEPC.Value);

            }

            using (ExtendedMID6601 contextMID = new ExtendedMID6601())
            {
                short situacaoServico = Convert.ToInt16(dmvLxSituacaoServico.NORMAL.Value);

                // Rows already in contingency, or with automatic contingency switched off, are
                // left alone.
                List<MID_CADASTRO_PRODUTO> _listResult = contextMID.MID_CADASTRO_PRODUTO.Where(cadProd => cadProd.MCADASTRO.UF.Equals(uf)
                        && cadProd.INDICA_CONTINGENCIA_AUTO == true
                        && cadProd.LX_SITUACAO_SERVICO == situacaoServico
                        && cadProd.ID_PRODUTO_FK == tipoProduto).ToList();

                if (_listResult.Any())
                {
                    _listResult.ForEach(o =>
                    {
                        o.LX_SITUACAO_SERVICO = (Int32)iLX_Situacao_Servico;
                        // Clearing the entry time means neither AtualizaTerceirosEmContingencia
                        // nor either RetiraTerceirosdeContingencia overload will return these rows
                        // to NORMAL, since both require that time; AtualizaParaOnlinePorUF does.
                        o.DATA_ENTRADA_CONTINGENCIA_AUTO = null;

                    });

                    // One SaveChanges commits every matched row of the UF together; with no match,
                    // nothing is saved.
                    contextMID.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Returns every non-NORMAL row of the UF and product to NORMAL, whatever its
        /// INDICA_CONTINGENCIA_AUTO flag and however it entered contingency.
        /// DATA_ENTRADA_CONTINGENCIA_AUTO is not changed here.
        /// </summary>
        public void AtualizaParaOnlinePorUF(string uf, int tipoProduto)
        {
            // atualiza a MID_CADASTRO_PRODUTO
            using (ExtendedMID6601 contextMID = new ExtendedMID6601())
            {
                short situacaoServico = Convert.ToInt16(dmvLxSituacaoServico.NORMAL.Value);
                List<MID_CADASTRO_PRODUTO> _listResult = contextMID.MID_CADASTRO_PRODUTO.Where(cadProd => cadProd.MCADASTRO.UF.Equals(uf)
                        && cadProd.ID_PRODUTO_FK == tipoProduto
                        && cadProd.LX_SITUACAO_SERVICO != situacaoServico).ToList();

                if (_listResult.Any())
                {
                    _listResult.ForEach(o =>
                    {
                        o.LX_SITUACAO_SERVICO = Convert.ToInt16(dmvLxSituacaoServico.NORMAL.Value);
                    });

                    // All rows are committed together; with no match, SaveChanges is skipped.
                    contextMID.SaveChanges();
                }
            }
        }

        /// <summary>
        //      Caso sejam definidos como nova consulta os emissores para consulta de novas NFes serão definida a condição de todos os 
        //      emissores que tiverem certificados validos, inclusive com data de validade da última consulta menor que a atual
        /// </summary>
        /// <param name="idProduto"></param>
        public void Seleciona_Emissores_Nova_Consulta(int idProduto)
        {
            // Today at midnight, so DATA_DESTINACAO must fall on an earlier day: a stamp from
            // yesterday at 23:59 qualifies, one from today at 00:01 does not.
            DateTime dtHoje = DateTime.Today;
            using (ExtendedMID6601 contextMID = new ExtendedMID6601())
            {
                // Picks emitters that already finished a destination query (BUSCOU_DESTINACAO
                // true) on an earlier day, with the product and emitter active and today inside
                // the usage window.
                List<int> lIdCadastro = contextMID.MID_CADASTRO_PRODUTO.Where(CadProd => CadProd.ID_PRODUTO_FK == idProduto
                                                 && CadProd.INATIVO == false
                                                 && CadProd.MCADASTRO.INATIVO == false
                                                 && CadProd.DATA_INICIO_UTLIZACAO <= dtHoje
                                                 && CadProd.DATA_FINAL_UTILIZACAO >= dtHoje
                                                 && (CadProd.MCADASTRO.BUSCOU_DESTINACAO.HasValue && CadProd.MCADASTRO.BUSCOU_DESTINACAO.Value)
                                                 && CadProd.MCADASTRO.DATA_DESTINACAO.HasValue
                                                 && CadProd.MCADASTRO.DATA_DESTINACAO.Value < dtHoje
                                                ).Select(f => f.ID_CADASTRO_FK).ToList();

                // When no emitter is found, nothing is written.
                if (!lIdCadastro.IsNullOrEmpty() && lIdCadastro.Count() > 0)
                {
                    // Each emitter is reset in its own context, with BUSCOU_DESTINACAO false and
                    // DATA_DESTINACAO now. Seleciona_Emissor_ConsultaDestinacao wants
                    // DATA_DESTINACAO older than two hours, so an emitter reset at 00:30 becomes
                    // selectable from 02:30.
                    foreach (int oEmissor in lIdCadastro)
                    {
                        //Seta o Emissor Processando com data de processamento atual, 
                        //bBuscou_Destinacao false. Dessa forma, o desktop considerará o parceiro como candidato a consultar nova NFe e atualizará a data de processamento o nBuscou_Destinacao.
                        Emissor_Destinacao_Processando(idProduto, oEmissor, false);
                    }
                }
            }
        }

        /// <summary>
        /// The DF-e counterpart: picks active emitters inside their usage window whose DATA_DFE is
        /// missing or from an earlier day, and clears their BUSCOU_DFE flag.
        /// </summary>
        public void Seleciona_Emissores_Nova_Consulta_DFE(int idProduto)
        {
            DateTime dtHoje = DateTime.Today;
            using (ExtendedMID6601 contextMID = new ExtendedMID6601())
            {
                var lIdCadastro = contextMID.MID_CADASTRO_PRODUTO.Where(CadProd => CadProd.ID_PRODUTO_FK == idProduto
                                                 && CadProd.INATIVO == false
                                                 && CadProd.MCADASTRO.INATIVO == false
                                                 && CadProd.DATA_INICIO_UTLIZACAO <= dtHoje
                                                 && CadProd.DATA_FINAL_UTILIZACAO >= dtHoje
                                                 && ((CadProd.MCADASTRO.DATA_DFE.HasValue == false) || CadProd.MCADASTRO.DATA_DFE.Value < dtHoje)
                                                ).Select(f => new { ID_CADASTRO = f.ID_CADASTRO_FK, DATA_DFE = f.MCADASTRO.DATA_DFE }).ToList();

                if (!lIdCadastro.IsNullOrEmpty() && lIdCadastro.Count() > 0)
                {
                    foreach (var oEmissor in lIdCadastro)
                    {
                        // An emitter without DATA_DFE gets now minus one day. An emitter with a
                        // date passes DateTime.MinValue, which Emissor_Destinacao_Processando_DFE,
                        // with bApaga_Data false, treats as "keep the stored date". Only null
                        // dates are filled, with a value already older than two hours, so those
                        // emitters stay selectable by Seleciona_Emissor_ConsultaDFE.
                        Emissor_Destinacao_Processando_DFE(idProduto, oEmissor.ID_CADASTRO, false,
                                                        oEmissor.DATA_DFE.IsNullOrEmpty()
                                                        ? DateTime.Now.AddDays(-1)
                                                        : DateTime.MinValue);
                    }
                }
            }
        }

        /// <summary>
        ///     Seleciona os emissores para a consulta de destinação. Os emissores sem certificado válido
        ///     são marcados como já processados e a seleção é refeita.
        /// </summary>
        /// <param name="idProduto">Id do TIpo do Produto (NFe ou NFC-e)</param>
        /// <param name="iQtde_Registros">Quantidade de Registros a serem buscados</param>
        public List<int> Seleciona_Emissor_ConsultaDestinacao(int idProduto, int iQtde_Registros)
        {
            // Today at midnight bounds the usage window; the two-hour cut-off keeps emitters
            // stamped in the last two hours out of the batch.
            DateTime dtHoje = DateTime.Today;
            DateTime dtUltimoProcessamento = DateTime.Now.AddHours(-2);

            // Repeats the selection until a batch has no emitter without a qualifying certificate.
            // Each pass that finds such an emitter marks it BUSCOU_DESTINACAO true, which the
            // query then excludes, so the candidates shrink each time until the batch is all valid
            // or empty. Example: the batch A, B, C where B lacks a certificate; B is marked, the
            // next pass returns A, C, D, all valid, and those are returned.
            while (true)
            {
                // Becomes true once any emitter in the batch lacks a qualifying certificate; true
                // forces another pass.
                bool bContemCertificadoValido = false;

                List<int> lIdCadastro;
                using (ExtendedMID6601 contextMID = new ExtendedMID6601())
                {
                    // Takes at most iQtde_Registros emitters, oldest DATA_DESTINACAO first. They
                    // must not be marked as done and must not have been stamped within the last
                    // two hours.
                    lIdCadastro = contextMID.MID_CADASTRO_PRODUTO.Where(CadProd =>
                                                     CadProd.ID_PRODUTO_FK == idProduto &&
                                                     CadProd.INATIVO == false &&
                                                     CadProd.MCADASTRO.INATIVO == false &&
                                                     CadProd.DATA_INICIO_UTLIZACAO <= dtHoje &&
                                                     CadProd.DATA_FINAL_UTILIZACAO >= dtHoje &&
                                                     (!CadProd.MCADASTRO.BUSCOU_DESTINACAO.HasValue ||
                                                      !CadProd.MCADASTRO.BUSCOU_DESTINACAO.Value) &&
                                                     (!CadProd.MCADASTRO.DATA_DESTINACAO.HasValue ||
                                                      CadProd.MCADASTRO.DATA_DESTINACAO < dtUltimoProcessamento)
                                                    ).OrderBy(f => f.MCADASTRO.DATA_DESTINACAO).Take(iQtde_Registros).Select(
                                                        f => f.ID_CADASTRO_FK).ToList();

                    if (!lIdCadastro.IsNullOrEmpty() && lIdCadastro.Count() > 0)
                    {
                        // A certificate qualifies only if it is not inactive and is still valid
                        // two hours from now; the one with the latest expiry is taken.
                        var dtTermino = DateTime.Now.AddHours(2);

                        foreach (int oEmissor in lIdCadastro)
                        {
                            using (MidCadastroCertificadoRules midCadastroCertificadoRules = new MidCadastroCertificadoRules())
                            {
                                var certificado = midCadastroCertificadoRules.GetMidCadastroCertificado(true)
                                    .Where(
                                        f =>
                                        f.IdCadastro == oEmissor && f.DataValidadeTermino > dtTermino &&
                                        f.Inativo == false).OrderByDescending(f => f.DataValidadeTermino).Select(f => f.IdCadastroCertificado).FirstOrDefault();

                                // Once true, the flag stays true for the rest of the batch.
                                if (!bContemCertificadoValido)
                                    bContemCertificadoValido = certificado.IsNullOrEmpty();

                                // Marked done with the current time, so the emitter drops out of
                                // this and later selections until
                                // Seleciona_Emissores_Nova_Consulta resets it on a later day.
                                if (certificado.IsNullOrEmpty())
                                {
                                    //Seta o Emissor Processando com data de processamento atual, 
                                    //bBuscou_Destinacao true. Dessa forma, o desktop não considerará o parceiro como candidato a consultar nova NFe e atualizará a data de processamento o nBuscou_Destinacao.
                                    Emissor_Destinacao_Processando(idProduto, oEmissor, true);
                                }
                            }
                        }
                    }

                    // The flag is false only when every emitter in the batch had a certificate, or
                    // the batch was empty, in which case an empty list is returned. The returned
                    // emitters are stamped now with BUSCOU_DESTINACAO false, which keeps them out
                    // of selection for the next two hours.
                    if (!bContemCertificadoValido)
                    {
                        //Seta o Emissor Processando com data de processamento atual, 
                        //bBuscou_Destinacao false. Dessa forma, o desktop considerará o parceiro como candidato a consultar nova NFe e atualizará a data de processamento o nBuscou_Destinacao.
                        foreach (int oEmissor in lIdCadastro)
                        {
                            Emissor_Destinacao_Processando(idProduto, oEmissor, false);
                        }

                        return lIdCadastro;
                    }
                }
            }
        }

        /// <summary>
        /// The DF-e version of the batch loop. It returns the CnpjCpf of each selected emitter's
        /// chosen certificate instead of emitter ids, and it stamps DATA_DFE and BUSCOU_DFE instead
        /// of the destination fields.
        /// </summary>
        public IEnumerable<string> Seleciona_Emissor_ConsultaDFE(int idProduto, int iQtde_Registros)
        {
            DateTime dtHoje = DateTime.Today;
            DateTime dtUltimoProcessamento = DateTime.Now.AddHours(-2);

            while (true)
            {
                // Rebuilt on every pass, so only the final, all-valid batch contributes values.
                List<string> lEmissorRetorna = new List<string>();
                bool bContemCertificadoValido = false;

                List<int> lIdCadastro;
                using (ExtendedMID6601 contextMID = new ExtendedMID6601())
                {
                    // Ordered by oldest DATA_DFE. Unlike the destination query, no BUSCOU flag is
                    // filtered; only the two-hour cut-off applies.
                    lIdCadastro = contextMID.MID_CADASTRO_PRODUTO.Where(CadProd =>
                                                     CadProd.ID_PRODUTO_FK == idProduto &&
                                                     CadProd.INATIVO == false &&
                                                     CadProd.MCADASTRO.INATIVO == false &&
                                                     CadProd.DATA_INICIO_UTLIZACAO <= dtHoje &&
                                                     CadProd.DATA_FINAL_UTILIZACAO >= dtHoje &&
                                                     (!CadProd.MCADASTRO.DATA_DFE.HasValue ||
                                                      CadProd.MCADASTRO.DATA_DFE < dtUltimoProcessamento)
                                                    ).OrderBy(f => f.MCADASTRO.DATA_DFE).Take(iQtde_Registros).Select(
                                                        f => f.ID_CADASTRO_FK).ToList();

                    if (!lIdCadastro.IsNullOrEmpty() && lIdCadastro.Count() > 0)
                    {
                        var dtTermino = DateTime.Now.AddHours(2);

                        foreach (int oEmissor in lIdCadastro)
                        {
                            using (MidCadastroCertificadoRules midCadastroCertificadoRules = new MidCadastroCertificadoRules())
                            {
                                var certificado = midCadastroCertificadoRules.GetMidCadastroCertificado(true)
                                    .Where(
                                        f =>
                                        f.IdCadastro == oEmissor && f.DataValidadeTermino > dtTermino &&
                                        f.Inativo == false).OrderByDescending(f => f.DataValidadeTermino).Select(f =>
                                                new { f.IdCadastroCertificado, cnpj = f.CnpjCpf }).FirstOrDefault();

                                if (!bContemCertificadoValido)
                                    bContemCertificadoValido = certificado.IsNullOrEmpty();

                                if (certificado.IsNullOrEmpty())
                                {
                                    // With bApaga_Data true, DATA_DFE becomes tomorrow at
                                    // midnight. That stays later than now minus two hours until
                                    // tomorrow at 02:00, so the emitter leaves the candidates and
                                    // the loop moves on.
                                    Emissor_Destinacao_Processando_DFE(idProduto, oEmissor, true, DateTime.Today.AddDays(1), true);
                                }
                                else
                                {
                                    // The certificate was found, so its CnpjCpf goes into the
                                    // return list.
                                    lEmissorRetorna.Add(certificado.cnpj);
                                }
                            }
                        }
                    }

                    if (!bContemCertificadoValido)
                    {
                        foreach (int oEmissor in lIdCadastro)
                        {
                            // For the final batch, DATA_DFE is set to now and BUSCOU_DFE to false,
                            // which keeps these emitters out of selections for the next two hours.
                            Emissor_Destinacao_Processando_DFE(idProduto, oEmissor, false, DateTime.Now, false);
                        }

                        // Empty when no emitter matched the query.
                        return lEmissorRetorna;
                    }
                }
            }
        }

        /// <summary>
        /// Writes to the MCADASTRO row reached through the first matching product row, so the stamp
        /// belongs to the emitter and is seen by every product's selection. bReprocessar clears
        /// both fields and ignores bBuscou_Destinacao. That makes the emitter selectable at once by
        /// Seleciona_Emissor_ConsultaDestinacao, whose filter lets a null date and a null flag
        /// through.
        /// </summary>
        public void Emissor_Destinacao_Processando(int idProduto, int idCadastro, bool bBuscou_Destinacao, bool bReprocessar = false)
        {
            DateTime dtProcessamento = DateTime.Now;

            using (ExtendedMID6601 contextMID = new ExtendedMID6601())
            {
                MID_CADASTRO_PRODUTO oEmissor = contextMID.MID_CADASTRO_PRODUTO.
                                            Where(CadProd => CadProd.ID_PRODUTO_FK == idProduto &&
                                                idCadastro == CadProd.ID_CADASTRO_FK
                                            ).FirstOrDefault();

                // When there is no row for this product and emitter, nothing is written.
                if (!oEmissor.IsNullOrEmpty())
                {
                    if (bReprocessar)
                    {
                        oEmissor.MCADASTRO.DATA_DESTINACAO = null;
                        oEmissor.MCADASTRO.BUSCOU_DESTINACAO = null;
                    }
                    else
                    {
                        oEmissor.MCADASTRO.DATA_DESTINACAO = dtProcessamento;
                        oEmissor.MCADASTRO.BUSCOU_DESTINACAO = bBuscou_Destinacao;
                    }
                    contextMID.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Returns the storage window for the emitter and product, or null. When an active product
        /// row exists, the window is its usage period, but only if the database clock falls inside
        /// it. Otherwise the window is the last N days up to that clock, with N taken from
        /// PERIODO_PADRAO_CONTRATO_GUARDA_XML; a missing, non-numeric, zero or negative N gives
        /// null. Example: N 30 and clock T give (T minus 30 days, T).
        /// </summary>
        public Tuple<DateTime, DateTime> BuscaPeriodoDentroDoContratoDeGuarda(int idProduto, int idCadastro, TcsParametrosRules tcsParametrosRules)
        {
            Tuple<DateTime, DateTime> periodoGuarda = null;

            int periodoRestricaoGuardaXML = 0;

            using (ExtendedMID6601 db = new ExtendedMID6601())
            {
                var d = db.MID_CADASTRO_PRODUTO
                    .Where(o => o.ID_PRODUTO_FK == idProduto && o.ID_CADASTRO_FK == idCadastro && o.INATIVO == false)
                    .Select(o => new { DATA_INICIO_UTLIZACAO = o.DATA_INICIO_UTLIZACAO, DATA_FINAL_UTILIZACAO = o.DATA_FINAL_UTILIZACAO }).FirstOrDefault();

                using (Util util = new Util())
                {
                    // The database time, not the server clock, decides which window applies.
                    DateTime? dataconsulta = util.GetDateTimeBD();
                    if (!dataconsulta.HasValue)
                        dataconsulta = DateTime.MinValue;


                    if (d != null)
                    {
                        // Both ends are inclusive. A row whose period has ended or not yet started
                        // yields null, not the default window.
                        if (dataconsulta.Value >= d.DATA_INICIO_UTLIZACAO && dataconsulta.Value <= d.DATA_FINAL_UTILIZACAO)
                        {
                            periodoGuarda = new Tuple<DateTime, DateTime>(d.DATA_INICIO_UTLIZACAO, d.DATA_FINAL_UTILIZACAO);
                        }
                    }
                    else
                    {      // Conforme a Timestamp estava dando erro, mas o gpecon gera o cadastrod e teseproduto certo, foi inserido o esquema de default para garantir que não quebre.
                        var TCS_PARAMETROS_PERIODO_GUARDA_XML = tcsParametrosRules.Parametro("PERIODO_PADRAO_CONTRATO_GUARDA_XML", true);

                        // verifica se o parametro foi encontrado
                        if (TCS_PARAMETROS_PERIODO_GUARDA_XML != null)
                        {
                            // TryParse leaves 0 on failure, which the check below turns into a
                            // null result.
                            int.TryParse(TCS_PARAMETROS_PERIODO_GUARDA_XML.ValorParametro, out periodoRestricaoGuardaXML);
                        }

                        if (periodoRestricaoGuardaXML > 0)
                        {
                            DateTime diasParaTras = dataconsulta.Value.AddDays(-periodoRestricaoGuardaXML);

                            periodoGuarda = new Tuple<DateTime, DateTime>(diasParaTras, dataconsulta.Value);
                        }
                    }
                }
            }
            return periodoGuarda;
        }

        /// <summary>
        /// When CONSIDERAR_PERIODO_GUARDA_XML parses as true, keeps only notes received inside
        /// their emitter's storage window; otherwise the input is returned as given. Notes missing
        /// IdMidPfj or DataHoraRecepcao are kept, and notes of an emitter with no window are
        /// dropped.
        /// </summary>
        public IEnumerable<Beltaro.MID6601.BO.MidNotaDownloadXmlDS.Notas> FiltraNotasPorPeriodoDaGuarda(IEnumerable<Beltaro.MID6601.BO.MidNotaDownloadXmlDS.Notas> listNotas, int tipoProduto)
        {
            TcsParametrosRules tcsParametrosRules = new TcsParametrosRules();

            bool usarPeriodo = false;

            var TCS_PARAMETROS_PERIODO_GUARDA = tcsParametrosRules.Parametro("CONSIDERAR_PERIODO_GUARDA_XML", true);
            if (TCS_PARAMETROS_PERIODO_GUARDA != null)
            {
                // bool.TryParse accepts true or false in any letter case; anything else leaves
                // usarPeriodo false.
                bool.TryParse(TCS_PARAMETROS_PERIODO_GUARDA.ValorParametro, out usarPeriodo);
            }

            if (usarPeriodo)
            {
                if (listNotas.Any())
                {
                    Tuple<DateTime, DateTime> periodoGuardaXml;
                    List<Beltaro.MID6601.BO.MidNotaDownloadXmlDS.Notas> newList = new List<Beltaro.MID6601.BO.MidNotaDownloadXmlDS.Notas>();
                    Dictionary<int, Tuple<DateTime, DateTime>> periodosGuarda = new Dictionary<int, Tuple<DateTime, DateTime>>();

                    // Windows are looked up once per distinct emitter, not once per note.
                    var idsPFJNota = listNotas.Select(o => o.IdMidPfj).Distinct();

                    idsPFJNota.Foreach(idPfj =>
                    {
                        if (idPfj.HasValue)
                        {
                            // tipoProduto is passed on as the product id.
                            periodoGuardaXml = BuscaPeriodoDentroDoContratoDeGuarda(tipoProduto, idPfj.Value, tcsParametrosRules);

                            if (periodoGuardaXml != null)
                            {
                                // An emitter whose lookup returns null gets no entry, so
                                // ContainsKey below fails for its notes.
                                periodosGuarda.Add(idPfj.Value, periodoGuardaXml);
                            }
                        }
                    });
                    // filtra
                    listNotas.Foreach(o =>
                    {
                        if (o.IdMidPfj.HasValue
                            && o.DataHoraRecepcao.HasValue)
                        {
                            // Example: with the window (T minus 30 days, T), a note received
                            // exactly at T is kept and one received a second later is dropped.
                            if (periodosGuarda.ContainsKey(o.IdMidPfj.Value)
                                && o.DataHoraRecepcao.Value >= periodosGuarda[o.IdMidPfj.Value].Item1
                                && o.DataHoraRecepcao.Value <= periodosGuarda[o.IdMidPfj.Value].Item2)
                            {
                                newList.Add(o);
                            }
                        }
                        else
                        {
                            newList.Add(o);
                        }
                    });

                    // The result keeps the input order.
                    listNotas = newList;
                }

            }

            return listNotas;
        }

        /// <summary>
        /// BUSCOU_DFE is always set. DATA_DFE is written whenever bApaga_Data is true, even with
        /// DateTime.MinValue; otherwise it is written only when dtProcessamento is not
        /// DateTime.MinValue, which Seleciona_Emissores_Nova_Consulta_DFE uses to keep the stored
        /// date. Like the destination stamp, these fields live on MCADASTRO and are shared by all
        /// products of the emitter.
        /// </summary>
        public void Emissor_Destinacao_Processando_DFE(int idProduto, int idCadastro, bool bBuscou_DFE, DateTime dtProcessamento, bool bApaga_Data = false)
        {
            using (ExtendedMID6601 contextMID = new ExtendedMID6601())
            {
                MID_CADASTRO_PRODUTO oEmissor = contextMID.MID_CADASTRO_PRODUTO.Where(CadProd =>
                        CadProd.ID_PRODUTO_FK == idProduto && idCadastro == CadProd.ID_CADASTRO_FK).FirstOrDefault();

                if (!oEmissor.IsNullOrEmpty())
                {
                    if (bApaga_Data)
                    {
                        oEmissor.MCADASTRO.DATA_DFE = dtProcessamento;
                    }
                    else if (dtProcessamento != DateTime.MinValue)
                    {
                        oEmissor.MCADASTRO.DATA_DFE = dtProcessamento;
                    }
                    oEmissor.MCADASTRO.BUSCOU_DFE = bBuscou_DFE;
                    contextMID.SaveChanges();
                }
            }
        }

        /// <summary>
        /// The emitter products of product idProduto whose emitters belong to the economic group
        /// idGpecon, narrowed to the emitters of state idUf and to emitter idCadastro when these are
        /// not 0; total is their count. Written from MidContingenciaIdGpecon's callers, which show
        /// the count, list the products' states (ConsultaSituacaoProdutos) and change them
        /// (AlteraSituacaoProduto).
        /// </summary>
        public List<Guid> ConsultaSituacaoProdutoTotal(int? idGpecon, int idUf, int idProduto, int idCadastro, out int total)
        {
            // A null group maps to 0, so only emitters whose ID_GPECON_FK is 0 match, not emitters
            // of every group.
            int gpecon = idGpecon.HasValue ? idGpecon.Value : 0;
            using (ExtendedMID6601 em = new ExtendedMID6601())
            {
                var query = em.MID_CADASTRO_PRODUTO.Where(t => t.ID_PRODUTO_FK == idProduto && t.MCADASTRO.ID_GPECON_FK == gpecon);

                // For idUf and idCadastro, 0 means no filter on that field; the filters combine
                // with AND.
                if (idUf != 0)
                    query = query.Where(t => t.MCADASTRO.ID_UF_FK == idUf);

                if (idCadastro != 0)
                    query = query.Where(t => t.ID_CADASTRO_FK == idCadastro);

                List<Guid> ids = query.Select(t => t.ID_CADASTRO_PRODUTO).ToList();
                total = ids.Count;
                return ids;
            }
        }

        /// <summary>
        /// Counts the given rows per LX_SITUACAO_SERVICO and formats each group as the status label
        /// from dmvLxSituacaoServico, then " = " and the count. Example: two NORMAL rows and one
        /// CONTINGENCIA_DEPC row give two lines, one with count 2 and one with count 1. Ids with no
        /// row add nothing, and an empty list gives an empty result.
        /// </summary>
        public List<string> ConsultaSituacaoProdutos(List<Guid> idsProdutos)
        {
            List<string> listaRetorno = new List<string>();
            using (ExtendedMID6601 em = new ExtendedMID6601())
            {
                var query1 = em.MID_CADASTRO_PRODUTO.Where(t => idsProdutos.Contains(t.ID_CADASTRO_PRODUTO)).GroupBy(t => new { t.LX_SITUACAO_SERVICO })
                    .Select(gr => new { gr.Key.LX_SITUACAO_SERVICO, total = gr.Count() }).ToList();

                foreach (var result in query1)
                    listaRetorno.Add(dmvLxSituacaoServico.GetValues()[result.LX_SITUACAO_SERVICO.ToString()] + " = " + result.total);
            }
            return listaRetorno;
        }

        /// <summary>
        /// Sets LX_SITUACAO_SERVICO on each listed row, with one SaveChanges per row. A requested
        /// contingency status (CONTINGENCIA_OFF_LINE or CONTINGENCIA_DEPC) becomes
        /// CONTINGENCIA_OFF_LINE. It then becomes 3 when the row is product 1 or its emitter's UF
        /// has ESTADO_PERMITE_CONTINGENCIA set to "false".
        /// </summary>
        public void AlteraSituacaoProduto(List<Guid> listaIds, int situacaoServico)
        {
            int CONTINGENCIA_OFF_LINE = int.Parse(dmvLxSituacaoServico.CONTINGENCIA_OFF_LINE.Value);
            List<int> statusEmContingencia = new List<int>();
            statusEmContingencia.Add(int.Parse(dmvLxSituacaoServico.CONTINGENCIA_OFF_LINE.Value));
            statusEmContingencia.Add(int.Parse(dmvLxSituacaoServico.CONTINGENCIA_DEPC.Value));

            using (ExtendedMID6601 em = new ExtendedMID6601())
            {
                foreach (var item in listaIds)
                {
                    var cadastroProduto = em.MID_CADASTRO_PRODUTO.Where(x => x.ID_CADASTRO_PRODUTO.Equals(item)).FirstOrDefault();

                    //verifica se a Situação está em CONTINGENCIA_OFF, se estiver seta a situação de CONTINGENCIA_OFF
                    if (!cadastroProduto.IsNullOrEmpty())
                    {
                        if (statusEmContingencia.Contains(situacaoServico))
                        {
                            situacaoServico = CONTINGENCIA_OFF_LINE;

                            // The UF of the row's emitter feeds the per-state parameter lookup.
                            string sUF = em.MID_CADASTRO.Where(t => t.ID_CADASTRO == cadastroProduto.ID_CADASTRO_FK).Select(t => t.UF).FirstOrDefault();
                            bool bCanAutoContingency = true;
                            using (MidParamRules pBll = new MidParamRules())
                            {
                                MidParam pMidParam = pBll.Parametro_Especifico(
                                             Convert.ToInt32(dmvLxParametros.ESTADO_PERMITE_CONTINGENCIA.Value)
                                              , sUF
                                              , 0).FirstOrDefault();

                                if (pMidParam != null && pMidParam.ValorDefault == "false")
                                    bCanAutoContingency = false;
                            }

                            if (cadastroProduto.ID_PRODUTO_FK == 1 || !bCanAutoContingency)
                                situacaoServico = 3;
                        }

                        cadastroProduto.LX_SITUACAO_SERVICO = situacaoServico;
                        em.SaveChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the emitter has at least one product row for any id in the
        /// comma-separated sProduto. Each entry is parsed as an int and rejoined, so " 1, 2"
        /// becomes "1,2". A non-numeric or empty entry, including a null or empty sProduto, throws
        /// inside the try and yields false, as does any database error.
        /// </summary>
        public Boolean Verifica_Produto(string sProduto, int IdCadastroEmissor)
        {
            try
            {
                using (ExtendedMID6601 ctx = new ExtendedMID6601())
                {
                    string sIdsProduto = string.Join(",", (sProduto ?? string.Empty).Split(',').Select(p => int.Parse(p.Trim()).ToString()));
                    string sSQL = " SELECT DATA_INICIO_UTLIZACAO FROM LX_MID.MID_CADASTRO_PRODUTO WHERE ID_PRODUTO IN(" + sIdsProduto + ") AND ID_CADASTRO=" + IdCadastroEmissor.ToString();

                    // Only the row count matters; the selected column is mapped onto
                    // Midcadastroproduto and never read.
                    var listResult = ctx.ExecuteStoreQuery<Midcadastroproduto>(sSQL).ToList();

                    if (listResult != null && listResult.Count() > 0)
                        return true;
                }
            }
            catch { }
            return false;
        }
        /// <summary>
        /// True when a MID_PRODUTO row with this id exists and the id is positive. With no row,
        /// FirstOrDefault gives 0 and the result is false. AsNoTracking keeps the lookup out of
        /// change tracking.
        /// </summary>
        public bool ValidarIdProduto(int idProduto)
        {
            using (ExtendedMID6601 edm = new ExtendedMID6601())
                return edm.MID_PRODUTO.AsNoTracking().Where(x => x.ID_PRODUTO == idProduto).Select(x => x.ID_PRODUTO).FirstOrDefault() > 0;
        }

        /// <summary>
        /// Sets INATIVO to 1 on every active row of product 2 whose emitter's MID_PFJ row has ID_UF
        /// 12. It does this in one store command outside the entity model. Any error is swallowed,
        /// so callers cannot tell whether rows changed.
        /// </summary>
        public void Desabilita_NFCe_IntegradorFiscal()
        {
            using (ExtendedMID6601 context = new ExtendedMID6601())
            {
                try
                {
                    string sSql = "UPDATE LX_MID.MID_CADASTRO_PRODUTO SET INATIVO=1 WHERE ID_CADASTRO IN(SELECT ID_MID_PFJ FROM LX_MID.MID_PFJ WHERE ID_UF=12) AND INATIVO=0 AND ID_PRODUTO=2";
                    context.ExecuteStoreCommand(sSql);
                }
                catch { }
            }
        }
        /// <summary>
        /// Inserts one product row for the emitter through raw SQL: a new NEWID() key, status 1,
        /// the given environment, flags and TEMPO_GUARDA at 0, and a usage window from today to
        /// today plus 90 years. Nothing checks for an existing row, and any error is swallowed.
        /// </summary>
        public void Cria_Produto(int IdCadastro, int IdProduto, int iAmbiente)
        {
            using (ExtendedMID6601 context = new ExtendedMID6601())
            {
                // When the connection string contains "Oracle", the method returns without
                // inserting; NEWID() in the statement is a SQL Server function.
                if (context.Connection.ConnectionString.Contains("Oracle"))
                    return;

                try
                {
                    string sSql = "INSERT INTO LX_MID.MID_CADASTRO_PRODUTO (ID_CADASTRO_PRODUTO,ID_CADASTRO,ID_PRODUTO,INATIVO,LX_SITUACAO_SERVICO,LX_AMBIENTE,DATA_INICIO_UTLIZACAO,DATA_FINAL_UTILIZACAO,INDICA_CONTINGENCIA_AUTO,INDICA_AUTORIZA_SINCRONO,TEMPO_GUARDA) " +
                            "VALUES(NEWID(), " + IdCadastro.ToString() + "," + IdProduto.ToString() + ",0,1," + iAmbiente.ToString() + ",'" + DateTime.Today.ToString("yyyyMMdd") + "','" + DateTime.Today.AddYears(90).ToString("yyyyMMdd") + "',0,0,0)";
                    context.ExecuteStoreCommand(sSql);
                }
                catch { }
            }
        }

        /// <summary>
        /// Releases nothing, so using blocks around this class only end its scope; the static
        /// service set by GetMidCadastroProduto is left as it is.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion
    }
}
