using Beltaro.MID6601.EDM;
using Beltaro.MID6601.BO.Classes.Argentina;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.MID6601.BO.Classes.Contracts;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Keeps one context for its whole life; every query and SaveChanges here goes through it, so
    /// callers must Dispose this object to release it.
    /// </summary>
    public class MidCadastroTokenArgentinaRules : IMidCadastroTokenArgentinaRules, IDisposable
    {
        #region Atributos

        private ExtendedMID6601 _MID6601;

        #endregion

        #region Construtor

        public MidCadastroTokenArgentinaRules()
        {
            _MID6601 = new ExtendedMID6601();
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Método para salvar o token no banco de dados
        /// </summary>
        /// <param name="midCadastroTokenArgentina">Token a ser salvo</param>
        public void Save(MidCadastroTokenArgentina midCadastroTokenArgentina)
        {
            if (midCadastroTokenArgentina != null)
            {
                // validar se o token está válido... caso esteja, não requisita novamente e usa o que está cadastrado
                MidCadastroTokenArgentina tokenValido = GetTokenValido(midCadastroTokenArgentina.idCadastro);

                // A token for the same idCadastro that is still accepted by GetTokenValido is
                // reused and the incoming one is discarded, so at most one new row is added per
                // call.
                if (tokenValido == null)
                {
                    _MID6601.AddToMID_CADASTRO_TOKEN_ARGENTINA(new MID_CADASTRO_TOKEN_ARGENTINA()
                    {
                        ID_CADASTRO = midCadastroTokenArgentina.idCadastro,
                        UNIQUE_ID = midCadastroTokenArgentina.uniqueId,
                        DATA_GERACAO = midCadastroTokenArgentina.dataGeracao,
                        DATA_EXPIRACAO = midCadastroTokenArgentina.dataExpiracao,
                        TOKEN = midCadastroTokenArgentina.token,
                        SIGN = midCadastroTokenArgentina.sign
                    });
                }

                // Runs even when nothing was added; then it only flushes whatever else the shared
                // context is tracking.
                _MID6601.SaveChanges();
            }
        }

        public IEnumerable<MidCadastroTokenArgentina> Get()
        {
            // Deferred query over an untracked set: it runs on each enumeration, and enumerating
            // after Dispose fails.
            IEnumerable<MidCadastroTokenArgentina> lstTokenAgentina = from t in _MID6601.MID_CADASTRO_TOKEN_ARGENTINA.AsNoTracking()
                                                                      select new MidCadastroTokenArgentina()
                                                      {
                                                          idCadastroToken = t.ID_CADASTRO_TOKEN,
                                                          idCadastro = t.ID_CADASTRO,
                                                          uniqueId = t.UNIQUE_ID,
                                                          dataGeracao = t.DATA_GERACAO,
                                                          dataExpiracao = t.DATA_EXPIRACAO,
                                                          token = t.TOKEN,
                                                          sign = t.SIGN
                                                      };

            return lstTokenAgentina;
        }

        public MidCadastroTokenArgentina GetTokenValido(int idCadastro)
        {
            DateTime dataAtual = DateTime.Now;
            // The cutoff lies five minutes ahead, so a token must have at least five minutes left
            // to count as valid. Example: at 10:00 a token expiring 10:03 is not returned.
            DateTime dataExpiracao = dataAtual.AddMinutes(5);

            var lstTokenAgentina = from t in _MID6601.MID_CADASTRO_TOKEN_ARGENTINA.AsNoTracking()
                                   where t.ID_CADASTRO == idCadastro
                                   && t.DATA_EXPIRACAO >= dataExpiracao
                                   select new MidCadastroTokenArgentina()
                                  {
                                      idCadastroToken = t.ID_CADASTRO_TOKEN,
                                      idCadastro = t.ID_CADASTRO,
                                      uniqueId = t.UNIQUE_ID,
                                      dataGeracao = t.DATA_GERACAO,
                                      dataExpiracao = t.DATA_EXPIRACAO,
                                      token = t.TOKEN,
                                      sign = t.SIGN
                                  };

            // No ordering is applied, so when several tokens qualify, which one comes back is not
            // fixed.
            return lstTokenAgentina.FirstOrDefault();
        }

        public void Delete(MidCadastroTokenArgentina midCadastroTokenArgentina)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Verifica a data de Autenticação Token
        /// </summary>
        /// <param name="parametro">Data Inicial|Data Final|Qtd Horas</param>
        public DateTime GetDateTimeAutenticacaoToken(string parametro)
        {
            DateTime? dtAtual;

            // A short-lived context is used only to read the database clock, independent of the
            // shared one.
            using (ExtendedMID6601 context = new ExtendedMID6601())
            {
                dtAtual = context.DatabaseCurrentDateTime();
            }

            // A null or MinValue database time falls back to the local machine clock, so the
            // result is never MinValue from that source.
            if (dtAtual == null || dtAtual == DateTime.MinValue)
                dtAtual = DateTime.Now;

            DateTime dtVerificacao = dtAtual.HasValue ? dtAtual.Value : DateTime.Now;

            /* Valores de Parâmetro - MID.AUTENTICACAO.TOKEN
             * DataInicial|DataFinal|QtdHoras (a ser sacrescido no horário de Brasília)
               Exemplo: 
                  MID.AUTENTICACAO.TOKEN = 01.01.2016|31.03.2016|1 (se no intervalo de 01/01/2016 até 31/03/2016 o horário deve ser adicionado 1(uma hora)
            */

            if (!String.IsNullOrEmpty(parametro) && parametro.Contains('|'))
            {
                string[] parametros = parametro.Split('|');

                // Exactly three fields are required; any other count leaves the time unshifted.
                if (parametros != null && parametros.Count() == 3)
                {
                    DateTime tryDtInicial = new DateTime();
                    DateTime tryDtFinal = new DateTime();
                    double tryQtdHoras = new double();

                    // Dates are read day first (pt-BR), as the parameter writes them, whatever the
                    // thread's culture. Any field that fails to parse leaves the time unshifted.
                    System.Globalization.CultureInfo ptBr = System.Globalization.CultureInfo.GetCultureInfo("pt-BR");
                    if (DateTime.TryParse(parametros[0], ptBr, System.Globalization.DateTimeStyles.None, out tryDtInicial) && DateTime.TryParse(parametros[1], ptBr, System.Globalization.DateTimeStyles.None, out tryDtFinal) &&
                        double.TryParse(parametros[2], out tryQtdHoras))
                    {
                        // Both bounds are inclusive, but a date without a time means midnight, so
                        // on the final day only 00:00 exactly still matches. Example:
                        // "01.01.2016|31.03.2016|1" shifts 15/02/2016 10:00 to 11:00, but not
                        // 31/03/2016 08:00.
                        if ((dtVerificacao >= tryDtInicial) && (dtVerificacao <= tryDtFinal))
                        {
                            // The hour count may be fractional or negative, e.g. -0.5 moves the
                            // time back thirty minutes.
                            dtVerificacao = dtVerificacao.AddHours(tryQtdHoras);
                        }
                    }
                }
            }

            return dtVerificacao;
        }

        #endregion

        #region Interface IDisposable

        /// <summary>
        /// Executa o Método Dispose() da classe.
        /// </summary>
        public void Dispose()
        {
            if (_MID6601 != null)
                _MID6601.Dispose();
        }

        #endregion
    }
}
