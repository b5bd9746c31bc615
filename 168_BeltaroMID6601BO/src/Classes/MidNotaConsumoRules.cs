/*
 * Records and checks how many times each invoice consumed a SEFAZ service group, measured against
 * configured limits. Add exits early when the feature parameter is off or the status code is
 * unknown. Otherwise it resolves the invoice id and upserts a MID_NOTA_CONSUMO row keyed by
 * invoice, limit, origin and status, raising QTDE on each call. ValidaSeBloqueouNota sums QTDE for
 * one invoice and group and compares it with the group limit, which a temporary unblock flag can
 * override. Other members read over-limit records through a stored procedure, change the flags,
 * and purge old rows in batches.
 */
using Beltaro.MID6601.BO.Classes.Contracts;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidNotaConsumoDS;
using Beltaro.MID6601.BO.MidOperacaoLimiteDS;
using Beltaro.MID6601.BO.MidStatusSefazDS;
using Beltaro.MID6601.EDM;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Text;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidNotaConsumoRules : IMidNotaConsumoRules, IDisposable
    {
        /// <summary>
        /// Stored procedure read by GetNotasComConsumoIndevido; it receives origin and maximum row
        /// count, in that order.
        /// </summary>
        private const string CONSULTA_CONSUMO_INDEVIDO_SP = "LX_MID.MID_CONSULTA_CONSUMO_INDEVIDO";

        /// <summary>
        /// Created by both constructors and released in Dispose. Every member except Delete shares
        /// it; Delete opens its own context.
        /// </summary>
        private ExtendedMID6601 _MID6601;

        private IMidOperacaoLimiteRules _midOperacaoLimiteRules;
        private IMidNotaRules _midNotaRules;
        private IMidStatusSefazRules _midStatusSefazRules;
        private IMidParamRules _midParamRules;

        /// <summary>
        /// Leaves the four injected rule fields null. Add and ValidaSeBloqueouNota read parameters
        /// through _midParamRules, so they need the other constructor.
        /// </summary>
        public MidNotaConsumoRules()
        {
            _MID6601 = new ExtendedMID6601();
        }

        public MidNotaConsumoRules(IMidOperacaoLimiteRules midOperacaoLimiteRules, IMidNotaRules midNotaRules, IMidStatusSefazRules midStatusSefazRules, IMidParamRules midParamRules)
        {
            _MID6601 = new ExtendedMID6601();
            _midOperacaoLimiteRules = midOperacaoLimiteRules;
            _midNotaRules = midNotaRules;
            _midStatusSefazRules = midStatusSefazRules;
            _midParamRules = midParamRules;
        }

        /// <summary>
        /// Returns without writing when consumption tracking is disabled or the status code is not
        /// registered. It throws when no limit exists for the group or the invoice cannot be
        /// resolved.
        /// </summary>
        public void Add(DadosNotaConsumo dadosNotaConsumo)
        {
            // A missing parameter, or one whose value is not a boolean string, counts as disabled.
            var utiliza = GetParamUtilizaConsumoIndevido();
            if (!utiliza)
                return;

            var statusSefaz = _midStatusSefazRules.GetByCodigo(dadosNotaConsumo.CodigoStatusSefaz);
            if (statusSefaz == null)
                return;

            // Contingency is counted as authorization, so both consume the same limit row.
            if (dadosNotaConsumo.TipoOperacao == byte.Parse(dmvLxGrupoServico.CONTINGENCIA.Value))
            {
                dadosNotaConsumo.TipoOperacao = byte.Parse(dmvLxGrupoServico.AUTORIZACAO.Value);
            }

            // Unless forced, a successful status (not a rejection and with no "M" in its code) is
            // skipped for authorization, event and inutilization. For example, a non-rejected
            // authorization returns here, while a rejected one, or any consulta, is recorded.
            if (!dadosNotaConsumo.Salva_Forcado)
            {
                if (!statusSefaz.IndicaRejeicao && !statusSefaz.CodStatusSefaz.Contains("M"))
                {
                    if (dadosNotaConsumo.TipoOperacao == Convert.ToByte(dmvLxGrupoServico.AUTORIZACAO.Value)
                        || dadosNotaConsumo.TipoOperacao == Convert.ToByte(dmvLxGrupoServico.EVENTO.Value)
                        || dadosNotaConsumo.TipoOperacao == Convert.ToByte(dmvLxGrupoServico.INUTILIZACAO.Value))
                        return;
                }
            }

            var listaLimites = _midOperacaoLimiteRules.GetByGrupoServico(dadosNotaConsumo.TipoOperacao);
            // First throws when no limit is configured for the group.
            var operacaoLimite = listaLimites.First();

            // Runs after the limit lookup, so a missing limit fails before the invoice search.
            FillIdNota(dadosNotaConsumo);

            var midNotaConsumo = new MidNotaConsumo
            {
                Data = DateTime.Now,
                IdNota = dadosNotaConsumo.IdNota,
                IdOperacaoLimite = operacaoLimite.IdOperacaoLimite,
                IdStatusSefaz = statusSefaz.IdStatusSefaz,
                LxOrigem = dadosNotaConsumo.Origem,
            };

            // Either creates the row with QTDE 1 or adds 1 to the matching row.
            AddOrUpdate(midNotaConsumo);
        }

        /// <summary>
        /// Returns true only when both the usage and blocking parameters are true and the consumed
        /// total reaches the limit without a temporary unblock.
        /// </summary>
        public bool ValidaSeBloqueouNota(DadosValidacaoBloqueio dadosValidacaoBloqueio)
        {
            var notaBloqueada = false;
            var utiliza = GetParamUtilizaConsumoIndevido();

            if (utiliza)
            {
                var bloqueia = GetParamBloqueiaNotaConsumoIndevido();
                if (bloqueia)
                {
                    if (dadosValidacaoBloqueio.TipoOperacao == byte.Parse(dmvLxGrupoServico.CONTINGENCIA.Value))
                    {
                        dadosValidacaoBloqueio.TipoOperacao = byte.Parse(dmvLxGrupoServico.AUTORIZACAO.Value);
                    }

                    // Rows whose status code starts with "M" are left out of the total.
                    var notasLimite = _MID6601.MID_NOTA_CONSUMO
                        .Include(x => x.MID_OPERACAO_LIMITE)
                        .Include(x => x.MID_STATUS_SEFAZ)
                        .Where(o => (o.ID_NOTA == dadosValidacaoBloqueio.IdNota)
                            && (o.MID_OPERACAO_LIMITE.LX_GRUPO_SERVICO == dadosValidacaoBloqueio.TipoOperacao)
                            && (!o.MID_STATUS_SEFAZ.COD_STATUS_SEFAZ.StartsWith("M")))
                        .AsNoTracking()
                        .ToList();

                    // For consulta, checks that came from the PDV origin do not count toward the
                    // limit.
                    if (dadosValidacaoBloqueio.TipoOperacao == byte.Parse(dmvLxGrupoServico.CONSULTA.Value)
                    )
                    {
                        var lxOrigemConsultaPDV = byte.Parse(dmvLxOrigem.PDV.Value);
                        notasLimite = notasLimite.Where(f => f.LX_ORIGEM != lxOrigemConsultaPDV).ToList();
                    }

                    // QTDE is summed across every status and origin row of this invoice and group.
                    // For example, rows of 3 and 2 give 5.
                    var quantidadeConsumida = notasLimite.Sum(o => o.QTDE);

                    // Has a side effect: when a flagged row is found, its flag is changed in the
                    // database before the result is returned.
                    var desbloqueioTemporario = ValidaDesbloqueioTemporario(notasLimite);

                    var quantidadeLimiteOperacao = _midOperacaoLimiteRules.GetByGrupoServico(dadosValidacaoBloqueio.TipoOperacao)
                          .Select(o => o.Qtde).First();

                    // With 5 consumed and a limit of 5 the invoice is blocked, unless some row
                    // carries the temporary unblock flag.
                    notaBloqueada = (quantidadeConsumida >= quantidadeLimiteOperacao) && !desbloqueioTemporario;
                }
            }
            return notaBloqueada;
        }

        /// <summary>
        /// Builds a list of the records returned by the consumption stored procedure, reading them
        /// fully before the reader closes.
        /// </summary>
        public IEnumerable<PayloadConsumoIndevido> GetNotasComConsumoIndevido(int maximoPesquisa, byte lxOrigem)
        {
            // Zero or negative falls back to 500 rows.
            if (maximoPesquisa <= 0)
            {
                maximoPesquisa = 500;
            }

            // The order must match the procedure's parameter order.
            var @params = new object[]
            {
                new ByteParameter<byte>(lxOrigem),
                new IntParameter<int>(maximoPesquisa),
            };

            List<PayloadConsumoIndevido> results = new List<PayloadConsumoIndevido>();
            PayloadConsumoIndevido item = null;

            using (var reader = _MID6601.FromStoredQuery(CONSULTA_CONSUMO_INDEVIDO_SP, @params))
            {
                while (reader.Read())
                {
                    item = new PayloadConsumoIndevido();
                    // Columns are mapped onto the item's properties using names derived from
                    // PayloadConsumoIndevido.
                    reader.FillObject(item, DbReaderColumn.PrefixNameFrom<PayloadConsumoIndevido>());
                    results.Add(item);
                }
            }

            return results;
        }

        /// <summary>
        /// Sets the flag with raw SQL on every row of the invoice, whatever its operation, origin
        /// or status.
        /// </summary>
        public void SetDesbloqueioTemporario(MidNotaConsumo midNotaConsumo)
        {
            var updateSql = $@"UPDATE LX_MID.MID_NOTA_CONSUMO SET DESBLOQUEIO_TEMP=1 WHERE ID_NOTA={midNotaConsumo.IdNota}";
            _MID6601.ExecuteStoreCommand(updateSql);
        }

        /// <summary>
        /// Flips the flag rather than setting it. It affects only the row matching all four keys
        /// used by GetUniqueNotaConsumo.
        /// </summary>
        public void SetDesbloqueioTemporario_Nota(MidNotaConsumo midNotaConsumo)
        {
            if (midNotaConsumo != null)
            {
                var midNotaConsumoEdm = GetUniqueNotaConsumo(midNotaConsumo);

                if (midNotaConsumoEdm != null)
                {
                    midNotaConsumoEdm.DESBLOQUEIO_TEMP = !midNotaConsumoEdm.DESBLOQUEIO_TEMP;
                    _MID6601.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Matches by ID_NOTA_CONSUMO and copies the given IndicaEnvioEmail, which may be true or
        /// false.
        /// </summary>
        public void SetIndicaEnviouEmail(MidNotaConsumo midNotaConsumo)
        {
            if (midNotaConsumo != null)
            {
                var midNotaConsumoEdm = _MID6601.MID_NOTA_CONSUMO.FirstOrDefault(o => o.ID_NOTA_CONSUMO == midNotaConsumo.IdNotaConsumo);
                if (midNotaConsumoEdm != null)
                {
                    midNotaConsumoEdm.INDICA_ENVIO_EMAIL = midNotaConsumo.IndicaEnvioEmail;
                    _MID6601.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Reports whether any row carries the flag. It passes that row's invoice, limit and origin
        /// to SetDesbloqueioTemporario_Nota. IdStatusSefaz keeps its default there and is part of
        /// that method's lookup.
        /// </summary>
        private bool ValidaDesbloqueioTemporario(List<MID_NOTA_CONSUMO> listaNotasLimite)
        {
            var notaDesbloqueada = listaNotasLimite.FirstOrDefault(o => o.DESBLOQUEIO_TEMP == true);
            var temDesbloqueio = (notaDesbloqueada != null);
            if (temDesbloqueio)
            {
                SetDesbloqueioTemporario_Nota(new MidNotaConsumo() { IdNota = (int)notaDesbloqueada.ID_NOTA, IdOperacaoLimite = notaDesbloqueada.ID_OPERACAO_LIMITE, LxOrigem = notaDesbloqueada.LX_ORIGEM });
            }
            return temDesbloqueio;
        }

        /// <summary>
        /// An IdNota that is already set skips the lookup. Otherwise every lookup field must be
        /// positive or non-blank, or the method throws.
        /// </summary>
        private void FillIdNota(DadosNotaConsumo dadosNotaConsumo)
        {
            if (dadosNotaConsumo.IdNota == 0)
            {
                if (dadosNotaConsumo.NumeroNota > 0 && dadosNotaConsumo.SerieNota > 0 && !string.IsNullOrWhiteSpace(dadosNotaConsumo.Cnpj) && dadosNotaConsumo.TipoProduto > 0)
                {
                    dadosNotaConsumo.IdNota = _midNotaRules.GetIdNota(dadosNotaConsumo.Cnpj, dadosNotaConsumo.NumeroNota, dadosNotaConsumo.SerieNota.ToString(), dadosNotaConsumo.TipoProduto);
                }
                else
                {
                    throw new Exception("Dados para buscar a nota não foram informados");
                }
            }

            // Zero after the lookup means no invoice matched.
            if (dadosNotaConsumo.IdNota == 0)
            {
                throw new Exception("Não foi encontrada a nota com os dados informados");
            }
        }

        /// <summary>
        /// Reads the parameter's ValorDefault. bool.TryParse accepts "true" or "false" in any case;
        /// anything else leaves the result false.
        /// </summary>
        private bool GetParamUtilizaConsumoIndevido()
        {
            var utiliza = false;
            var paramUtilizaConsumoIndevio = _midParamRules.Parametro_Especifico(Convert.ToInt32(dmvLxParametros.UTILIZA_CONSUMO_INDEVIDO.Value), "", 0).FirstOrDefault();
            if (paramUtilizaConsumoIndevio != null)
            {
                bool.TryParse(paramUtilizaConsumoIndevio.ValorDefault, out utiliza);
            }
            return utiliza;
        }

        /// <summary>
        /// Same parsing as the usage parameter. It is only consulted once usage is enabled.
        /// </summary>
        private bool GetParamBloqueiaNotaConsumoIndevido()
        {
            var bloqueia = false;
            var paramBloqueiaNotaConsumoIndevio = _midParamRules.Parametro_Especifico(Convert.ToInt32(dmvLxParametros.BLOQUEIA_NOTA_CONSUMO_INDEVIDO.Value), "", 0).FirstOrDefault();
            if (paramBloqueiaNotaConsumoIndevio != null)
            {
                bool.TryParse(paramBloqueiaNotaConsumoIndevio.ValorDefault, out bloqueia);
            }
            return bloqueia;
        }

        /// <summary>
        /// A new row starts at QTDE 1. An existing row gains 1 (2 becomes 3), and its temporary
        /// unblock is cleared, so the next check can block again.
        /// </summary>
        protected void AddOrUpdate(MidNotaConsumo midNotaConsumo)
        {
            if (midNotaConsumo != null)
            {
                var midNotaConsumoEdm = GetUniqueNotaConsumo(midNotaConsumo);

                if (midNotaConsumoEdm == null)
                {
                    midNotaConsumoEdm = new MID_NOTA_CONSUMO
                    {
                        DATA = midNotaConsumo.Data,
                        ID_NOTA = midNotaConsumo.IdNota,
                        ID_OPERACAO_LIMITE = midNotaConsumo.IdOperacaoLimite,
                        ID_STATUS_SEFAZ = midNotaConsumo.IdStatusSefaz,
                        INDICA_ENVIO_EMAIL = midNotaConsumo.IndicaEnvioEmail,
                        LX_ORIGEM = midNotaConsumo.LxOrigem,
                        QTDE = 1
                    };

                    _MID6601.AddToMID_NOTA_CONSUMO(midNotaConsumoEdm);
                }
                else
                {
                    midNotaConsumoEdm.DATA = midNotaConsumo.Data;
                    midNotaConsumoEdm.ID_NOTA = midNotaConsumo.IdNota;
                    midNotaConsumoEdm.ID_OPERACAO_LIMITE = midNotaConsumo.IdOperacaoLimite;
                    midNotaConsumoEdm.ID_STATUS_SEFAZ = midNotaConsumo.IdStatusSefaz;
                    midNotaConsumoEdm.INDICA_ENVIO_EMAIL = midNotaConsumo.IndicaEnvioEmail;
                    midNotaConsumoEdm.LX_ORIGEM = midNotaConsumo.LxOrigem;
                    midNotaConsumoEdm.QTDE += 1;
                    midNotaConsumoEdm.DESBLOQUEIO_TEMP = false;
                }

                _MID6601.SaveChanges();
            }
        }

        /// <summary>
        /// Status is part of the key. The same invoice and limit under different statuses therefore
        /// gets separate rows, which ValidaSeBloqueouNota adds together.
        /// </summary>
        private MID_NOTA_CONSUMO GetUniqueNotaConsumo(MidNotaConsumo midNotaConsumo)
        {
            var midNotaConsumoEdm = _MID6601.MID_NOTA_CONSUMO.FirstOrDefault(o => o.ID_NOTA == midNotaConsumo.IdNota && o.ID_OPERACAO_LIMITE == midNotaConsumo.IdOperacaoLimite && o.LX_ORIGEM == midNotaConsumo.LxOrigem && o.ID_STATUS_SEFAZ == midNotaConsumo.IdStatusSefaz);
            return midNotaConsumoEdm;
        }

        /// <summary>
        /// Deletes up to iQuantidade_Registros rows dated before dtInicio_Limpeza and returns how
        /// many ids were selected. Errors are reported through sMensagem_SQL together with the
        /// failing SQL, and the method then returns 0.
        /// </summary>
        public int Delete(int iQuantidade_Registros, DateTime dtInicio_Limpeza, string sFormato, ref string sMensagem_SQL)
        {
            var storedQuery = "";
            using (var ctx = new ExtendedMID6601())
            {
                try
                {
                    // The dialect is chosen by text in the connection string. With "Oracle" the
                    // query uses TO_DATE with sFormato plus a ROWNUM cap. With "SqlClient" it uses
                    // TOP and a plain literal. sFormato must describe the yyyy-MM-dd HH:mm:ss
                    // layout, and its quotes are doubled.
                    storedQuery = "SELECT " +
                    (ctx.Connection.ConnectionString.Contains("Oracle") ? "" : "TOP (" + iQuantidade_Registros.ToString() + ")") +
                    " ID_NOTA_CONSUMO FROM LX_MID.MID_NOTA_CONSUMO WHERE " +
                    "DATA < " + (ctx.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") +
                    "'" + dtInicio_Limpeza.ToString("yyyy-MM-dd HH:mm:ss") + "'" +
                    (ctx.Connection.ConnectionString.Contains("Oracle") ? ", '" + (sFormato ?? "").Replace("'", "''") + "')" : "") +
                    (ctx.Connection.ConnectionString.Contains("SqlClient") ? "" : " AND ROWNUM <= " + iQuantidade_Registros.ToString());
                    var listID_NOTA_CONSUMO = ctx.ExecuteStoreQuery<int>(storedQuery).ToList();

                    if (listID_NOTA_CONSUMO == null || listID_NOTA_CONSUMO.Count() == 0)
                    {
                        return 0;
                    }

                    // Builds a comma-separated id list for a single IN clause, so the batch size
                    // bounds the statement length.
                    var ID_NOTA_CONSUMO_Deletar = new StringBuilder();
                    foreach (int ID_NOTA_CONSUMO in listID_NOTA_CONSUMO)
                    {
                        if (ID_NOTA_CONSUMO_Deletar.ToString() != "")
                        {
                            ID_NOTA_CONSUMO_Deletar.Append(",");
                        }
                        ID_NOTA_CONSUMO_Deletar.Append(ID_NOTA_CONSUMO.ToString());
                    }
                    if (ID_NOTA_CONSUMO_Deletar.ToString() != "")
                    {
                        storedQuery = "DELETE FROM LX_MID.MID_NOTA_CONSUMO WHERE ID_NOTA_CONSUMO IN(" + ID_NOTA_CONSUMO_Deletar.ToString() + ")";
                        ctx.ExecuteStoreCommand(storedQuery);
                        // Returns the number of ids selected, not the count of rows reported by
                        // the DELETE.
                        return listID_NOTA_CONSUMO.Count();
                    }
                }
                catch (Exception Erro)
                {
                    // storedQuery holds whichever statement was built last, either the SELECT or
                    // the DELETE.
                    sMensagem_SQL = Erro.Message + " SQL=" + storedQuery;
                }
            }
            return 0;
        }

        /// <summary>
        /// Releases only the shared context; the injected rules are left to their owner.
        /// </summary>
        public void Dispose()
        {
            if (_MID6601 != null)
            {
                _MID6601.Dispose();
            }
        }
    }
}
