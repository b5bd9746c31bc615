/*
 * Synchronizes parameter data from an integration feed into the database and reads it back for
 * export. TCS parameters go through one lazily started database scope shared by the instance. They
 * are matched by PDE origin id, then by title, and otherwise inserted; their value rows are
 * replaced on each update. MID_PARAM records are written in a separate ReadUncommitted scope under
 * a suppressed TransactionScope, and only while the SINCRONIZAR_PARAMETROS setting is on. The
 * retrieval methods turn stored procedure rows into objects, grouping rows by id, and the shared
 * scope is released by Dispose.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Objects;
using System.Linq;
using System.Transactions;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.Classes.Integracao;
using Beltaro.MID6601.BO.Classes.Integracao.Parametro;
using Beltaro.MID6601.BO.Classes.Integracao.Client;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;

    /// <summary>
    /// Each instance owns at most one database scope, created the first time any method touches it;
    /// use the instance in a using block so that scope is disposed.
    /// </summary>
    public sealed class IntegracaoParametroRules : IDisposable
    {
        /// <summary>
        /// Name of the MID parameter read for the current machine name; its value is stamped as
        /// IdPDE on every exported record.
        /// </summary>
        private const string PDEIdParameterName = "PDE_ID";

        // Usado para consultar os parametros
        private const string DadosParametroSP = "LX_TCS.TCS_CONSULTA_DADOS_PARAM";
        /// <summary>
        /// Read by RetrieveMidParamData with the same version and row-limit arguments as the TCS
        /// query.
        /// </summary>
        private const string DadosMidParamSP = "LX_MID.MID_CONSULTA_MID_PARAM";

        /// <summary>
        /// Called with no arguments by RetrieveUnifiedParametrosData.
        /// </summary>
        private const string DadosParametroUnificadoSP = "LX_MID.MID_CONSULTA_DADOS_PARAM";

        /// <summary>
        /// Deletes a parameter's value rows so UpdateParametro can re-add them from the incoming
        /// items.
        /// </summary>
        private const string RemoveDadosParametroValorSP = "LX_TCS.TCS_REMOVE_DADOS_PARAM_VALOR";

        /// <summary>
        /// When this setting reads false, HandleMidParam changes nothing but still commits and
        /// returns normally.
        /// </summary>
        private const string SyncParameters = "SINCRONIZAR_PARAMETROS";

        /// <summary>
        /// Compared with the upper-cased country description, so a UF sigla resolves only to a unit
        /// of this country.
        /// </summary>
        private const string NomePais = "BRASIL";

        /// <summary>
        /// CODIGO_PARAMETRO of the MID_PARAM row whose VALOR_DEFAULT is restamped with the database
        /// time on every MID parameter sync.
        /// </summary>
        private const Int32 CodeParameterToSetDateTimeGetEmissores = 0;

        /// <summary>
        /// Lazy, so no scope is begun until first needed; Dispose releases it only if
        /// IsValueCreated is true.
        /// </summary>
        private Lazy<IDBScope> _scope;
        private bool _disposed;
        private readonly ILogger _logger;

        /// <summary>
        /// Safe to call more than once: after the first call _disposed short-circuits.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (_disposed)
                return;

            if (disposing && _scope != null && _scope.IsValueCreated)
                _scope.Value.Dispose();

            _disposed = true;
        }

        /// <summary>
        /// Only stages entities in the context; nothing reaches the database until the caller
        /// commits the shared scope.
        /// </summary>
        private void AddParametro(DadosParametro data)
        {
            var ctx = _scope.Value.ObjectContextAs<MID6601>();

            var parametro = new TCS_PARAMETRO
                                {
                                    COLUNA_COD_VALIDA = data.CodigoValida,
                                    COLUNA_DESC_VALIDA = data.DescValida,
                                    DESC_PARAMETRO = data.Descricao,
                                    FAIXA_FINAL = data.FaixaFinal,
                                    FAIXA_INICIAL = data.FaixaInicial,
                                    ID_GRUPO_PARAMETRO = data.IdGrupo,
                                    INDICA_PARAMETRO_BELTARO = data.ParametroBeltaro,
                                    LX_DATATYPE_PARAMETRO = data.DataType,
                                    LX_TIPO_VALIDACAO_PARAMETRO = data.TipoValidacao,
                                    OBS_PARAMETRO = data.Observacao,
                                    TITULO_PARAMETRO = data.Titulo,
                                    UID_TABELA_VALIDA = data.UIDTblValida
                                };

            // Values are attached to the new parameter before AddObject, so adding the parameter
            // also adds its value rows.
            HandleParametroItems(parametro, data.Items);

            ctx.TCS_PARAMETRO.AddObject(parametro);

            // The link refers to the parameter through its navigation property rather than an id,
            // so it stays valid while the parameter's key is still unassigned.
            var integracao = new TCS_INTEGRACAO_PARAMETRO
                                 {
                                     ID_PARAMETRO_PDE = data.IdOrigem,
                                     PDE_ID = data.IdPDE,
                                     TCS_PARAMETRO = parametro,
                                     DT_EVENTO = ctx.DatabaseCurrentDateTime()
                                 };

            ctx.TCS_INTEGRACAO_PARAMETRO.AddObject(integracao);
        }

        /// <summary>
        /// Replaces the values wholesale rather than merging them: the removal procedure runs for
        /// the parameter's id first, then every incoming item is attached as a new value row.
        /// </summary>
        private void UpdateParametro(TCS_PARAMETRO parametro, DadosParametro data)
        {
            parametro.COLUNA_COD_VALIDA = data.CodigoValida;
            parametro.COLUNA_DESC_VALIDA = data.DescValida;
            parametro.DESC_PARAMETRO = data.Descricao;
            parametro.FAIXA_FINAL = data.FaixaFinal;
            parametro.FAIXA_INICIAL = data.FaixaInicial;
            parametro.ID_GRUPO_PARAMETRO = data.IdGrupo;
            parametro.INDICA_PARAMETRO_BELTARO = data.ParametroBeltaro;
            parametro.LX_DATATYPE_PARAMETRO = data.DataType;
            parametro.LX_TIPO_VALIDACAO_PARAMETRO = data.TipoValidacao;
            parametro.OBS_PARAMETRO = data.Observacao;
            parametro.TITULO_PARAMETRO = data.Titulo;
            parametro.UID_TABELA_VALIDA = data.UIDTblValida;

            // Must come before HandleParametroItems; in the reverse order the removal procedure
            // would be run after the new rows were attached.
            CleanUpParametroValorRecords(parametro.ID_PARAMETRO);
            HandleParametroItems(parametro, data.Items);
        }

        /// <summary>
        /// data.Items must not be null, since foreach over a null sequence throws; an empty
        /// sequence simply adds nothing.
        /// </summary>
        private void HandleParametroItems(TCS_PARAMETRO parametro, IEnumerable<ItemParametro> items)
        {
            foreach (ItemParametro item in items)
            {
                var parametroValor = new TCS_PARAMETRO_VALOR
                                         {
                                             DATA_ATIVACAO = item.Ativacao,
                                             DATA_DESATIVACAO = item.Desativacao,
                                             ID_PARAMETRO_VALIDO = item.IDParamentoValido,
                                             INATIVO = item.Inativo,
                                             VALOR_PARAMETRO = item.Valor
                                         };

                parametro.TCS_PARAMETRO_VALOR.Add(parametroValor);
            }
        }

        private void CleanUpParametroValorRecords(Int32 parametroId)
        {
            try
            {
                // The anonymous object's property name, parametroId, supplies the procedure's
                // parameter name and value.
                _scope.Value.ObjectContextAs<MID6601>()
                             .FromStoredCommand(RemoveDadosParametroValorSP, new { parametroId });
            }
            catch (Exception ex)
            {
                // Any failure is routed through the shared persistence-failure conversion, the
                // same handling the public methods use.
                ex.HandlePersistenceFailureAsDomainException();
            }
        }

        /// <summary>
        /// Returns the caller's limit only when it is set and positive: null gives 10, 0 or -3
        /// gives 10, 25 gives 25.
        /// </summary>
        private Int32 DefineResultSetfRecordsCount(ParametroQuery qry)
        {
            if (qry.QtdMaxRegistros != null && qry.QtdMaxRegistros > 0)
            {
                return qry.QtdMaxRegistros.Value;
            }

            return 10;
        }

        /// <summary>
        /// Copies every field except ID_PARAM and CODIGO_PARAMETRO, so an update never changes the
        /// row's key or its code.
        /// </summary>
        private void UpdateMidParam(MID_PARAM parametro, MidParam data)
        {
            parametro.CNPJ_CPF = data.CnpjCpf;
            parametro.ID_UF = data.IdUf;
            parametro.ID_PRODUTO = data.IdProduto;
            parametro.TIPO_PARAMETRO = data.TipoParametro;
            parametro.TITULO = data.Titulo;
            parametro.VALOR_DEFAULT = data.ValorDefault;
            parametro.PERMITE_ALT_EXCL = data.PermiteAltExcl;
            parametro.DATA_ALTERACAO = data.DataAlteracao;
            parametro.INATIVO = data.Inativo;
            parametro.GRUPO_ECONOMICO = data.GrupoEconomico;
            parametro.ID_SOLUCAO = data.IdSolucao;
            parametro.INTEGRAR_NOS_PDE = data.IntegrarNosPde;
            parametro.ID_PARAM_ORIGEM = data.IdParam;
        }

        /// <summary>
        /// Because field is a Func rather than an expression, Select binds to the in-memory LINQ
        /// overload: every row is read and the maximum is taken locally.
        /// </summary>
        private Int32 GetMaxIdFromTable<T>(IQueryable<T> iQueryableTable, Func<T, Int32> field) 
        {
            // DefaultIfEmpty(0) makes an empty table yield 0 instead of Max throwing.
            var idFromTable = iQueryableTable.Select(field).DefaultIfEmpty(0).Max(); 

            // A maximum of 0 and an empty table both give 1; a maximum of 41 gives 42.
            if (idFromTable == 0) 
            {
                idFromTable = 1;                    
            }
            else 
            {
                idFromTable =  idFromTable + 1;
            }

            return idFromTable;
        }
    
        /// <summary>
        /// The new ID_PARAM is the current maximum plus one, read without tracking, so rows still
        /// only staged in this context are not counted.
        /// </summary>
        private void AddMidParam(MID6601 ctx, MidParam data)
        {
            var id = GetMaxIdFromTable(ctx.MID_PARAM.AsNoTracking(), x => x.ID_PARAM);


            var param = new MID_PARAM
                            {
                                ID_PARAM = id,
                                CODIGO_PARAMETRO = data.CodigoParametro,
                                CNPJ_CPF = data.CnpjCpf,
                                ID_UF = data.IdUf,
                                ID_PRODUTO = data.IdProduto,
                                TIPO_PARAMETRO = data.TipoParametro,
                                TITULO = data.Titulo,
                                VALOR_DEFAULT = data.ValorDefault,
                                PERMITE_ALT_EXCL = data.PermiteAltExcl,
                                DATA_ALTERACAO = data.DataAlteracao,
                                INATIVO = data.Inativo,
                                GRUPO_ECONOMICO = data.GrupoEconomico,
                                ID_SOLUCAO = data.IdSolucao,
                                INTEGRAR_NOS_PDE = data.IntegrarNosPde,
                                ID_PARAM_ORIGEM = data.IdParam
                            };

            ctx.MID_PARAM.AddObject(param);
        }

        /// <summary>
        /// Treats zero as no value for Int16, Int32 and Byte: (short?)0 becomes null, 5 stays 5,
        /// and null or any other type is returned unchanged.
        /// </summary>
        private Nullable<T> SetNullableDefault<T>(Nullable<T> dado) where T : struct
        {
            if (dado.HasValue)
            {
                // The value is compared by its text form, parsed back as the matching integer
                // type, since T cannot be compared with 0 directly.
                if (typeof(T) == typeof (System.Int16))
                {
                    if (Int16.Parse(dado.ToString()) == 0)
                        dado = null;
                }
                else if (typeof(T) == typeof(System.Int32))
                {
                    if (Int32.Parse(dado.ToString()) == 0)
                        dado = null;
                }
                else if (typeof(T) == typeof(System.Byte))
                {
                    if (Byte.Parse(dado.ToString()) == 0)
                        dado = null;
                }
            }

            return dado;

        }


        /// <summary>
        /// Discards any incoming UF, economic group and solution ids, then resolves each one again
        /// from its descriptive field; a field that is empty or finds no match leaves its id null.
        /// </summary>
        private void AdjustMidParamData(MID6601 ctx, ref MidParam data)
        {
            data.IdUf = null;
            data.GrupoEconomico = null;
            data.IdSolucao = null;

            if (!string.IsNullOrEmpty(data.SiglaUf))
            {
                var siglaUf = data.SiglaUf;
                data.IdUf = ctx.GEO_UNIDADE_FEDERACAO.Include(i => i.GEO_PAIS).AsNoTracking()
                               .Where(x => x.SIGLA_UF == siglaUf
                                           && x.GEO_PAIS.DESC_PAIS.ToUpper() == NomePais).Select(s => s.ID_UF).FirstOrDefault();
                
                // A lookup that yields 0, such as FirstOrDefault on a value projection with no
                // match, ends as null here.
                data.IdUf = SetNullableDefault(data.IdUf);

            }


            // The economic group is looked up first through the registration whose parent
            // registration has this CNPJ/CPF.
            if (!string.IsNullOrEmpty(data.CnpjCpfMatriz))
            {
                var cnpjCpfMatriz = data.CnpjCpfMatriz;
                data.GrupoEconomico =
                        ctx.MID_CADASTRO.Include(i => i.CADASTRO_MATRIZ.CADASTRO).AsNoTracking()
                           .Where(x => x.CADASTRO_MATRIZ.CADASTRO.CNPJ_CPF == cnpjCpfMatriz)
                           .Select(s => s.ID_GPECON_FK).FirstOrDefault();

                data.GrupoEconomico = SetNullableDefault(data.GrupoEconomico);
            }

            // Fallback runs only when the matrix lookup was skipped or resolved nothing.
            if (!data.GrupoEconomico.HasValue && !string.IsNullOrEmpty(data.DescGrupoEconomico))
            {
                var descGrupoEconomico = data.DescGrupoEconomico;
                // Prefix match with no ordering: when several groups share the prefix, the
                // database decides which one comes first.
                data.GrupoEconomico =
                    ctx.TBC_GRUPO_ECONOMICO.AsNoTracking().Where(x => x.DESC_GRUPO_ECONOMICO.StartsWith(descGrupoEconomico))
                        .Select(s => s.ID_GPECON).FirstOrDefault();

                data.GrupoEconomico = SetNullableDefault(data.GrupoEconomico);
            }
            
            if (!string.IsNullOrEmpty(data.Solucao))
            {
                var solucao = data.Solucao;
                // Also a prefix match, so an ambiguous prefix resolves to whichever solution the
                // database returns first.
                data.IdSolucao =
                    ctx.MID_SOLUCAO.AsNoTracking().Where(x => x.SOLUCAO.StartsWith(solucao)).Select(s => s.ID_SOLUCAO).FirstOrDefault();
               
                data.IdSolucao = SetNullableDefault(data.IdSolucao);
                
            }
        }

        /// <summary>
        /// Secondary match for a MID parameter: the code is always filtered, plus each key that is
        /// set, with nonzero checks for the ids; an unset key adds no filter. Example: code 7,
        /// empty CnpjCpf, IdUf 3 and the rest null gives CODIGO_PARAMETRO == 7 and ID_UF == 3.
        /// </summary>
        private void FillWhereValuesAtMidParam(MidParam data, ref IQueryable<MID_PARAM> query)
        {
            query = query.Where(x => x.CODIGO_PARAMETRO == data.CodigoParametro);

            if (!string.IsNullOrEmpty(data.CnpjCpf))
            {
                query = query.Where(x => x.CNPJ_CPF == data.CnpjCpf);
            }

            if (data.IdUf != null)
            {
                if(data.IdUf.Value != 0)
                    query = query.Where(x => x.ID_UF == data.IdUf.Value);
            }


            if (data.IdProduto != null)
            {
                if(data.IdProduto.Value != 0)
                  query = query.Where(x => x.ID_PRODUTO == data.IdProduto.Value);
            }

            if (data.GrupoEconomico != null)
            {
                if (data.GrupoEconomico.Value != 0)
                    query = query.Where(x => x.GRUPO_ECONOMICO == data.GrupoEconomico.Value);
            }

            if (data.IdSolucao != null)
            {
                if (data.IdSolucao.Value != 0)
                    query = query.Where(x => x.ID_SOLUCAO == data.IdSolucao.Value);
            }
        }

        /// <summary>
        /// Primary match: the row previously created for the same source parameter id.
        /// </summary>
        private void FillWhereValuesAtMidParamWithIdOrigem(Int32 id, ref IQueryable<MID_PARAM> query)
        {
            query = query.Where(x => x.ID_PARAM_ORIGEM == id);
        }

        /// <summary>
        /// Falls back to the local clock when the database time comes back null or as
        /// DateTime.MinValue.
        /// </summary>
        private DateTime GetDateTimeBD(MID6601 ctx)
        {
            DateTime? dateTimeBD = ctx.DatabaseCurrentDateTime();

            if (dateTimeBD != null && dateTimeBD != DateTime.MinValue)
            {
                return dateTimeBD.Value;
            }

            return DateTime.Now;
        }

		/// <summary>
		/// Parameter types whose change also requires the emissor data to be refreshed.
		/// </summary>
		private IList<Int16> GetTypesParametersToUpdateGetEmissores()
        {
            IList<Int16> types = new List<Int16>();

            types.Add(Convert.ToInt16(dmvLxTipoParametro.CLIENT.Value));
            types.Add(Convert.ToInt16(dmvLxTipoParametro.CLIENTE_CENTRAL.Value));

            return types;
        }

        /// <summary>
        /// Always restamps the marker parameter with a 14-digit yyyyMMddHHmmss timestamp, and for
        /// client-type parameters with at least one scope key set also runs the refresh command.
        /// </summary>
        private void SetDateTimeToRefreshParameters(MID6601 ctx, MidParam data)
        {
            var midParam = ctx.MID_PARAM.AsQueryable().Where(x => x.CODIGO_PARAMETRO == CodeParameterToSetDateTimeGetEmissores).FirstOrDefault();

            if(midParam != null)
            {
                midParam.VALOR_DEFAULT = GetDateTimeBD(ctx).ToString("yyyyMMddHHmmss");
            }

            if(GetTypesParametersToUpdateGetEmissores().Contains(data.TipoParametro))
            {
                if(data.IdSolucao != null || data.GrupoEconomico != null || data.IdUf != null || !string.IsNullOrEmpty(data.CnpjCpf))
                {
                    // ExecuteStoreCommand sends this SQL straight to the database instead of
                    // staging it in the context like the entity changes.
                    ctx.ExecuteStoreCommand(MidPfjRules.StringCommandToUpdateDataGetEmissores(ctx.Connection.ConnectionString, data.IdSolucao, data.GrupoEconomico, data.IdUf, data.CnpjCpf));
                }
            }
        }

        #region Construtores

        /// <summary>
        /// Chains to the logger constructor with null, so a NullLogger is used.
        /// </summary>
        public IntegracaoParametroRules()
            : this(null)
        {
            _scope = new Lazy<IDBScope>(() => DBScope.Begin<MID6601>(System.Data.IsolationLevel.ReadCommitted, false));
        }

        public IntegracaoParametroRules(ILogger logger)
        {
            _logger = logger ?? new NullLogger();
            _scope = new Lazy<IDBScope>(() => DBScope.Begin<MID6601>(System.Data.IsolationLevel.ReadCommitted, false));
        }

        #endregion Construtores

        #region Public Methods

        /// <summary>
        /// Validation runs outside the try, so its exceptions reach the caller unconverted;
        /// persistence errors go through HandlePersistenceFailureAsDomainException.
        /// </summary>
        public IntegracaoResponse HandleDadosParametro(DadosParametro data)
        {
            IntegracaoParametroValidator.Validate(data);

            try
            {
                var ctx = _scope.Value.ObjectContextAs<MID6601>();

                // A known link for this origin id and PDE means the parameter was synced before
                // and is updated in place.
                var parametro = ctx.TCS_INTEGRACAO_PARAMETRO.FirstOrDefault(s => s.ID_PARAMETRO_PDE == data.IdOrigem && s.PDE_ID == data.IdPDE);

                if (parametro != null)
                {
                    // Loads the linked parameter explicitly so UpdateParametro has its fields and
                    // ID_PARAMETRO.
                    parametro.TCS_PARAMETROReference.Load();
                    UpdateParametro(parametro.TCS_PARAMETRO, data);
                }
                else
                {
                    // With no link, an existing parameter with the same title, compared ignoring
                    // case, is adopted instead of creating a duplicate.
                    var parametroByName = ctx.TCS_PARAMETRO.FirstOrDefault(p => String.Compare(p.TITULO_PARAMETRO, data.Titulo, true) == 0);
                    if (parametroByName != null)
                    {
                        UpdateParametro(parametroByName, data);

                        // Recording the link makes the next sync of this origin id take the first
                        // branch.
                        var integracao = new TCS_INTEGRACAO_PARAMETRO
                        {
                            ID_PARAMETRO_PDE = data.IdOrigem,
                            PDE_ID = data.IdPDE,
                            TCS_PARAMETRO = parametroByName,
                            DT_EVENTO = ctx.DatabaseCurrentDateTime()
                        };

                        ctx.TCS_INTEGRACAO_PARAMETRO.AddObject(integracao);
                    }
                    else
                    {
                        AddParametro(data);
                    }
                }

                // A single commit saves whichever of the three branches ran, together with its
                // value rows.
                _scope.Value.Commit();
            }
            catch (Exception ex)
            {
                ex.HandlePersistenceFailureAsDomainException();
            }

            return new IntegracaoResponse();
        }

        /// <summary>
        /// The procedure returns one row per parameter/value pair; rows are grouped by parameter id
        /// and values by item id. Example: rows (p1,i1), (p1,i2), (p2,i3) give two records, with
        /// two values and one value.
        /// </summary>
        public IntegracaoResponse<DadosParametro> RetrieveParametrosData(ParametroQuery query)
        {
            DadosParametro record = null;
            var records = new Dictionary<Int32, DadosParametro>();

            var midParam = _scope.Value.ObjectContextAs<MID6601>();
            // Every record is stamped with the PDE id configured for this machine.
            var id = midParam.MIDParameterAs(PDEIdParameterName, Environment.MachineName);

            var resultSetQtdRecords = DefineResultSetfRecordsCount(query);

            using (var reader = _scope.Value.ObjectContextAs<MID6601>()
                                      .FromStoredQuery(DadosParametroSP,
                                                        new { query.ResultSetVersion },
                                                        new { resultSetQtdRecords }))
            {
                while (reader.Read())
                {
                    Int32 dadosParametroId = reader.GetValueAs<Int32>(DbReaderColumn.IdNameFrom<DadosParametro>());

                    // Only the first row of a parameter fills the record; later rows only
                    // contribute value items.
                    if (!records.TryGetValue(dadosParametroId, out record))
                    {
                        record = new DadosParametro {IdOrigem = dadosParametroId, IdPDE = id};

                        reader.FillObject(record, DbReaderColumn.PrefixNameFrom<DadosParametro>());

                        records.Add(dadosParametroId, record);
                    }

                    var itemId = reader.GetValueAs<Int32>(DbReaderColumn.IdNameFrom<ItemParametro>());
                    // A row whose item id is already on the record adds nothing, so repeated rows
                    // do not duplicate values.
                    var recordItem = record.Items.FirstOrDefault(sd => sd.Id == itemId);

                    if (recordItem == null)
                    {
                        recordItem = new ItemParametro();
                        reader.FillObject(recordItem, DbReaderColumn.PrefixNameFrom<ItemParametro>());
                        record.Items.Add(recordItem);
                    }
                }
            }

            return new IntegracaoResponse<DadosParametro>(records.Values);
        }


        /// <summary>
        /// Works in its own scope instead of the shared one, with Suppress keeping it out of any
        /// ambient transaction the caller holds.
        /// </summary>
        public IntegracaoResponse HandleMidParam(MidParam data)
        {
            IDBScope ctxScope = null;

            IntegracaoParametroValidator.Validate(data);

            try
            {
                // The scope is created inside the suppressed TransactionScope, so its database
                // work runs outside any ambient transaction.
                using (var transaction = new TransactionScope(TransactionScopeOption.Suppress))
                {
                    using (ctxScope = DBScope.Begin<MID6601>(System.Data.IsolationLevel.ReadUncommitted, false))
                    {
                        var ctx = ctxScope.ObjectContextAs<MID6601>();

                        var sincronizarParametros = ctx.MIDParameterAs(SyncParameters, true);
                        if(sincronizarParametros)
                        {
                            // Ids must be resolved before matching, because the fallback filters
                            // use the resolved UF, group and solution.
                            AdjustMidParamData(ctx, ref data);

                            var midParamById = ctx.MID_PARAM.AsQueryable();
                    
                            // The origin id is tried first; the key-field match is used only when
                            // no row carries that origin id.
                            FillWhereValuesAtMidParamWithIdOrigem(data.IdParam, ref midParamById);

                            var midParam = midParamById.FirstOrDefault();
                            if (midParam == null)
                            {
                                var midParamByConsulta = ctx.MID_PARAM.AsQueryable();
                                FillWhereValuesAtMidParam(data, ref midParamByConsulta);
                                midParam = midParamByConsulta.FirstOrDefault();
                            }

                            if (midParam != null)
                            {
                                UpdateMidParam(midParam, data);
                            }
                            else
                            {
                                AddMidParam(ctx, data);
                            }

                            // Runs for both updates and inserts, after the row is staged.
                            SetDateTimeToRefreshParameters(ctx, data);

                        }
                        // Reached even when synchronization is off, so the scope is always
                        // committed and the TransactionScope completed.
                        ctxScope.Commit();

                        transaction.Complete();
                    }
                }
            }
            catch (Exception ex)
            {
                // ctxScope stays null when DBScope.Begin itself threw, so there is nothing to roll
                // back.
                if (ctxScope != null)
                {
                    ctxScope.RollBack();
                }

                ex.HandlePersistenceFailureAsDomainException();
            }

            return new IntegracaoResponse();
        }

        /// <summary>
        /// Same grouping as RetrieveParametrosData but without child items: when several rows share
        /// an id, only the first one fills the record.
        /// </summary>
        public IntegracaoResponse<MidParam> RetrieveMidParamData(ParametroQuery query)
        {
            MidParam record = null;
            var records = new Dictionary<Int32, MidParam>();

            var midParam = _scope.Value.ObjectContextAs<MID6601>();
            var id = midParam.MIDParameterAs(PDEIdParameterName, Environment.MachineName);

            var resultSetQtdRecords = DefineResultSetfRecordsCount(query);

            using (var reader = _scope.Value.ObjectContextAs<MID6601>()
                                      .FromStoredQuery(DadosMidParamSP,
                                                        new { query.ResultSetVersion },
                                                        new { resultSetQtdRecords }))
            {
                while (reader.Read())
                {
                    Int32 dadosMidParamId = reader.GetValueAs<Int32>(DbReaderColumn.IdNameFrom<MidParam>());

                    if (!records.TryGetValue(dadosMidParamId, out record))
                    {
                        record = new MidParam { IdOrigem = dadosMidParamId, IdPDE = id };

                        reader.FillObject(record, DbReaderColumn.PrefixNameFrom<MidParam>());

                        records.Add(dadosMidParamId, record);
                    }
                }
            }

            return new IntegracaoResponse<MidParam>(records.Values);
        }

        /// <summary>
        /// Takes no filter or row limit; each row becomes its own record with no grouping by id.
        /// </summary>
        public IntegracaoResponse<DadosParametroUnificado> RetrieveUnifiedParametrosData()
        {
            DadosParametroUnificado record;
            var records = new List<DadosParametroUnificado>();

            using (var reader = _scope.Value.ObjectContextAs<MID6601>().FromStoredQuery(DadosParametroUnificadoSP))
            {
                while (reader.Read())
                {
                    record = new DadosParametroUnificado();

                    reader.FillObject(record, DbReaderColumn.PrefixNameFrom<DadosParametroUnificado>());

                    records.Add(record);
                }
            }

            return new IntegracaoResponse<DadosParametroUnificado>(records);
        }

        /// <summary>
        /// SuppressFinalize is called after Dispose(true) releases the scope.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion Public Methods
    }
}
