/*
 * Emitter creation rules for integration V2, built on the IntegracaoEmissorRules base class.
 * HandleEmissor clears UsuariosClient, resets the processsoIncluisao flag and the inherited
 * certificate flag, then hands off to ExecuteHandleEmissor. Validate reads that flag to choose
 * whether base validation runs and what it passes to the V2 validator. AddEmissor creates the base
 * entity, then adds legal-responsible and OP registration rows to the same context. Other
 * overrides narrow V2: updating an existing emitter always throws, product creation does nothing,
 * and version disabling uses fixed names.
 */
using Beltaro.Business.Tools;
using Beltaro.MID6601.BO.Classes.Integracao;
using Beltaro.MID6601.BO.Classes.Integracao.Emissor;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.Properties;
using Beltaro.MID6601.EDM;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;
using BelneVo.Library;
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Regras de negócio para criação de emissor (integração V2).
    /// </summary>
    /// <remarks>
    /// A integração V2 está sendo descontinuada, para o cliente usar a nova versão V3.
    /// </remarks>
    public class IntegracaoEmissorV2Rules : IntegracaoEmissorRules
    {
        /// <summary>
        /// Read by Validate, and HandleEmissor sets it back to true on every call. Because it is
        /// public, callers can change it between calls on the same instance.
        /// </summary>
        public bool processsoIncluisao = true;

        public IntegracaoEmissorV2Rules()
             : base()
        {

        }

        public IntegracaoEmissorV2Rules(ILogger logger)
          : base(logger)
        {

        }

        /// <summary>
        /// Valida parâmetros de entrada da integração de emissor.
        /// </summary>
        /// <param name="payload">Parâmetros de entrada.</param>
        protected override void Validate(DadosEmissor payload)
        {
            // Base validation runs only while the flag is true. The V2 checks below run in either
            // case.
            if (processsoIncluisao)
                base.Validate(payload);

            var validator = GetEmissorValidatorV2();
            // The validator checks need a context, so the scope is opened without a transaction
            // and disposed when the using block ends.
            using (IDBScope scope = DBScope.BeginNoTransaction<MID6601.EDM.MID6601>(false))
            {
                var ctx = scope.ObjectContextAs<MID6601.EDM.MID6601>();
                validator.ValidatePessoa(payload.Pessoa);
                validator.ValidateNumeroOP(ctx, payload.NumeroOP);
                // The flag is passed negated. After HandleEmissor sets it to true, the validator
                // receives false here and on the next line.
                validator.ValidateResponsavelLegal(ctx, !processsoIncluisao, payload.Pessoa.CNPJCPF, payload.ResponsavelLegal);
                validator.ValidateFiscalFlowCertificado(ctx, !processsoIncluisao, payload, 36);
            }
        }

        private IntegracaoEmissorV2Validator GetEmissorValidatorV2()
        {
            return new IntegracaoEmissorV2Validator();
        }

        /// <summary>
        /// Processa a integração de emissor.
        /// </summary>
        public override IntegracaoResponse HandleEmissor(DadosEmissor emissorData)
        {
            // Any value the caller sent is discarded. DefineUsersClient sets it to 0 only when
            // IdSolucao is 36.
            emissorData.UsuariosClient = null;
            processsoIncluisao = true;
            // An inherited setting, forced to false for each V2 request before processing starts.
            ValidateFiscalFlowCertificado = false;
            return ExecuteHandleEmissor(emissorData);
        }

        protected override void DisableVersion(string versaoAtual, string versaoNova)
        {
            // Both arguments are ignored, so the base method always receives the fixed pair "v2"
            // and "v3/GerarEmissor".
            base.DisableVersion("v2", "v3/GerarEmissor");
        }

        protected override MID_PFJ AddEmissor(IDBScope scope, DadosEmissor emissor, bool isCertificadoBeltaro)
        {
            // The inherited flag is set to false before the base AddEmissor runs.
            parameterPerformCleanup = false;

            var emissorMidEntity = base.AddEmissor(scope, emissor, isCertificadoBeltaro);

            var ctx = scope.ObjectContextAs<MID6601.EDM.MID6601>();

            #region Responsavel Legal

            foreach (var respLegal in emissor.ResponsavelLegal)
            {
                // Each entry is linked to the key of the entity just created.
                // AssignResponsavelLegal skips entries that match an existing row.
                AssignResponsavelLegal(respLegal, emissorMidEntity.ID_MID_PFJ, ctx);
            }

            #endregion Responsavel Legal

            #region Numero OP

            // The domain value is parsed as an int, so a non-numeric value throws FormatException.
            int tipoOPInclusao = int.Parse(dmvLxTipoOP.INCLUSAO.Value);
            CreateCadastroOP(ctx, emissor.NumeroOP, emissorMidEntity.ID_MID_PFJ, tipoOPInclusao);

            #endregion Numero OP

            return emissorMidEntity;
        }

        protected override void UpdateEmissor(IDBScope scope, MID_PFJ midpfj, DadosEmissor emissor)
        {
            // V2 only creates emitters, so the update path always raises the "emitter already
            // exists" error.
            DomainExceptionHelper.ThrowAsEmissorException("Emissor já existe");
        }

        protected void AssignResponsavelLegal(ResponsavelLegal respLegal, int midpfjKey, MID6601.EDM.MID6601 ctx)
        {
            MID_CADASTRO_RESP_LEGAL midRespLegalEntity;

            // Matches on emitter key, name and email together. For example, the same name with a
            // different email still creates a new row. AsNoTracking applies because only the row's
            // existence is checked.
            midRespLegalEntity = ctx.MID_CADASTRO_RESP_LEGAL.Where(r => r.ID_MID_PFJ == midpfjKey
                                                                            && r.NOME == respLegal.Nome
                                                                            && r.EMAIL == respLegal.Email).AsNoTracking().FirstOrDefault();

            if (midRespLegalEntity == null)
            {
                midRespLegalEntity = CreateMideCadastroResponsavelLegal(respLegal, midpfjKey);
                ctx.AddToMID_CADASTRO_RESP_LEGAL(midRespLegalEntity);
            }
        }

        private MID_CADASTRO_RESP_LEGAL CreateMideCadastroResponsavelLegal(ResponsavelLegal respLegal, int midpfjKey)
        {
            // Blank or whitespace input, such as "  ", is stored as null.
            string telefone = string.IsNullOrWhiteSpace(respLegal.Telefone) ? null : respLegal.Telefone;

            MID_CADASTRO_RESP_LEGAL midCadastroRespLegal = new MID_CADASTRO_RESP_LEGAL()
            {
                ID_MID_PFJ = midpfjKey,
                NOME = respLegal.Nome,
                EMAIL = respLegal.Email,
                TELEFONE = telefone,
            };

            return midCadastroRespLegal;
        }

        /// <summary>
        /// Empty override, so V2 creates no products.
        /// </summary>
        protected override void CreateAllProducts(DadosEmissor payload, bool IsAmbienteHomologacao, bool stateusesCFeSAT)
        {
            //Não faz nada no V2
        }

        protected void CreateCadastroOP(MID6601.EDM.MID6601 ctx, int numeroOP, int midpfjKey, int TipoOP)
        {
            var midCadastroNumeroOp = new MID_CADASTRO_NUMERO_OP()
            {
                NUMERO_OP = numeroOP,
                ID_MID_PFJ = midpfjKey,
                TIPO_OP = TipoOP,
                DATA = DateTime.Now
            };
            // The row is only added to the context, with DATA set to local time. This method does
            // not save it.
            ctx.AddToMID_CADASTRO_NUMERO_OP(midCadastroNumeroOp);
        }

        protected override void DefineUsersClient(DadosEmissor emissorData)
        {
            // Only IdSolucao 36 sets UsuariosClient to 0. Any other value leaves UsuariosClient
            // unchanged, which is null after HandleEmissor.
            if (emissorData.Pessoa.IdSolucao == 36)
            {
                emissorData.UsuariosClient = 0;
            }
        }
    }
}
