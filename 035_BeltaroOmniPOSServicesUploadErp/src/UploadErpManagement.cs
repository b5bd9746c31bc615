/*
 * Moves records queued in a local ETL repository into an ERP database through an Entity Framework
 * context. ServiceStarted rewrites the PriviNiaEntities connection string from OmniConfiguration.
 * Each DoWork run then creates a new context, groups the queue rows, and sends each group to an
 * upload method chosen by its table name. The upload methods report failure through the shared
 * ConvertionResult, and the first error stops the run. GetTerminal also sets LjvEcf, which
 * UploadIdPafEcf reads after calling it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.IO;
using System.Linq;
using Beltaro.OmniPOS.Services.Base;
using Beltaro.OmniPOS.Services.Base.Model;
using PriviNiaEntities = Beltaro.OmniPOS.Services.Base.Model.PriviNiaEntities;

namespace Beltaro.OmniPOS.Services.UploadErp
{
    /// <summary>
    /// The controller for the UploadErp service.
    /// </summary>
    public class UploadErpManagement : OmniServiceBase
    {
        #region Fields

        /// <summary>
        /// Object that returns from the convertion.
        /// </summary>
        public ReturnConversion ConvertionResult { get; set; }

        /// <summary>
        /// An ECF object.
        /// </summary>
        public LjvEcfModel LjvEcf { get; set; }

        /// <summary>
        /// Database context for the Beltaro POS database.
        /// </summary>
        public PriviNiaEntities Context { get; set; }

        #endregion

        #region General methods

        public void UploadAtendimento(Guid idAtendimento)
        {
        }


        public void UploadCaixaCtrl(Guid idCaixaCtrl)
        {
        }

        /// <summary>
        /// Upload of ECF information.
        /// </summary>
        /// <param name="idEcf">ID to search the ECF information.</param>
        public void UploadEcf(Guid idEcf)
        {
            // Each early return after SetErrorConversion leaves ConvertionResult.Error set, so
            // DoWork stops and keeps this group's queue rows for a later run.
            var ecf = LjvEcfModel.Query<LjvEcfModel>(it => it.IdEcf == idEcf).FirstOrDefault();

            if (ecf == null)
            {
                SetErrorConversion("O ECF não foi encontrado no destino.");
                return;
            }

            // A printer counts as already uploaded when both the serial number and the store id
            // match. A new row is inserted only when none matches, so reprocessing the same ECF
            // writes nothing.
            var listEcfImpfiscais = new ObservableCollection<LOJA_IMPRESSORAS_FISCAIS>(Context.LOJA_IMPRESSORAS_FISCAIS.Where(it =>
                            it.NUMERO_DE_SERIE == ecf.NumeroSerie &&
                            it.LOJAS_VAREJO.ID_LOJA == ecf.IdLoja)
                    .Select(master => master).ToList());
            if (listEcfImpfiscais == null || listEcfImpfiscais.Count == 0)
            {
                // The store row supplies CODIGO_FILIAL for the new printer.
                var loja = Context.LOJAS_VAREJO.Where(it => it.ID_LOJA == ecf.IdLoja).FirstOrDefault();
                if (loja == null)
                {
                    SetErrorConversion("A loja não foi encontrada no destino.");
                    return;
                }
                // GetTerminal sets its own error on its missing-store and missing-attendance
                // paths. A null from its final terminal lookup returns here without setting an
                // error.
                var ljvTerminal = GetTerminal();
                if (ljvTerminal == null)
                {
                    return;
                }
                // ID_IMPRESSORA is the store's highest existing id plus one. The int? cast makes
                // Max yield null on an empty set, so the first printer gets 1. Existing ids 1 and
                // 3 give 4. Convert.ToInt16 throws OverflowException above 32767.
                var ecfImpfiscais = new LOJA_IMPRESSORAS_FISCAIS()
                {
                    CODIGO_FILIAL = loja.CODIGO_FILIAL,
                    ID_IMPRESSORA = Convert.ToInt16((Context.LOJA_IMPRESSORAS_FISCAIS.Where(it => it.LOJAS_VAREJO.ID_LOJA == ecf.IdLoja).Max(it => (int?)it.ID_IMPRESSORA) ?? 0) + 1),
                    NUMERO_DE_SERIE = ecf.NumeroSerie,
                    IMPRESSORA = ecf.Modelo,
                    TERMINAL = ljvTerminal.CodTerminal,
                    MODELO = ecf.Modelo,
                    FIRMWARE = "",
                    DATA_PARA_TRANSFERENCIA = DateTime.Now
                };
                Context.LOJA_IMPRESSORAS_FISCAIS.Add(ecfImpfiscais);
                Context.SaveChanges();
            }
        }

        public void UploadEcfOperacao(Guid idEcfOperacao)
        {
        }

        public void UploadEcfReducao(Guid idEcfREducao)
        {
        }

        public void UploadIdPafEcf(int idPafEcf)
        {
            var ljvIdPafEcf = LjvIdPafEcfModel.Query<LjvIdPafEcfModel>(it => it.IdPafEcf == idPafEcf).FirstOrDefault();

            if (ljvIdPafEcf == null)
            {
                SetErrorConversion("Não foi encontrado a indentificação do PAF-ECF no banco de origem.");
                return;
            }

            // Records are matched on LAUDO_PAF_ECF. When one exists, the method returns without an
            // error, so DoWork deletes the queue rows as handled.
            var idPafEcfOficial = Context.LJ_ID_PAF_ECF.Where(it => it.LAUDO_PAF_ECF == ljvIdPafEcf.LaudoPafEcf).FirstOrDefault();
            if (idPafEcfOficial != null)
            {
                return;
            }
            // This object is only attached to the context at the end, so any early return below
            // discards it unsaved.
            idPafEcfOficial = new LJ_ID_PAF_ECF()
            {
                VERSAO_APLICATIVO = ljvIdPafEcf.VersaoPafEcf,
                SH_RAZAO_SOCIAL = ljvIdPafEcf.ShRazaoSocial,
                SH_CNPJ = ljvIdPafEcf.ShCnpj,
                SH_ENDERECO = ljvIdPafEcf.ShEndereco,
                SH_TELEFONE = ljvIdPafEcf.ShTelefone,
                SH_CONTATO = ljvIdPafEcf.ShContato,
                LAUDO_PAF_ECF = ljvIdPafEcf.LaudoPafEcf,
                NOME_COMERCIAL = ljvIdPafEcf.NomeComercial,
                PRINCIPAL_EXE = ljvIdPafEcf.PrincipalExeNome,
                MD5_PRINCIPAL_EXE = ljvIdPafEcf.PrincipalExeMd5,
                MD5_LISTA = ljvIdPafEcf.ListaExeMd5,
                VERSAO_ER_PAF_ECF = ljvIdPafEcf.VersaoErPafEcf,
                SH_IE = ljvIdPafEcf.ShIe,
                SH_IM = ljvIdPafEcf.ShIm,
                LX_HASH = null
            };
            // Only the presence of an authorized entry in the source is checked; none of its
            // fields are copied.
            var dados = LjvIdPafEcfAutorizadoModel.Query<LjvIdPafEcfAutorizadoModel>(it => it.IdPafEcf == ljvIdPafEcf.IdPafEcf).FirstOrDefault();
            if (dados == null)
            {
                SetErrorConversion("Não foi encontrado o PAF-ECF autorizado.");
                return;
            }
            // Besides returning the terminal, this call assigns LjvEcf, whose serial number
            // becomes ID_EQUIPAMENTO below. So the call must come before the authorized row is
            // built.
            var ljvterminal = GetTerminal();
            if (ljvterminal == null)
            {
                return;
            }
            // The terminal must already exist in the ERP under the same store id and terminal
            // code. Its CODIGO_FILIAL and TERMINAL are copied into the authorized row.
            var termLoja = Context.LOJA_TERMINAIS.Where(it => it.LOJAS_VAREJO.ID_LOJA == ljvterminal.IdLoja &&
            it.TERMINAL == ljvterminal.CodTerminal).FirstOrDefault();
            if (termLoja == null)
            {
                SetErrorConversion(String.Format("O terminal {0} não foi encontrado no banco de destino.", ljvterminal.CodTerminal));
                return;
            }
            var ljIdPafEcfAutorizado = new LJ_ID_PAF_ECF_AUTORIZADO()
            {
                VERSAO_APLICATIVO = ljvIdPafEcf.VersaoPafEcf,
                CODIGO_FILIAL = termLoja.CODIGO_FILIAL,
                TERMINAL = termLoja.TERMINAL,
                ID_EQUIPAMENTO = LjvEcf.NumeroSerie,
                LX_HASH = null
            };
            // The child is added to the parent's collection before the parent is added, so one
            // SaveChanges inserts both rows.
            idPafEcfOficial.LJ_ID_PAF_ECF_AUTORIZADO.Add(ljIdPafEcfAutorizado);
            Context.LJ_ID_PAF_ECF.Add(idPafEcfOficial);
            Context.SaveChanges();
        }

        #endregion

        #region Auxiliar methods

        /// <summary>
        /// Returns the terminal of the last attendance and sets the ECF used by it.
        /// </summary>
        public LjvTerminalModel GetTerminal()
        {
            // The first store found is taken without a filter, so this only checks that the
            // destination holds at least one store.
            var storeDb =Context.LOJAS_VAREJO.FirstOrDefault();
            if (storeDb == null)
            {
                SetErrorConversion("A loja não foi encontrada no destino.");
                return null;
            }

            // This is the last attendance in whatever order Query returns; no ordering is applied
            // here.
            var atendimentoLifo = LjvAtendimentoModel.Query<LjvAtendimentoModel>().LastOrDefault();

            if (atendimentoLifo == null)
            {
                SetErrorConversion("Não existem atendimentos no banco de origem.");
                return null;
            }

            var idEcfOperacao = atendimentoLifo.IdEcfOperacao;
            // The chain runs from attendance to ECF operation to ECF. The ECF found is stored in
            // the LjvEcf property for later callers.
            var idLjvEcf = LjvEcfOperacaoModel.Query<LjvEcfOperacaoModel>(it => it.IdEcfOperacao == idEcfOperacao).FirstOrDefault().IdEcf;

            LjvEcf = LjvEcfModel.Query<LjvEcfModel>(it => it.IdEcf == idLjvEcf).FirstOrDefault();

            // Attendances are queried a second time to get the cash-control id. The terminal is
            // then found from that cash control.
            var idCaixaControle = LjvAtendimentoModel.Query<LjvAtendimentoModel>().LastOrDefault().IdCaixaCtrl;
            var idTerminal = LjvCaixaCtrlModel.Query<LjvCaixaCtrlModel>(it => it.IdCaixaCtrl == idCaixaControle).FirstOrDefault().IdTerminal;
                         
            // Returns null when no terminal matches, and in that case sets no error.
            return LjvTerminalModel.Query<LjvTerminal>(it => it.IdTerminal == idTerminal).FirstOrDefault();
        }

        /// <summary>
        /// Method that defines the ConvertionResult.Error object, in order to know if it is success or not.
        /// </summary>
        public void SetErrorConversion(string errorMessage)
        {
            // The whole result object is replaced, so a later call overwrites an earlier message.
            ConvertionResult = new ReturnConversion { Error = true, ErrorMessage = errorMessage };
        }

        #endregion

        #region Override methods

        /// <summary>
        /// Override Service started.
        /// </summary>
        public override void ServiceStarted()
        {
            var configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            // Removing an existing entry first keeps the Add below from colliding with an entry of
            // the same name.
            if (configuration.ConnectionStrings.ConnectionStrings["PriviNiaEntities"] != null)
                configuration.ConnectionStrings.ConnectionStrings.Remove(configuration.ConnectionStrings.ConnectionStrings["PriviNiaEntities"]);


            // The inner SQL connection is built from the ERP server, database, user, password and
            // Windows-authentication flag. MultipleActiveResultSets is turned on.
            configuration.ConnectionStrings.ConnectionStrings.Add(new ConnectionStringSettings
            {
                Name = "PriviNiaEntities",
                ProviderName = "System.Data.EntityClient",
                ConnectionString = String.Format(@"metadata=res://*/Model.PriviNia.csdl|res://*/Model.PriviNia.ssdl|res://*/Model.PriviNia.msl;provider=System.Data.SqlClient;provider connection string=&quot;data source={0};initial catalog={1};user id={2};Password={3};Integrated Security={4};MultipleActiveResultSets=True;&quot;",
                OmniConfiguration.ErpServer,
                OmniConfiguration.ErpDatabase,
                OmniConfiguration.ErpUser,
                OmniConfiguration.ErpPassword,
                OmniConfiguration.ErpWindowsAuthentication)
            });

            // Save writes to the executable's config file. RefreshSection makes the next read see
            // the new string, so the new PriviNiaEntities() in DoWork uses it.
            configuration.Save();
            ConfigurationManager.RefreshSection("connectionStrings");

            Timeout = OmniConfiguration.UploadTimeout;
        }

        /// <summary>
        /// Do the work of the service (UploadErp).
        /// </summary>
        /// <returns>True service can continue, False service aborted.</returns>
        public override bool DoWork()
        {
            // Returning true with no work keeps the service running while the local database file
            // is missing or the store or terminal id is still zero.
            if (!File.Exists(OmniConfiguration.DatabaseFile) || OmniConfiguration.StoreId == 0 || OmniConfiguration.TerminalId == 0)
            {
                return true;
            }

            // A new context is created on each run and disposed on both normal exit paths.
            Context = new PriviNiaEntities();

            OpenConnection();

            // Resetting the result stops an error from a previous run from ending this run at
            // once.
            ConvertionResult = new ReturnConversion { Error = false, ErrorMessage = String.Empty };

            // Grouping collapses duplicate queue rows, so each distinct type/table/filter
            // combination is uploaded once per run. Id holds the smallest row id in the group.
            var queueGroups = LjEtlRepositorioModel.Query<LjEtlRepositorio>()
                .GroupBy(c => new { c.IdEtlTipo, c.Tabela, c.Filtro })
                .Select(grp => new { grp.Key.IdEtlTipo, grp.Key.Tabela, grp.Key.Filtro, Id = grp.Min(t => t.Id) })
                .ToList();

            foreach (var item in queueGroups)
            {
                // The table name is right-trimmed and upper-cased before matching. A name that
                // matches no case leaves the error clear, so its rows are still deleted.
                switch (item.Tabela.TrimEnd().ToUpper())
                {
                    case "LJV_ECF":
                        // The filter is read as "column=value", and element 1 of the split is
                        // parsed. For example, "ID_ECF=<guid>" splits into two parts and the guid
                        // is parsed. A malformed value throws out of DoWork before the context is
                        // disposed.
                        var idEcf = Guid.Parse(item.Filtro.Split('=')[1]);
                        UploadEcf(idEcf);
                        break;
                    case "LJV_ID_PAF_ECF":
                        var idPafEcf = int.Parse(item.Filtro.Split('=')[1]);
                        UploadIdPafEcf(idPafEcf);
                        break;
                    case "LJV_ECF_OPERACAO":
                        var idEcfOperacao = Guid.Parse(item.Filtro.Split('=')[1]);
                        UploadEcfOperacao(idEcfOperacao);
                        break;
                    case "LJV_CTRL":
                        var idCaixaCtrl = Guid.Parse(item.Filtro.Split('=')[1]);
                        UploadCaixaCtrl(idCaixaCtrl);
                        break;
                    case "LJV_ECF_REDUCAO":
                        var idEcfReducao = Guid.Parse(item.Filtro.Split('=')[1]);
                        UploadEcfReducao(idEcfReducao);
                        break;
                    case "LJV_ATENDIMENTO":
                        var idAtendimento = Guid.Parse(item.Filtro.Split('=')[1]);
                        UploadAtendimento(idAtendimento);
                        break;
                }

                // Stopping at the first error leaves this group and all later groups in the queue.
                if (ConvertionResult.Error)
                {
                    Context.Dispose();
                    return false;
                }

                try
                {
                    // Rows are matched on the untrimmed Tabela and exact Filtro of the group.
                    // Failures are swallowed, so rows that cannot be deleted stay queued and are
                    // uploaded again on the next run.
                    foreach (var delItem in LjEtlRepositorioModel.Query<LjEtlRepositorio>
                        (it => it.IdEtlTipo == item.IdEtlTipo &&
                        it.Tabela == item.Tabela &&
                        it.Filtro == item.Filtro))
                    {
                        delItem.DeleteSingle(false);
                    }
                }
                catch
                {
                }
            }
            Context.Dispose();
            return true;
        }

        #endregion
    }

    /// <summary>
    /// Holds the outcome of the current run. Error is true once any upload step calls
    /// SetErrorConversion.
    /// </summary>
    public class ReturnConversion
    {
        public bool Error { get; set; }
        public string ErrorMessage { get; set; }
    }


}
