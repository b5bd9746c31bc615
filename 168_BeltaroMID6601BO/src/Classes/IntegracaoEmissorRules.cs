/*
 * Validates incoming issuer data (DadosEmissor) and turns parts of it into registration entities
 * such as product links and logos. Validate first normalizes the payload's strings, rejects a null
 * payload or a zero SourceType, and then runs the IntegracaoEmissorValidator checks in a fixed
 * order inside one non-transactional scope. The Pessoa check fills _municipio, which the final
 * CFe-SAT check reads. The helpers add new MID_CADASTRO_PRODUTO and MID_CADASTRO_LOGO entities to
 * the context of the scope they are given. When cleanup is enabled,
 * InactivateExistingProdutoRelations marks stored product links that were not sent as inactive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Data;
using Beltaro.MID6601.BO.Classes.Integracao;
using Beltaro.MID6601.BO.Classes.Integracao.Emissor;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.EDM;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.Classes
{
    public partial class IntegracaoEmissorRules
    {
        private const string CNPJBeltaro = "54517628000198";

        private const string DadosEmissorSP = "LX_MID.MID_CONSULTA_DADOS_EMISSOR";

        /// <summary>
        /// Set as an out value by ValidatePessoa in Validate and then passed to the CFe-SAT check,
        /// so it is only meaningful after that call.
        /// </summary>
        private Beltaro.MID6601.EDM.GEO_MUNICIPIO _municipio;
        private Integracao.AutomacaoUsuarioScope _automacaoScope;
        private readonly Integracao.ILogger _logger;

        private const string DefaultNSU = "000000000000000";
        private const string DefaultMaxNumberOfRecordsParameter = "INTEGRA_EMISSOR_MAX_RECORDS";
        private const string PDEIdParameter = "PDE_ID";
        private const string PerformCleanupOnIntegrationParameter = "PERFORM_CLEANUP_ON_INTEGRATION";

        private const int AmbienteHml = 2;
        private const string ChaveAcessoValidadorFake = "25CFE38D-3B92-46C0-91CA-CFF751A82D3D";
        private static readonly Func<EDM.MID6601, string, EDM.TCS_PARAMETRO> parametroTCSCompiledQuery;

        /// <summary>
        /// While false, InactivateExistingProdutoRelations returns at once and no existing product
        /// link is touched.
        /// </summary>
        protected bool parameterPerformCleanup = false;

        /// <summary>
        /// Passes each certificate that has both a non-empty password and non-empty content to
        /// LoadCertificadoData. Other certificates are skipped without error, and a null
        /// Certificados list counts as empty.
        /// </summary>
        private void LoadDataFromX509Certificate2(DadosEmissor payload)
        {
            if (payload == null)
            {
                return;
            }

            (from c in payload.Certificados.EmptyIfNull()
             where !string.IsNullOrEmpty(c.Senha) &&
                   c.Conteudo.EmptyIfNull().Any()
             select c
            ).Foreach(LoadCertificadoData);
        }

        /// <summary>
        /// Every nested object is null-checked before its fields are normalized, so a null payload
        /// or a missing Pessoa, Endereco, Contato, Cadastro or group is skipped rather than
        /// failing. This is why Validate can call it before its own null check.
        /// </summary>
        private void FixStringProperties(DadosEmissor emissor)
        {
            if (emissor != null)
            {
                if (emissor.Pessoa != null)
                {
                    Util.FixStringPropertyValue(emissor.Pessoa, p => p.Codigo, false, false);
                    Util.FixStringPropertyValue(emissor.Pessoa, p => p.RazaoSocialNome, false, true);
                    Util.FixStringPropertyValue(emissor.Pessoa, p => p.NomeFantasia, false, true);
                    // The document-style fields (InscricaoEstadual, InscricaoMunicipal, Cep,
                    // Telefone, CodigoArea) use the flags true,false, while free-text fields use
                    // false,true.
                    Util.FixStringPropertyValue(emissor.Pessoa, p => p.InscricaoEstadual, true, false);
                    Util.FixStringPropertyValue(emissor.Pessoa, p => p.InscricaoMunicipal, true, false);
                    if (emissor.Pessoa.Endereco != null)
                    {
                        Util.FixStringPropertyValue(emissor.Pessoa.Endereco, p => p.Logradouro, false, true);
                        Util.FixStringPropertyValue(emissor.Pessoa.Endereco, p => p.Numero, false, false);
                        Util.FixStringPropertyValue(emissor.Pessoa.Endereco, p => p.Complemento, false, true);
                        Util.FixStringPropertyValue(emissor.Pessoa.Endereco, p => p.Bairro, false, true);
                        Util.FixStringPropertyValue(emissor.Pessoa.Endereco, p => p.Cep, true, false);
                    }
                    if (emissor.Pessoa.Contato != null)
                    {
                        Util.FixStringPropertyValue(emissor.Pessoa.Contato, p => p.Email, false, true);
                        Util.FixStringPropertyValue(emissor.Pessoa.Contato, p => p.Telefone, true, false);
                        Util.FixStringPropertyValue(emissor.Pessoa.Contato, p => p.CodigoArea, true, false);
                    }
                }
                if (emissor.Cadastro != null)
                {
                    Util.FixStringPropertyValue(emissor.Cadastro, c => c.ChaveAcessoValidador, false, false);
                }
                if (emissor.GrupoEconomico != null)
                {
                    Util.FixStringPropertyValue(emissor.GrupoEconomico, g => g.Descricao, false, false);
                }
                foreach (var t in emissor.Tokens.EmptyIfNull())
                {
                    Util.FixStringPropertyValue(t, k => k.Valor, false, false);
                }
            }
        }

        private void LoadMidParamToValidate(EDM.MID6601 ctx, Beltaro.MID6601.BO.Classes.Integracao.Emissor.DadosEmissor payload)
        {
            // A missing validarCamposDoEmissor is treated as true, so field checks run unless the
            // payload explicitly sends false.
            _validateFieldsOnEmissor = payload.validarCamposDoEmissor.HasValue ? payload.validarCamposDoEmissor.Value : true;
        }

        protected virtual void Validate(Beltaro.MID6601.BO.Classes.Integracao.Emissor.DadosEmissor payload)
        {
            FixStringProperties(payload);

            if (payload == null)
            {
                Beltaro.MID6601.BO.Classes.Integracao.DomainExceptionHelper.ThrowAsEmissorDataNotDefinedException<Beltaro.MID6601.BO.Classes.Integracao.Emissor.DadosEmissor>();
            }

            // A zero SourceType is rejected, and the error reports the value of Source.
            if (payload.SourceType == 0)
            {
                DomainExceptionHelper.ThrowAsInvalidValueException<Beltaro.MID6601.BO.Classes.Integracao.Emissor.DadosEmissor>(e => e.Source, payload.Source.ToString());
            }

            // The validators only read data here, so one scope without a transaction is shared by
            // every check that follows.
            using (var scope = DBScope.BeginNoTransaction<EDM.MID6601>(false))
            {
                var ctx = scope.ObjectContextAs<EDM.MID6601>();
                LoadMidParamToValidate(ctx, payload);
                IntegracaoEmissorValidator.ValidateGrupoEconomico(payload.GrupoEconomico);
                // This must run before the CFe-SAT check, because that check uses the municipality
                // it returns through _municipio.
                IntegracaoEmissorValidator.ValidatePessoa(payload.Pessoa, out _municipio, _validateFieldsOnEmissor, ctx, ValidatesSolucao);
                IntegracaoEmissorValidator.ValidateCadastro(payload.Cadastro, _validateFieldsOnEmissor);

                // Products are loaded once without tracking and reused by both the
                // ValidateProdutos callback and ValidateToken.
                EDM.MID_PRODUTO[] produtos = ctx.MID_PRODUTO.AsNoTracking().ToArray();

                IntegracaoEmissorValidator.ValidateProdutos(payload.Produtos, () =>
                {
                    var validProductsIds = produtos.Where(p => !p.INATIVO).Select(p => p.ID_PRODUTO);
                    // The callback is true when at least one sent id belongs to an active product.
                    // For example, sent ids {1,5} against active ids {5,7} intersect to {5}, a
                    // count of 1, so the result is true.
                    return payload.Produtos.Select(x => x.Id).Intersect(validProductsIds).Count() > 0;
                });

                // When field validation is off, the certificate and token checks are skipped
                // entirely.
                if (_validateFieldsOnEmissor)
                {
                    IntegracaoEmissorValidator.ValidateCertificado(payload, ctx);
                    IntegracaoEmissorValidator.ValidateToken(payload.Tokens, produtos, payload.Pessoa.CNPJCPF, ctx);
                }

                _automacaoScope.Execute(() => IntegracaoEmissorValidator.ValidateIsAbleToWorkWithCFeSAT(payload, _municipio, ctx));
            }
        }

        /// <summary>
        /// Whether the issuer's solution (Pessoa.IdSolucao) must exist in MID_SOLUCAO.
        /// </summary>
        protected virtual bool ValidatesSolucao
        {
            // Passed to ValidatePessoa. A derived class can override it to return false.
            get { return true; }
        }

        #region Private Methods

        /// <summary>
        /// Fetches active servers of both types in one query and then picks one of each type in
        /// memory. The email server is checked first, so when neither type exists only the email
        /// message is thrown. With several active servers of a type, the one chosen is the first
        /// the query returns, because the query has no ordering.
        /// </summary>
        private void RetrieveServidorData(IDBScope scope, out int emailServerId, out int repositorioServerId)
        {
            var repositorio = Convert.ToInt16(Domains.dmvLxTipoServidor.REPOSITORIO.Value);
            var email = Convert.ToInt16(Domains.dmvLxTipoServidor.EMAIL.Value);

            var tiposServidor = new short[] { repositorio, email };

            var consulta =


                    from s in scope.ObjectContextAs<EDM.MID6601>().MID_SERVIDOR
                    where s.INATIVO == false && tiposServidor.Contains((short)s.LX_TIPO_SERVIDOR.Value)
                    select new
                    {
                        ServerID = s.ID_SERVIDOR,
                        TipoServidor = s.LX_TIPO_SERVIDOR
                    };

            var tiposSelecionados = consulta.ToList();

            var tipoServidorEmail =
                    tiposSelecionados.FirstOrDefault(s => s.TipoServidor == email);

            if (tipoServidorEmail == null)
            {
                throw new DomainException("Nenhum servidor ativo de email foi encontrado.");
            }

            emailServerId = tipoServidorEmail.ServerID;

            var tipoServidorRepositorio = tiposSelecionados.FirstOrDefault(s => s.TipoServidor == repositorio);

            if (tipoServidorRepositorio == null)
            {
                throw new DomainException("Nenhum servidor ativo de repositório foi encontrado.");
            }

            repositorioServerId = tipoServidorRepositorio.ServerID;
        }

        private MID_CADASTRO_PRODUTO CreateMideCadastroProduto(int produtoID, MID_CADASTRO cadastro, Produto emissorProduto)
        {
            // Each link gets a new Guid key and the NORMAL service situation. Convert.ToByte
            // throws if TipoAmbiente falls outside 0–255. Setting MCADASTRO ties the link to the
            // registration being built.
            var mcp = new MID_CADASTRO_PRODUTO
            {
                ID_CADASTRO_PRODUTO = Guid.NewGuid(),
                INATIVO = emissorProduto.Inativo,
                LX_SITUACAO_SERVICO = Convert.ToInt32(dmvLxSituacaoServico.NORMAL.Value),
                LX_AMBIENTE = Convert.ToByte(emissorProduto.TipoAmbiente),
                DATA_INICIO_UTLIZACAO = emissorProduto.InicioUtilizacao,
                DATA_FINAL_UTILIZACAO = emissorProduto.FinalUtilizacao,
                INDICA_CONTINGENCIA_AUTO = emissorProduto.ContingenciaAuto,
                INDICA_AUTORIZA_SINCRONO = emissorProduto.AutorizaSincrono,
                TEMPO_GUARDA = emissorProduto.TempoGuarda,
                DATA_ENTRADA_CONTINGENCIA_AUTO = emissorProduto.InicioContingenciaAuto,
                ID_PRODUTO_FK = produtoID,
                MCADASTRO = cadastro
            };

            return mcp;
        }

        /// <summary>
        /// Copies both logo variants, the normal one and LogoEmBranco, into a new entity attached
        /// to the given registration.
        /// </summary>
        private MID_CADASTRO_LOGO CreateMideLogo(MideLogo mideLogo, MID_CADASTRO cadastro)
        {
            return new MID_CADASTRO_LOGO
            {
                MID_CADASTRO = cadastro,
                LOGO = mideLogo.Logo,
                LOGO_EM_BRANCO = mideLogo.LogoEmBranco
            };
        }

        /// <summary> Cria uma entidade MID_CADASTRO_PRODUTO a partir de um objeto Produto.</summary>
        protected void AssignProduto(IDBScope scope, Produto prd, MID_CADASTRO midCadastro, IEnumerable<int> sentProdIds)
        {
            var mid6601 = scope.ObjectContextAs<EDM.MID6601>();

            // An id that does not exist throws a DomainException that includes the id, and no link
            // is added.
            var midProduto = mid6601.MID_PRODUTO.AsNoTracking().Where(p => p.ID_PRODUTO == prd.Id).FirstOrDefault();

            if (midProduto == null) throw new DomainException(String.Format("Produto não encontrado. ({0})", prd.Id));

            //Adiciona o produto ao cadastro
            var midCadastroProduto = CreateMideCadastroProduto(midProduto.ID_PRODUTO, midCadastro, prd);
            mid6601.AddToMID_CADASTRO_PRODUTO(midCadastroProduto);

            //Caso o emissor esteja pedindo o produto de Guarda Fiscal
            //Verificar se ele já não esteja enviando também o produto da Guarda Fiscal
            //Caso em que podemos pular este passo
            if (prd.IndicaGuarda && midProduto.ID_PRODUTO_GUARDA_FK != null
                && !sentProdIds.Any(id => id == midProduto.ID_PRODUTO_GUARDA_FK.Value))
            {
                //Adiciona o produto da GF ao cadastro também
                var midProdutoGuarda = CreateMideCadastroProduto(midProduto.ID_PRODUTO_GUARDA_FK.Value, midCadastro, prd);
                // This is reached only when the product asks for fiscal storage, has a storage
                // product, and that storage product is not in the sent list. For example, with
                // storage product 12, a sent list {3,12} skips this step because 12 gets its own
                // link, while a sent list {3} adds 12 here. The storage link copies its settings
                // from the same prd.
                mid6601.AddToMID_CADASTRO_PRODUTO(midProdutoGuarda);
            }
        }

        private void InactivateExistingProdutoRelations(IEnumerable<int> sentProdIds, MID_PFJ emissor, IDBScope scope)
        {
            if (!this.parameterPerformCleanup)
            {
                return;
            }


            // An issuer counts as having a group only when the group is loaded and its ID_GPECON
            // is non-zero.
            var hasGrupo = emissor.TBC_GRUPO_ECONOMICO != null && emissor.TBC_GRUPO_ECONOMICO.ID_GPECON != 0;

            // An empty or null sent list also skips cleanup, so sending no products never
            // inactivates every existing link.
            if (sentProdIds.EmptyIfNull().Any() && hasGrupo)
            {
                var _mid6601 = scope.ObjectContextAs<EDM.MID6601>();

                // Selects the link keys of the issuer's CADASTRO_LISTA whose product is not in the
                // sent list. For example, with stored links to products 1, 2 and 3 and a sent list
                // {1,3}, only the link to product 2 is selected.
                var existingProductIds =
                    _mid6601.MID_CADASTRO_PRODUTO.
                        Where(
                            t =>
                            t.ID_CADASTRO_FK == emissor.CADASTRO_LISTA.ID_CADASTRO &&
                            !sentProdIds.Contains(t.ID_PRODUTO_FK)).
                        Select(t => t.ID_CADASTRO_PRODUTO);

                // The keys are read into an array before the loop, so the per-row updates do not
                // run while the query is still being enumerated.
                var produtosId = existingProductIds.ToArray();

                foreach (var produtoRelacaoId in produtosId)
                {
                    // Set INATIVO directly on db. EntityRelationManager considers it new since only the PK is loaded.
                    _mid6601.MID_CADASTRO_PRODUTO.UpdateAtOnce(
                        x => new MID_CADASTRO_PRODUTO { INATIVO = true },
                        x => new MID_CADASTRO_PRODUTO { ID_CADASTRO_PRODUTO = produtoRelacaoId });
                }
            }
        }

        /// <summary> Cria uma entidade MID_CADASTRO_LOGO a partir de um objeto MideLogo</summary>
        private void AssignLogo(IDBScope scope, MideLogo mideLogo, MID_CADASTRO cadastro)
        {
            // The logo is only added to the context. Nothing in this method saves it, so it is
            // persisted only when the scope's changes are saved.
            var ctx = scope.ObjectContextAs<EDM.MID6601>();

            //Cria o cadastro logo
            var mideLogoCriado = CreateMideLogo(mideLogo, cadastro);

            //Adiciona o logo ao cadastro
            ctx.AddToMID_CADASTRO_LOGO(mideLogoCriado);
        }

        #endregion Private Methods
    }
}
