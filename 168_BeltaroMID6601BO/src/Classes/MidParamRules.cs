/*
 * Reads, checks and writes rows of the MID_PARAM table through the ExtendedMID6601 context. Each
 * row pairs a parameter code with a text value and optional scope columns: state, product, CNPJ,
 * economic group and solution. Each public method opens and disposes its own context, and the
 * class keeps no fields, so calls share no state and can run in any order. Lookups skip inactive
 * rows and then narrow by scope. Some lookups fall back from a scoped row to an unscoped one. The
 * row with code 0 holds a yyyyMMddHHmmss timestamp that both Reset and ConfiguracoesSAP rewrite.
 */
namespace Beltaro.MID6601.BO.Classes
{
    using Beltaro.MID6601.BO.MidParamDS;
    using Beltaro.MID6601.BO.MidPfjDS;
    using Beltaro.MID6601.EDM;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.MID6601.BO.Classes.Contracts;

    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using Beltaro.MID6601.BO.Domains;
    using Ionic.Zip;
    /// <summary>
    /// Holds no instance state, and its Dispose does nothing, so an instance can be made freely and
    /// used inside using blocks.
    /// </summary>
    public class MidParamRules : IMidParamRules, IDisposable
    {
        #region Constants

        /// <summary>
        /// Produces a 14-digit stamp ordered from year to second with no separators, so comparing
        /// two stamps as strings gives the same order as comparing the times.
        /// </summary>
        public const string FormatDateTimeToSetDateTimeGetEmissores = "yyyyMMddHHmmss";
        #endregion

        public MidParamRules()
        {
        }

        /// <summary>
        /// Writes the current local time into VALOR_DEFAULT of the code-0 row and saves it. This
        /// expects that row to exist, because the query result is used without a null check.
        /// </summary>
        public void Reset()
        {
            using (var contexto = new ExtendedMID6601())
            {
                var _param = (from f in contexto.MID_PARAM
                              where f.CODIGO_PARAMETRO.Equals(0)
                              select f).FirstOrDefault();

                _param.VALOR_DEFAULT = DateTime.Now.ToString(FormatDateTimeToSetDateTimeGetEmissores);
                contexto.SaveChanges();
            }
        }

        /// <summary>
        /// Returns ID_PAIS for the country whose SIGLA_PAIS is "BRA". If no row matches,
        /// FirstOrDefault over an int projection yields 0.
        /// </summary>
        public int GetPaisPadrao()
        {
            using (var contexto = new ExtendedMID6601())
            {
                return ((from o in contexto.GEO_PAIS
                         where o.SIGLA_PAIS.Equals("BRA")
                         select o.ID_PAIS).FirstOrDefault());
            }
        }
        #region Validacao

        /// <summary>
        /// Checks a parameter before an insert or update and throws at the first failed rule. The
        /// checks run in order: code, title, type, CNPJ, value, solution, unchanged code, then
        /// duplicate scope. It also changes pParam in place: CnpjCpf keeps only digits, line breaks
        /// and tabs are removed from ValorDefault, and empty optional ids become null.
        /// </summary>
        public void fvParam(MidParam pParam, ChangeOperation pchangeOperation)
        {
            if (pParam.CodigoParametro.IsNullOrEmpty())
            {
                throw new DomainException("Código do Parâmetro não informado ou inválido.");
            }

            if (pParam.Titulo.IsNullOrEmpty())
                throw new DomainException("Informe o Titulo do Parâmetro.");


            if (pParam.TipoParametro.IsNullOrEmpty())
                throw new DomainException("Informe o Tipo do Parâmetro.");


            using (Validation vfvParam = new Validation())
            {
                if (!pParam.CnpjCpf.IsNullOrEmpty())
                {
                    // Stores the digits-only CNPJ back into pParam, so both the CNPJ check and the
                    // later duplicate comparison work on the same normalized text.
                    pParam.CnpjCpf = vfvParam.Somente_Numeros(pParam.CnpjCpf.Trim());

                    if (!vfvParam.IsCnpj(pParam.CnpjCpf))
                    {
                        throw new DomainException("CNPJ inválido.");
                    }

                    // Looks up the party by the normalized CNPJ. Here an empty result raises a
                    // plain Exception, not DomainException, so a caller that catches only
                    // DomainException will not catch it.
                    using (var pRules = new MidPfjRules())
                    {
                        var _pfj = pRules.GetPfj(new MidPfj { CnpjCpf = pParam.CnpjCpf }, true);

                        if (_pfj.IsNullOrEmpty())
                        {
                            throw new Exception("CNPJ não cadastrado");
                        }
                    }
                }
                else
                {
                    // A blank CNPJ becomes null so that it compares equal to a null CNPJ_CPF
                    // column in the duplicate scan below.
                    pParam.CnpjCpf = null;
                }
            }

            if (pParam.ValorDefault.IsNullOrEmpty())
                throw new DomainException("Informe o valor do Parâmetro.");
                       
            if (!pParam.IdSolucao.IsNullOrEmpty())
            {
                // A parameter scoped to the MID6601_ASSINADOR solution is rejected. Any other
                // solution, or none, passes this check.
                if (pParam.IdSolucao == (byte)enuSolucao.MID6601_ASSINADOR){
                    throw new DomainException("Solução inválida.");
                }
            }

            //Eliminar qualquer tabulação
            pParam.ValorDefault = pParam.ValorDefault.Replace("\r", "").Replace("\n", "").Replace("\t", "");
            // One context serves both the update check and the duplicate scan. Both run after
            // pParam has been normalized above.
            using (var contexto = new ExtendedMID6601())
            {

                if (pchangeOperation == ChangeOperation.Update)
                {
                    //Valida se nao foi alterado o Código do Parametro
                    var _param = contexto.MID_PARAM.Where(x => x.ID_PARAM == pParam.IdParam).FirstOrDefault();
                    // On update, the stored row with the same ID_PARAM must keep its code. This
                    // expects that row to exist, because its result is read without a null check.
                    if (_param.CODIGO_PARAMETRO != pParam.CodigoParametro)
                    {
                        throw new DomainException("Não altere o Código do Parâmetro.");
                    }
                }

                // Empty optional ids are turned into null so that the nullable equality in the
                // duplicate test matches unscoped columns, since null == null is true in C#.
                if (pParam.IdSolucao.IsNullOrEmpty())
                {
                    pParam.IdSolucao = null;
                }

                if (pParam.IdProduto.IsNullOrEmpty())
                {
                    pParam.IdProduto = null;
                }

                if (pParam.IdUf.IsNullOrEmpty())
                {
                    pParam.IdUf = null;
                }

                if (pParam.CnpjCpf.IsNullOrEmpty())
                {
                    pParam.CnpjCpf = null;
                }

                // Loads every row with the same code, active or not, into memory, keeping only the
                // id and the five scope columns used by the comparison.
                var dccr = (from x in contexto.MID_PARAM
                            where x.CODIGO_PARAMETRO == pParam.CodigoParametro
                            select new
                            {
                                x.ID_PARAM,
                                x.CODIGO_PARAMETRO,
                                x.CNPJ_CPF,
                                x.ID_UF,
                                x.ID_PRODUTO,
                                x.GRUPO_ECONOMICO,
                                x.ID_SOLUCAO
                            }).ToList();

                foreach (var row in dccr)
                {
                    // A row counts as a duplicate only when all five scope values match. For
                    // example, inserting code 5 for state 12 with no other scope fails if a code-5
                    // row already has state 12 and null elsewhere. Adding a product to the new row
                    // makes it distinct.
                    if (pParam.IdUf == row.ID_UF && pParam.CnpjCpf == row.CNPJ_CPF && pParam.IdProduto == row.ID_PRODUTO && pParam.GrupoEconomico == row.GRUPO_ECONOMICO && pParam.IdSolucao == row.ID_SOLUCAO)
                    {
                        // On update, matching the row's own ID_PARAM is allowed. Only a different
                        // row with the same scope is rejected.
                        if (pchangeOperation == ChangeOperation.Update && pParam.IdParam != row.ID_PARAM)
                        {
                            throw new DomainException("Parâmetro já cadastrado");
                        }
                        else if (pchangeOperation == ChangeOperation.Insert)
                        {
                            throw new DomainException("Parâmetro já cadastrado");
                        }

                    }
                }
                contexto.Dispose();

            }
        }

        /// <summary>
        /// Retorna o valor do codigo do parametro passado por paramêtro
        /// </summary>
        /// <param name="codigoParametro">Codigo do parametro</param>
        /// <returns>VALOR_DEFAULT</returns>
        public string GetParamValorDefault(int codigoParametro)
        {
            // Returns the value of the first active row with the given code, or null when there is
            // none. No scope filter is applied, so when several scoped rows share the code, the
            // database decides which one is read first.
            string valor = null;
            using (var ctx = new ExtendedMID6601())
            {
                valor = ctx.MID_PARAM
                    .AsNoTracking()
                    .Where(x => x.CODIGO_PARAMETRO == codigoParametro && x.INATIVO == false)
                    .Select(x => x.VALOR_DEFAULT)
                    .FirstOrDefault();
            }

            return valor;
        }
        /// <summary>
        ///  Parametro Específico passado
        /// </summary>
        /// <param name="oParametro">Paramêtro a ser buscado</param>
        /// <param name="sUF">UF</param>
        /// <param name="iIdProduto">Produto</param>
        /// <returns>Retorna o Paramêtro solicitado com o valor definido na base</returns>
        public List<MidParam> Parametro_Especifico(int oParametro, string sUF = "", int iIdProduto = 0)
        {
            // Wraps the single code in a list and hands it to Lista_Parametros, so both methods
            // follow the same filtering rules.
            List<int> oLista = new List<int>(){oParametro};
            return Lista_Parametros(oLista, sUF, iIdProduto);
        }

        /// <summary>
        /// Parametro Lista Parametros passado
        /// </summary>
        /// <param name="oLista">Parametros a serem buscados</param>
        /// <param name="sUF">UF</param>
        /// <param name="iIdProduto">Produto</param>
        /// <returns>Retorna a lista de Paramêtros solicitados com o valor definido na base</returns>
        public List<MidParam> Lista_Parametros(List<int> oLista, string sUF = "", int iIdProduto = 0)
        {
            using (var contexto = new ExtendedMID6601())
            {
                // Fetches all active rows whose code is in oLista. SiglaUf is read through the
                // state navigation and is null for rows with no state. The state and product
                // filters below run in memory on this list.
                var _RetOper = (from o in contexto.MID_PARAM
                                where oLista.Contains(o.CODIGO_PARAMETRO) && o.INATIVO == false
                                select new MidParam
                                {
                                    CodigoParametro = o.CODIGO_PARAMETRO,
                                    ValorDefault = o.VALOR_DEFAULT,
                                    IdProduto = o.ID_PRODUTO,
                                    SiglaUf = o.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
                                    CnpjCpf = o.CNPJ_CPF,
                                    TipoParametro = o.TIPO_PARAMETRO,
                                    GrupoEconomico = o.GRUPO_ECONOMICO,
                                    IdSolucao = o.ID_SOLUCAO
                                }).ToList();

                // When a state is given, only rows with exactly that SiglaUf are kept. Rows with
                // no state are dropped, and there is no fallback to them here.
                if (!sUF.IsNullOrEmpty())
                {
                    _RetOper = _RetOper.Where(f => f.SiglaUf == sUF).ToList();
                }

                // When iIdProduto passes the IsNullOrEmpty test, only rows with that exact
                // IdProduto are kept. Rows with no product are dropped.
                if (!iIdProduto.IsNullOrEmpty())
                {
                    _RetOper = _RetOper.Where(f => (f.IdProduto == iIdProduto)).ToList();
                }

                return _RetOper;


            }

        }


        /// <summary>
        /// Metodo que verifica se a combinação de parametros é para Multi-Cnpj
        /// </summary>
        /// <param name="IdSolucao"></param>
        /// <param name="idGPECON"></param>
        /// <param name="uidusuario"></param>
        /// <returns></returns>
        public bool MultiCnpj(byte? IdSolucao, int idGPECON, string uidusuario)
        {
            // The result stays false unless an active matching row's value contains the user id.
            bool RetOper = false;

            // Both parameter codes are read from dmvLxParametros, and Convert.ToInt32 throws if
            // either value is not numeric.
            int MultiCNPJ_Grupo = Convert.ToInt32(dmvLxParametros.GRUPO_ECONOMICO_MULTI_CNPJ.Value);
            int MultiCNPJ_Solucao = Convert.ToInt32(dmvLxParametros.SOLUCAO_MULTI_CNPJ.Value);


            using (var contexto = new ExtendedMID6601())
            {
                //Verificar para Grupo
                var _Parametro = contexto.MID_PARAM
                            .AsNoTracking()
                            .Where(o => o.INATIVO == false &&
                                        ((o.CODIGO_PARAMETRO == MultiCNPJ_Grupo && o.GRUPO_ECONOMICO == idGPECON) ||
                                        (
                                        o.CODIGO_PARAMETRO == MultiCNPJ_Solucao && o.ID_SOLUCAO == IdSolucao
                                        ))
                            ).ToList();

                if (!_Parametro.IsNullOrEmpty() && _Parametro.Count() > 0)
                {
                    foreach (var item in _Parametro)
                    {
                        // Matches case-insensitively on a substring of the value. For example, a
                        // value "ABC;XYZ" with uidusuario "xyz" returns true, and the loop stops
                        // at the first row that matches.
                        if (item.VALOR_DEFAULT.ToLower().Contains(uidusuario.ToLower()))
                        {
                            RetOper = true;
                            break;
                        }
                    }
                }
            }



            return RetOper;
        }

        /// <summary>
        /// Obtém o servidor para envio de email padrão por idGpecon
        /// </summary>
        /// <param name="idGpecon">Opcional. Se não passar, retorna o parâmetro geral informado para consultas;
        /// Se passar um valor diferente de vazio, retorna o primeiro parâmetro de envio específico de email; Senão o parâmetro padrão</param>
        /// <returns>idServidorEmail</returns>
        public int GetIdServidorEmailPadrao(int? idGpecon = null)
        {
            // With no group, this returns the general server id from the row with no group. With a
            // positive group, it returns that group's own server id. A group that has no row of
            // its own, or a zero or negative group, yields 0 and does not fall back to the general
            // row.
            if (!idGpecon.HasValue)
            {
                return GetIdServidorEmailPadraoGeralParam();
            }
            else if (idGpecon.HasValue && idGpecon.Value > 0)
            {
                var listaIdServidorEmailParamEspecifico = GetIdServidorEmailPadraoParam(idGpecon);

                if (listaIdServidorEmailParamEspecifico.ContainsKey(idGpecon.Value))
                {
                    return listaIdServidorEmailParamEspecifico[idGpecon.Value];
                }
            }

            return 0;
        }

        /// <summary>
        /// Busca a lista de ids dos servidores de envio de email de parâmetros de acordo com um idGpecon
        /// </summary>
        /// <param name="idGpecon">Opcional. Usado para remover da lista de ids a serem retornados</param>
        /// <returns>Lista de ids dos servidores de envio</returns>
        public List<int> GetListaIdServidorEmailPadraoGpecon(int idGpecon)
        {
            try
            {
                // Gets every group-specific server id and then drops the entry for idGpecon. For
                // example, the map {7:3, 9:4} with idGpecon 7 returns [4]. With 0 or an unknown
                // group, all ids are returned.
                var listaIdServidorEmailParamEspecifico = GetIdServidorEmailPadraoParam();

                //Remove o servidor caso o idGpecon informado exista na consulta e remove da lista de ids a serem retornados
                if (idGpecon > 0 && listaIdServidorEmailParamEspecifico.ContainsKey(idGpecon))
                {
                    listaIdServidorEmailParamEspecifico.Remove(idGpecon);
                }

                return listaIdServidorEmailParamEspecifico.Select(x => x.Value).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Retorna a consulta base montada com o select no table MID_PARAM para buscar id idServidorEmailPadrão
        /// </summary>
        /// <param name="contexto">Contexto do banco</param>
        /// <returns>Consulta base contendo a busca pelo parâmetros idServidorEmailPadrão</returns>
        private IQueryable<MidParamIdServidorEmailPadrao> GetConsultaMidParamServidorPadrao(ExtendedMID6601 contexto)
        {
            // Builds the query without running it. It is bound to the given context, so callers
            // must enumerate it before that context is disposed, which both callers do inside
            // their using blocks.
            IQueryable<MidParamIdServidorEmailPadrao> retorno;

            int codigoParametro = Convert.ToInt32(dmvLxParametros.SERVIDOR_EMAIL_PADRAO_PFJ.Value);

            retorno = contexto.MID_PARAM.AsNoTracking().Where(t => t.CODIGO_PARAMETRO == codigoParametro && !t.INATIVO)
                .Select(t => new MidParamIdServidorEmailPadrao
                {
                    idGpecon = t.GRUPO_ECONOMICO,
                    valor = t.VALOR_DEFAULT
                });

            return retorno;
        }

        /// <summary>
        /// Método que busca os ids de servidores de envio de email de acordo com um idGpecon
        /// </summary>
        /// <param name="idGpecon">Opcional. Usado na condição where para retornar o servidor associado ao idGpecon informado 
        /// (caso contrário, retorna todos os servidores)</param>
        /// <returns>Lista dos servidores encontrados</returns>
        private Dictionary<int, int> GetIdServidorEmailPadraoParam(int? idGpecon = null)
        {
            // Maps economic group to server id. Rows with a null or non-positive group, or with a
            // value that does not parse to a positive int, are skipped.
            Dictionary<int, int> listaIdServidorEmailParamEspecifico = new Dictionary<int, int>();

            using (var contexto = new ExtendedMID6601())
            {
                var consultaIdServidorEmailPadraoParam = GetConsultaMidParamServidorPadrao(contexto);

                // Narrows the query to one group only for a positive id. Otherwise every
                // group-specific row is read.
                if (idGpecon.HasValue && idGpecon.Value > 0)
                {
                    consultaIdServidorEmailPadraoParam = consultaIdServidorEmailPadraoParam.Where(x => x.idGpecon == idGpecon.Value);
                }

                var retorno = consultaIdServidorEmailPadraoParam.ToList();

                foreach (var item in retorno)
                {
                    int valor = 0;
                    int.TryParse(item.valor, out valor);

                    if (item.idGpecon.HasValue && item.idGpecon.Value > 0 && valor > 0)
                    {
                        // Dictionary.Add throws ArgumentException if two active rows share the
                        // same group, so each group is expected to have at most one such row.
                        listaIdServidorEmailParamEspecifico.Add(item.idGpecon.Value, valor);
                    }
                }
            }

            return listaIdServidorEmailParamEspecifico;
        }

        /// <summary>
        /// Obtém o parâmetro geral do servidor de email
        /// </summary>
        /// <returns>idServidorEmail</returns>
        private int GetIdServidorEmailPadraoGeralParam()
        {
            // Reads the first active server row with a null group. A missing row or a non-numeric
            // value leaves the result at 0.
            int idServidorEmail = 0;

            using (var contexto = new ExtendedMID6601())
            {
                var consultaIdServidorEmailPadraoParam = GetConsultaMidParamServidorPadrao(contexto);

                consultaIdServidorEmailPadraoParam = consultaIdServidorEmailPadraoParam.Where(x => x.idGpecon == null);

                var retorno = consultaIdServidorEmailPadraoParam.FirstOrDefault();

                if (retorno != null)
                {
                    int.TryParse(retorno.valor, out idServidorEmail);
                }
            }

            return idServidorEmail;
        }

        /// <summary>
        /// Metodo que obtém se deve validar a IE na emissão de NFe
        /// </summary>
        /// <returns></returns>
        public bool GetValidarIE(string siglaUf)
        {
            // Returns whether the state's registration must be validated. It prefers the state's
            // own value and falls back to the unscoped row. For example, with rows (SP, "false")
            // and (null, "true"), SP gives false and RJ gives true. An empty or unparseable value
            // ends as false.
            bool retorno = false;
            int codigoParametro = Convert.ToInt32(dmvLxParametros.VALIDAR_IE.Value);

            using (var contexto = new ExtendedMID6601())
            {
                var valores = System.Data.Entity.QueryableExtensions.Include(contexto.MID_PARAM, x => x.GEO_UNIDADE_FEDERACAO)
                .AsNoTracking()
                .Where(t => t.CODIGO_PARAMETRO == codigoParametro && !t.INATIVO)
                .Select(x => new
                {
                    SiglaUf = x.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
                    Valor = x.VALOR_DEFAULT
                })
                .ToList();

                //Obter o valor definido para a UF informada
                var valor = valores.Where(x => x.SiglaUf == siglaUf).Select(s => s.Valor).FirstOrDefault();

                //Senão, obter como padrão o valor com SiglaUf == null
                if (string.IsNullOrEmpty(valor))
                {
                    // This fallback also runs when the state's row exists but has an empty value,
                    // not only when the row is missing.
                    valor = valores.Where(x => x.SiglaUf == null).Select(s => s.Valor).FirstOrDefault();
                }

                if (!string.IsNullOrEmpty(valor))
                {
                    // bool.TryParse accepts "true" or "false" in any letter case. Any other text
                    // leaves retorno false.
                    bool.TryParse(valor, out retorno);
                }
            }

            return retorno;
        }

        /// <summary>
        /// Método responsável por salvar as configurações pertinentes a integração SAP utilizando a tabela de parâmetros
        /// </summary>
        /// <param name="idGPECON">ID Grupo Econômico</param>
        /// <param name="CNPJ">CNPJ</param>
        /// <param name="Endereco">Endereço SAP</param>
        /// <param name="Usuario">Usuário SAP</param>
        /// <param name="Senha">Senha/Token SAP</param>
        /// <param name="sMensagemErro">Referência para a variável de mensagem de erro</param>
        public void ConfiguracoesSAP(int idGPECON, string CNPJ, string Endereco, string Usuario, string Senha, ref string sMensagemErro)
        {
            #region Atribuições

            // Errors are reported through sMensagemErro and not thrown. An empty message after the
            // call means every command ran.
            sMensagemErro = "";
            string sSQL = "";
            #endregion Atribuições

            try
            {
                using (var contexto = new ExtendedMID6601())
                {
                    #region Endereco SAP

                    // iCodigoParametro and iIdParam are reused for the second parameter below, and
                    // sSQL always holds the last command, for the error message.
                    int iCodigoParametro, iIdParam;
                    iCodigoParametro = int.Parse(dmvLxParametros.ENDERECO_API_SAP.Value);
                    // An existing row is matched by code and by either the economic group or the
                    // CNPJ. A match on CNPJ alone is then rescoped to the group by the UPDATE.
                    iIdParam = (from x in contexto.MID_PARAM.AsNoTracking()
                                where x.CODIGO_PARAMETRO == iCodigoParametro && (x.GRUPO_ECONOMICO == idGPECON || x.CNPJ_CPF == CNPJ)
                                select x.ID_PARAM).FirstOrDefault();


                    // With no matching row, the new ID_PARAM is the current maximum plus one. For
                    // example, a maximum of 120 gives 121. The insert leaves CNPJ and solution
                    // unset, so the row is scoped only to the group.
                    if (iIdParam.IsNullOrEmpty())
                    {
                        int iMaxId = (from t in contexto.MID_PARAM select t.ID_PARAM).Max();
                        iMaxId += 1;

                        sSQL = "INSERT INTO LX_MID.MID_PARAM " +
                             "(ID_PARAM,CODIGO_PARAMETRO,TIPO_PARAMETRO,TITULO,VALOR_DEFAULT,PERMITE_ALT_EXCL,DATA_ALTERACAO,INATIVO,GRUPO_ECONOMICO) "
                             + "VALUES(" + iMaxId.ToString() + "," + iCodigoParametro.ToString() + ",3,'Endereço SAP-Inclusão por API',{0},1,GETDATE(),0" +
                             "," + idGPECON.ToString() + ")";
                    }
                    else
                    {
                        // The update reactivates the row and forces its scope to the group alone
                        // by clearing CNPJ_CPF and ID_SOLUCAO, the same shape an insert produces.
                        sSQL = "UPDATE LX_MID.MID_PARAM SET " +
                             "VALOR_DEFAULT={0}, GRUPO_ECONOMICO=" + idGPECON + ", ID_SOLUCAO=NULL, INATIVO=0, CNPJ_CPF=NULL," +
                             "TIPO_PARAMETRO=3, TITULO='Endereço SAP-Alteração por API', PERMITE_ALT_EXCL=1, DATA_ALTERACAO=GETDATE()" +
                             " WHERE ID_PARAM=" + iIdParam.ToString();
                    }

                    // The address goes in as the {0} command parameter, not as concatenated text,
                    // and a null address is stored as an empty string.
                    contexto.ExecuteStoreCommand(sSQL, Endereco ?? "");
                    #endregion Endereco SAP

                    #region Usuario e Senha/Token SAP

                    iCodigoParametro = int.Parse(dmvLxParametros.USUARIO_SENHA_SAP.Value);
                    iIdParam = (from x in contexto.MID_PARAM.AsNoTracking()
                                where x.CODIGO_PARAMETRO == iCodigoParametro && (x.GRUPO_ECONOMICO == idGPECON || x.CNPJ_CPF == CNPJ)
                                select x.ID_PARAM).FirstOrDefault();
                    if (iIdParam.IsNullOrEmpty())
                    {
                        int iMaxId = (from t in contexto.MID_PARAM select t.ID_PARAM).Max();
                        iMaxId += 1;

                        sSQL = "INSERT INTO LX_MID.MID_PARAM " +
                             "(ID_PARAM,CODIGO_PARAMETRO,TIPO_PARAMETRO,TITULO,VALOR_DEFAULT,PERMITE_ALT_EXCL,DATA_ALTERACAO,INATIVO,GRUPO_ECONOMICO) "
                             + "VALUES(" + iMaxId.ToString() + "," + iCodigoParametro.ToString() + ",3,'Usuário/Senha SAP-Inclusão por API',{0},1,GETDATE(),0" +
                             "," + idGPECON.ToString() + ")";
                    }
                    else
                    {
                        sSQL = "UPDATE LX_MID.MID_PARAM SET " +
                             "VALOR_DEFAULT={0}, GRUPO_ECONOMICO=" + idGPECON + ", ID_SOLUCAO=NULL, INATIVO=0, CNPJ_CPF=NULL," +
                             "TIPO_PARAMETRO=3, TITULO='Usuário/Senha SAP-Alteração por API', PERMITE_ALT_EXCL=1, DATA_ALTERACAO=GETDATE()" +
                             " WHERE ID_PARAM=" + iIdParam.ToString();
                    }

                    // User and secret are stored together in one value joined by "|". For example,
                    // user "u1" with token "t9" is stored as "u1|t9".
                    contexto.ExecuteStoreCommand(sSQL, Usuario + "|" + Senha);
                    #endregion Usuario e Senha/Token SAP

                    ///Atualizar data de alteração de parametro: Faz com que a aplicação busque os 
                    ///emissores modificados na tabela MID_CADASTRO em vez de carregar toda a tabela
                    sSQL = "UPDATE LX_MID.MID_PARAM SET VALOR_DEFAULT='" + DateTime.Now.ToString(FormatDateTimeToSetDateTimeGetEmissores) + "' WHERE CODIGO_PARAMETRO=0";
                    // This stamps the code-0 row with the same format Reset uses.
                    contexto.ExecuteStoreCommand(sSQL);

                    // This marks every MID_CADASTRO row of the group with the current database
                    // time in DATA_GETEMISSORES.
                    sSQL = "UPDATE LX_MID.MID_CADASTRO SET DATA_GETEMISSORES=GETDATE() WHERE ID_GPECON=" + idGPECON.ToString();
                    contexto.ExecuteStoreCommand(sSQL);
                }
            }
            catch (Exception ex)
            {
                // No transaction is opened in this method, so commands that ran before a failure
                // stay applied. The message carries the exception text and the last SQL built.
                sMensagemErro = ex.ToString() + " SQL=" + sSQL;
            }
        }


        /// <summary>
        /// Nothing to release, since each method disposes its own context.
        /// </summary>
        public void Dispose()
        {

        }

        /// <summary>
        /// Projection target for the email-server query. A null idGpecon marks the general row, and
        /// valor is the raw text that callers parse as an int.
        /// </summary>
        private class MidParamIdServidorEmailPadrao
        {
            public int? idGpecon { get; set; }
            public string valor { get; set; }
        }

        #endregion
    }
}
