/*
 * Exposes the cadastro, cadastro produto, cadastro certificado and token cadastro queries through
 * the MidPfj domain service, each with a Json twin that only delegates to the plain query. Each
 * plain query runs an explicit authorization check unless the instance is already marked secure or
 * the current operation is that query or its Json twin. It then builds the matching child domain
 * service over the same EDM and headers, passing on the IsSecure flag. Finally it projects that
 * service's no-associations query into fresh entities holding only scalar fields. The projection
 * is a deferred IQueryable expression, so nothing is read until the caller enumerates it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6601.BO.MidCadastroCertificadoDS;
using Beltaro.MID6601.BO.MidCadastroDS;
using Beltaro.MID6601.BO.MidCadastroProdutoDS;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using System.Linq.Expressions;

namespace Beltaro.MID6601.BO.MidPfjDS
{
    public partial class MidPfjDSDomainService
    {
        #pragma warning disable 109

        /// <summary>
        /// Gets the query 'GetJsonMidPfj'.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidPfjQueryCustomAuthorizationAuto]
        [MidPfjQueryCustomAuthorization]
        public IQueryable<MidPfj> GetJsonMidPfj()
        {
            // Returns GetMidPfj's result unchanged, so any filtering or authorization that query
            // does applies here too.
            return this.GetMidPfj();
        }

        /// <summary>
        /// Gets the query 'GetJsonMidCadastro'.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidCadastroQueryCustomAuthorization]
        [MidCadastroQueryCustomAuthorizationAuto]
        public IEnumerable<MidCadastro> GetJsonMidCadastro()
        {
            // The IQueryable from GetMidCadastro is handed back typed as IEnumerable, so the same
            // authorization and projection apply.
            return this.GetMidCadastro();
        }

        /// <summary>
        /// Gets the query 'GetMidCadastro'.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidCadastroQueryCustomAuthorization]
        [MidCadastroQueryCustomAuthorizationAuto]
        public IQueryable<MidCadastro> GetMidCadastro()
        {
            // IsSecure is set after one successful check, so later queries on this same instance
            // skip authorization entirely.
            if (!IsSecure)
            {
                // The comma wrapping forces an exact name match. For example,
                // ",GetMidCadastro,GetJsonMidCadastro," contains ",GetMidCadastro," but not
                // ",GetMidCadastroProduto,", so a call from that other operation still reaches the
                // explicit check. A null context or operation, as in an internal call, also leads
                // to the explicit check.
                if (AuthorizationContext != null &&
                    ServiceContext != null &&
                    ServiceContext.Operation != null &&
                    ("," + "GetMidCadastro,GetJsonMidCadastro" + ",").Contains("," + ServiceContext.Operation.Name + ","))
                {
                }
                else
                {
                    // A new attribute instance is evaluated against this service, the same check
                    // its attribute on this method expresses.
                    var result = new MidCadastroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query before any data source is
                        // built, and the result's message is surfaced to the caller.
                        throw new DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        // Marking the instance secure here lets the child service below, and any
                        // later query on this instance, skip its own check.
                        this.IsSecure = true;
                    }
                }
            }
            // The child service shares this service's EDM and headers and inherits IsSecure, so it
            // does not run a second authorization when already cleared.
            var midCadastroDSDomainService = new MidCadastroDSDomainService(GetEDM(), this.Headers) { IsSecure = this.IsSecure };

            // The no-associations source means the query does not pull in related entities.
            var MidCadastro_Rep1 = midCadastroDSDomainService.GetMidCadastroNoAssociations();
            // Each row becomes a new MidCadastro with only the listed scalar fields copied, so
            // association properties stay unset. A field added to the entity must be added here,
            // or it arrives with its default value.
            var result0 = MidCadastro_Rep1.Select(p => new MidCadastro
                {
                    BuscouDfe = p.BuscouDfe,
                    ChaveAcessoValidador = p.ChaveAcessoValidador,
                    CnpjCpfMatriz = p.CnpjCpfMatriz,
                    CodigoPfjMatriz = p.CodigoPfjMatriz,
                    DataGetemissores = p.DataGetemissores,
                    EmailCc = p.EmailCc,
                    EmailXmlStatusFinal = p.EmailXmlStatusFinal,
                    IdCadastro = p.IdCadastro,
                    IdCadastroMatriz = p.IdCadastroMatriz,
                    IdGpecon = p.IdGpecon,
                    IdServidorEmail = p.IdServidorEmail,
                    IdServidorRepositorio = p.IdServidorRepositorio,
                    IdUf = p.IdUf,
                    Inativo = p.Inativo,
                    IndicaPrincipal = p.IndicaPrincipal,
                    Logo = p.Logo,
                    LxTipoFilial = p.LxTipoFilial,
                    LxTipoServidorEmail = p.LxTipoServidorEmail,
                    LxTipoServidorRepositorio = p.LxTipoServidorRepositorio,
                    NomeFantasiaApelidoMatriz = p.NomeFantasiaApelidoMatriz,
                    ServidorEmail = p.ServidorEmail,
                    ServidorRepositorio = p.ServidorRepositorio,
                    Uf = p.Uf,
                    UltimoNsu = p.UltimoNsu,
                    UsaAlertaRejeicao = p.UsaAlertaRejeicao
                });

            // Returned unexecuted, so callers can still compose filters and paging onto the
            // expression before it runs.
            return result0;
        }

        /// <summary>
        /// Gets the query 'GetJsonMidCadastroProduto'.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidCadastroProdutoQueryCustomAuthorization]
        [MidCadastroProdutoQueryCustomAuthorizationAuto]
        public IEnumerable<MidCadastroProduto> GetJsonMidCadastroProduto()
        {
            // Delegates to GetMidCadastroProduto and exposes its queryable as an enumerable.
            return this.GetMidCadastroProduto();
        }

        /// <summary>
        /// Gets the query 'GetMidCadastroProduto'.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidCadastroProdutoQueryCustomAuthorization]
        [MidCadastroProdutoQueryCustomAuthorizationAuto]
        public IQueryable<MidCadastroProduto> GetMidCadastroProduto()
        {
            // Same gate as GetMidCadastro, keyed to this query's own operation names.
            if (!IsSecure)
            {
                // Only an exact match on GetMidCadastroProduto or GetJsonMidCadastroProduto skips
                // the explicit check here.
                if (AuthorizationContext != null &&
                    ServiceContext != null &&
                    ServiceContext.Operation != null &&
                    ("," + "GetMidCadastroProduto,GetJsonMidCadastroProduto" + ",").Contains("," + ServiceContext.Operation.Name + ","))
                {
                }
                else
                {
                    // This query uses the produto attribute, not the cadastro one.
                    var result = new MidCadastroProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // A denied result aborts with its own message.
                        throw new DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        // Clears this instance for later queries as well as for the child service.
                        this.IsSecure = true;
                    }
                }
            }
            // Built over the same EDM and headers, inheriting the flag just set.
            var midCadastroProdutoDSDomainService = new MidCadastroProdutoDSDomainService(GetEDM(), this.Headers){IsSecure = this.IsSecure };

            // Reads produtos without their associations.
            var MidCadastroProduto_Rep2 = midCadastroProdutoDSDomainService.GetMidCadastroProdutoNoAssociations();
            // Copies the listed scalar columns into new MidCadastroProduto objects, leaving
            // navigation properties empty.
            var result0 = MidCadastroProduto_Rep2.Select(p => new MidCadastroProduto
                {
                    DataFinalUtilizacao = p.DataFinalUtilizacao,
                    DataInicioUtlizacao = p.DataInicioUtlizacao,
                    DescrProduto = p.DescrProduto,
                    IdCadastro = p.IdCadastro,
                    IdCadastroProduto = p.IdCadastroProduto,
                    IdProduto = p.IdProduto,
                    Inativo = p.Inativo,
                    IndicaAutorizaSincrono = p.IndicaAutorizaSincrono,
                    IndicaContingenciaAuto = p.IndicaContingenciaAuto,
                    LxAmbiente = p.LxAmbiente,
                    LxSituacaoServico = p.LxSituacaoServico,
                    TempoGuarda = p.TempoGuarda
                });

            // Still a deferred query when returned.
            return result0;
        }

        /// <summary>
        /// Gets the query 'GetJsonMidCadastroCertificado'.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidCadastroCertificadoQueryCustomAuthorization]
        [MidCadastroCertificadoQueryCustomAuthorizationAuto]
        public IEnumerable<MidCadastroCertificado> GetJsonMidCadastroCertificado()
        {
            // Delegates to GetMidCadastroCertificado, which does the check and the projection.
            return this.GetMidCadastroCertificado();
        }

        /// <summary>
        /// Gets the query 'GetMidCadastroCertificado'.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidCadastroCertificadoQueryCustomAuthorization]
        [MidCadastroCertificadoQueryCustomAuthorizationAuto]
        public IQueryable<MidCadastroCertificado> GetMidCadastroCertificado()
        {
            // Same gate pattern, keyed to the certificate operation names.
            if (!IsSecure)
            {
                // Exact, comma-delimited match on this query's two operation names.
                if (AuthorizationContext != null &&
                    ServiceContext != null &&
                    ServiceContext.Operation != null &&
                    ("," + "GetMidCadastroCertificado,GetJsonMidCadastroCertificado" + ",").Contains("," + ServiceContext.Operation.Name + ","))
                {
                }
                else
                {
                    // Uses the certificate attribute for the explicit check.
                    var result = new MidCadastroCertificadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // Stops the query when the certificate check does not return Allowed.
                        throw new DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        // Later queries on this instance now bypass their own checks.
                        this.IsSecure = true;
                    }
                }
            }
            // Shares the EDM and headers, carrying IsSecure into the certificate service.
            var midCadastroCertificadoDSDomainService = new MidCadastroCertificadoDSDomainService(GetEDM(), this.Headers){IsSecure = this.IsSecure };

            // Certificates are read without their associated entities.
            var MidCadastroCertificado_Rep1 = midCadastroCertificadoDSDomainService.GetMidCadastroCertificadoNoAssociations();
            // Copies the listed fields, including Conteudo and Senha, into new certificate objects
            // with no navigation properties set.
            var result0 = MidCadastroCertificado_Rep1.Select(p => new MidCadastroCertificado
                {
                    Conteudo = p.Conteudo,
                    DataValidadeInicio = p.DataValidadeInicio,
                    DataValidadeTermino = p.DataValidadeTermino,
                    IdCadastro = p.IdCadastro,
                    IdCertificado = p.IdCertificado,
                    Inativo = p.Inativo,
                    kpiStatus = p.kpiStatus,
                    NrSerie = p.NrSerie,
                    Senha = p.Senha
                });

            // Returned as an unexecuted query.
            return result0;
        }

        /// <summary>
        /// Gets the query 'GetJsonMidTokenCadastro'.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidTokenCadastroQueryCustomAuthorization]
        [MidTokenCadastroQueryCustomAuthorizationAuto]
        public IEnumerable<MidTokenCadastro> GetJsonMidTokenCadastro()
        {
            // Returns GetMidTokenCadastro's result as an enumerable, so whatever that query does
            // for authorization and shaping governs this operation too.
            return this.GetMidTokenCadastro();
        }

        #pragma warning restore 109
    }
}
