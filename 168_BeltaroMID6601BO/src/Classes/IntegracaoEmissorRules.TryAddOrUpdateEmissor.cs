/*
 * Builds, links and saves issuer registration data. TryAddOrUpdateEmissor drives the write path:
 * it fills and validates the payload, opens a database scope outside any ambient transaction and
 * looks up the registration by CNPJ/CPF. It then updates or adds it, commits, and on failure hands
 * a primary-key check and a recursive retry to DomainExceptionHelper. The other helpers handle
 * certificate and token links, URL links, an empty DadosEmissor skeleton, query validation and
 * reading optional objects from a data reader. They share instance state such as _municipio,
 * _automacaoScope and parameterPerformCleanup.
 */
using Beltaro.MID6601.BO.Classes.Integracao;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using Beltaro.TCS0101.EDM;
using BelneVo.Library;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Data.Objects;
using System.ServiceModel.DomainServices.Server;
using System.Data.SqlClient;
using System.Data;
using Beltaro.MID6601.BO.Classes.Integracao.Emissor;
using Beltaro.MID6601.BO.Domains;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using System.Transactions;
using System.Security.Cryptography.X509Certificates;
using System.Linq.Expressions;
using System.Collections;

namespace Beltaro.MID6601.BO.Classes
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    public partial class IntegracaoEmissorRules
    {
        /// <summary>
        /// Links certificate certf to registration data.ID_MID_PFJ and does nothing when certf is
        /// null. An existing certificate is found by serial number, refreshed and reactivated, then
        /// its link row is updated or created. Otherwise a new certificate and a new link row are
        /// both added to ctx, and nothing is saved here.
        /// </summary>
        private void AssignCertificado(AssignCertificadoData data, Certificado certf, MID6601 ctx)
        {
            MID_CADASTRO_CERTIFICADO mCadastroCert;

            if (certf != null)
            {
                // The comparison ignores case, so serial numbers "AB12" and "ab12" resolve to the
                // same certificate row.
                var existingCertificado = ctx.MID_CERTIFICADO.FirstOrDefault(c => string.Compare(c.NR_SERIE, certf.NumeroSerie, true) == 0);

                if (existingCertificado != null)
                {
                    existingCertificado.CONTEUDO = certf.Conteudo;
                    existingCertificado.CERTIFICADO_RESPONSAVEL = certf.Responsavel;
                    // The shared certificate row is always reactivated; only the link row takes
                    // the payload's Inativo flag.
                    existingCertificado.INATIVO = false;
                    existingCertificado.SENHA = certf.EncryptPassword;
                    existingCertificado.DATA_VALIDADE_INICIO = certf.InicioValidade;
                    existingCertificado.DATA_VALIDADE_TERMINO = certf.FinalValidade;
                    existingCertificado.CERTIFICADO_EMAIL = certf.Email;

                    mCadastroCert = ctx.MID_CADASTRO_CERTIFICADO.FirstOrDefault(
                        c => c.ID_CADASTRO_FK == data.ID_MID_PFJ && c.ID_CERTIFICADO_FK == existingCertificado.ID_CERTIFICADO);

                    if (mCadastroCert != null)
                    {
                        mCadastroCert.INATIVO = certf.Inativo;
                        // When the link already exists, only its inactive flag changes and nothing
                        // new is added to the context.
                        return;
                    }
                    else
                    {
                        // This new link points at the existing certificate through the
                        // MCERTIFICADO navigation property rather than through ID_CERTIFICADO_FK.
                        mCadastroCert = new MID_CADASTRO_CERTIFICADO
                        {
                            ID_CADASTRO_CERTIFICADO = Guid.NewGuid(),
                            INATIVO = certf.Inativo,
                            ID_CADASTRO_FK = data.ID_MID_PFJ,
                            MCERTIFICADO = existingCertificado
                        };

                        ctx.AddToMID_CADASTRO_CERTIFICADO(mCadastroCert);
                    }
                }
                else
                {
                    var mCert = new MID_CERTIFICADO
                    {
                        ID_CERTIFICADO = Guid.NewGuid(),
                        NR_SERIE = certf.NumeroSerie,
                        CONTEUDO = certf.Conteudo,
                        CERTIFICADO_RESPONSAVEL = certf.Responsavel,
                        INATIVO = false,
                        SENHA = certf.EncryptPassword,
                        DATA_VALIDADE_INICIO = certf.InicioValidade,
                        DATA_VALIDADE_TERMINO = certf.FinalValidade,
                        CERTIFICADO_EMAIL = certf.Email,
                        TBC_GRUPO_ECONOMICO = data.TBC_GRUPO_ECONOMICO
                    };
                    // The certificate belongs to the matrix registration when one is given,
                    // otherwise to the registration itself. For example, a null matrix id with
                    // ID_MID_PFJ 42 stores 42.
                    if (data.ID_CADASTRO_MATRIZ_FK != null) mCert.ID_CADASTRO_MATRIZ_FK = data.ID_CADASTRO_MATRIZ_FK.Value;
                    else mCert.ID_CADASTRO_MATRIZ_FK = data.ID_MID_PFJ;
                    ctx.MID_CERTIFICADO.AddObject(mCert);

                    // This link can use the foreign key directly, since mCert's id was generated
                    // just above.
                    mCadastroCert = new MID_CADASTRO_CERTIFICADO
                    {
                        ID_CADASTRO_CERTIFICADO = Guid.NewGuid(),
                        INATIVO = certf.Inativo,
                        ID_CADASTRO_FK = data.ID_MID_PFJ,
                        ID_CERTIFICADO_FK = mCert.ID_CERTIFICADO
                    };

                    ctx.AddToMID_CADASTRO_CERTIFICADO(mCadastroCert);
                }
            }
        }

        /// <summary>
        /// Same pattern as AssignCertificado for tokens. A token matches only when both its value
        /// and its government id equal the payload's. A match is refreshed and reactivated, and its
        /// link to data.ID_MID_PFJ is updated or added.
        /// </summary>
        private void AssignToken(AssignTokenData data, DadosEmissor emissor, IDBScope scope)
        {
            var ctx = scope.ObjectContextAs<MID6601>();

            var midToken = ctx.MID_TOKEN
                .FirstOrDefault(t => t.TOKEN == data.Token.Valor &&
                                     t.ID_TOKEN_GOV == data.Token.IdGov);

            if (midToken != null)
            {
                // TOKEN and ID_TOKEN_GOV are rewritten with the values the row was just matched
                // on, so only validity, product and the inactive flag actually change.
                midToken.TOKEN = data.Token.Valor;
                midToken.DATA_VALIDADE = data.Token.Validade;
                midToken.ID_PRODUTO = data.Token.IdProduto;
                midToken.INATIVO = false;
                midToken.ID_TOKEN_GOV = data.Token.IdGov;

                var midTokenCadastro = ctx.MID_TOKEN_CADASTRO.FirstOrDefault(tc => tc.ID_TOKEN == midToken.ID_TOKEN && tc.ID_CADASTRO_EMISSOR == data.ID_MID_PFJ);
                if (midTokenCadastro != null)
                {
                    midTokenCadastro.INATIVO = data.Token.Inativo;
                    return;
                }

                midTokenCadastro = new MID_TOKEN_CADASTRO() { MTOKEN = midToken, ID_CADASTRO_EMISSOR = data.ID_MID_PFJ, INATIVO = data.Token.Inativo };
                ctx.MID_TOKEN_CADASTRO.AddObject(midTokenCadastro);
            }
            else
            {
                // The new-token branch needs the economic group of the issuer and the _municipio
                // field, whose state id becomes ID_UF_FK. _municipio must therefore already be set
                // when this runs.
                var grupoEconomico = RetrieveGrupoEconomico(scope, emissor);

                midToken = new MID_TOKEN
                {
                    ID_TOKEN = Guid.NewGuid(),
                    ID_TOKEN_GOV = data.Token.IdGov,
                    TOKEN = data.Token.Valor,
                    DATA_VALIDADE = data.Token.Validade,
                    ID_UF_FK = Convert.ToInt16(_municipio.GEO_UNIDADE_FEDERACAO.ID_UF),
                    INATIVO = false,
                    ID_PRODUTO = data.Token.IdProduto,
                    ID_GPECON_FK = grupoEconomico.ID_GPECON,
                    ID_CADASTRO_MATRIZ_FK = data.ID_CADASTRO_MATRIZ_FK ?? data.ID_MID_PFJ
                };
                ctx.MID_TOKEN.AddObject(midToken);

                var mCadastroCert = new MID_TOKEN_CADASTRO
                {
                    MTOKEN = midToken,
                    ID_CADASTRO_EMISSOR = data.ID_MID_PFJ,
                    INATIVO = data.Token.Inativo
                };

                ctx.MID_TOKEN_CADASTRO.AddObject(mCadastroCert);
            }
        }

        /// <summary>
        /// Creates an empty issuer payload whose source comes from rawSource.
        /// </summary>
        private DadosEmissor InitializeEmissorInstance(string pdeId, int sourceId, string rawSource)
        {
            SourceSystem sourceAsEnum;
            // Parsing ignores case, so "mide" is accepted. An unrecognized or null string falls
            // back to SourceSystem.MIDe.
            if (!Enum.TryParse(rawSource, true, out sourceAsEnum))
                sourceAsEnum = SourceSystem.MIDe;

            // Every nested object and collection starts empty, so code that fills the payload can
            // write into it without null checks.
            return new DadosEmissor
            {
                Source = (int)sourceAsEnum,
                IdPDE = pdeId,
                IdOrigem = sourceId,
                Cadastro = new Cadastro(),
                GrupoEconomico = new GrupoEconomico(),
                Pessoa = new Pessoa
                {
                    Endereco = new Endereco(),
                    Contato = new Contato()
                },
                Certificados = new HashSet<Certificado>(),
                Produtos = new HashSet<Produto>(),
                Tokens = new HashSet<Token>(),
                EnderecosMide = new HashSet<MideEndereco>(),
                Logo = new MideLogo()
            };
        }

        /// <summary>
        /// Validates a search request and returns its CNPJ list as one comma-separated string.
        /// Either a CNPJ list or a result set version must be given, but not both.
        /// </summary>
        private void ExtractCNPJValues(EmissorQuery query, out string cnpjValues)
        {
            if (query == null)
                throw new DomainException("Dados para consulta não foram especificados.");

            cnpjValues = null;

            bool hasMultipleValues = false;
            bool isResultSetVersioned = !string.IsNullOrWhiteSpace(query.ResultSetVersion);

            if (query.CNPJValues != null)
            {
                // Blank entries are dropped and the rest trimmed, so [" 123 ", "", "456"] yields
                // "123,456".
                var arrCNPJ = from x in query.CNPJValues
                              where !string.IsNullOrWhiteSpace(x)
                              select x.Trim();

                // hasMultipleValues becomes true as soon as a single non-blank value remains, not
                // only for two or more.
                hasMultipleValues = arrCNPJ.Count() > 0;
                if (hasMultipleValues)
                    cnpjValues = string.Join<string>(",", arrCNPJ.ToArray());
            }

            // When not searching for a specific CNPJ, a result set version must be specified.
            if (!hasMultipleValues && !isResultSetVersioned)
                throw new DomainException("Nenhum valor foi especificado para a busca.");

            // A versioned request with any CNPJ value is rejected, so a version always means an
            // unfiltered search.
            if (isResultSetVersioned)
            {
                if (hasMultipleValues)
                    throw new DomainException("Mais de um valor foi especificado para a busca.");
            }
        }

        /// <summary>
        /// Reads an optional nested object from the current reader row. If the id column derived
        /// from TEntity is null, the result is null. Otherwise a new TEntity is filled from the
        /// columns that carry TEntity's prefix.
        /// </summary>
        private TEntity RetrievePayloadOptionalData<TEntity, TIdentity>(System.Data.Common.DbDataReader reader)
            where TEntity : class
            where TIdentity : struct
        {
            var hasIdSet = reader.GetValueAs<TIdentity?>(DbReaderColumn.IdNameFrom<TEntity>()).HasValue;
            if (hasIdSet)
            {
                var result = Activator.CreateInstance<TEntity>();
                reader.FillObject(result, DbReaderColumn.PrefixNameFrom<TEntity>());
                return result;
            }
            else return null;
        }

        /// <summary>
        /// An explicit QtdMaxRegistros wins, even when it is 0. Otherwise the stored MID parameter
        /// is used, with 10 when it is absent.
        /// </summary>
        private int DefineResultSetfRecordsCount(EmissorQuery qry, IDBScope scope)
        {
            if (qry.QtdMaxRegistros != null)
                return qry.QtdMaxRegistros.Value;

            var result = scope.ObjectContextAs<MID6601>().MIDParameterAs(DefaultMaxNumberOfRecordsParameter, 10);
            return result;
        }

        /// <summary>
        /// True only for an UpdateException wrapping a SqlException with number 2627, SQL Server's
        /// primary key/unique constraint violation. Any other exception shape returns false.
        /// </summary>
        private bool AsPrimaryKeyViolation(Exception ex)
        {
            var dbUpdateException = ex as UpdateException;
            if (dbUpdateException != null)
            {
                var sqlException = dbUpdateException.InnerException as SqlException;
                return sqlException != null && sqlException.Number == 2627;
            }
            else return false;
        }

        private void PerformDataAdjustment(DadosEmissor emissorData, bool validateFieldsOnEmissor)
        {

            // A TipoFilial outside the dmvLxTipoFilial domain is replaced by the Loja value
            // instead of failing validation.
            var ehValido = dmvLxTipoFilial.GetValues().Validate(emissorData.Cadastro.TipoFilial.ToString());
            if (!ehValido)
            {
                emissorData.Cadastro.TipoFilial = Convert.ToInt32(dmvLxTipoFilial.Loja.Value);
            }

            emissorData.validarCamposDoEmissor = validateFieldsOnEmissor;
        }

        /// <summary>
        /// Replaces the URL links of registration IdEmissor with one link per record. A null or
        /// empty records sequence leaves the existing links untouched.
        /// </summary>
        private void HandleMideEnderecos(IDBScope scope, int IdEmissor, IEnumerable<MideEndereco> records)
        {
            if (!records.EmptyIfNull().Any())
                return;

            var ctx = scope.ObjectContextAs<MID6601>();

            // Links matching ID_CADASTRO are cleared first, so the loop below replaces the set
            // instead of appending to it.
            ctx.MID_CADASTRO_URL.DeleteAtOnce(x => new MID_CADASTRO_URL
            {
                ID_CADASTRO = IdEmissor
            });

            var urls = ctx.MID_URL.ToList();
            foreach (var item in records)
            {
                var urlMide = urls.FirstOrDefault(y => y.URL == item.Url);
                if (urlMide == null)
                {
                    urlMide = new MID_URL
                    {
                        URL = item.Url,
                        INDICA_PDE = item.IndicaPDE,
                        TIPO_SERVIDOR = item.TipoServidor
                    };
                    ctx.MID_URL.AddObject(urlMide);
                }

                var link = new MID_CADASTRO_URL
                {
                    ID_CADASTRO = IdEmissor,
                    MID_URL = urlMide,
                    ORDEM = item.Ordem,
                    TIPO_PROCESSAMENTO_URL = item.TipoProcessaUrl,
                };

                ctx.MID_CADASTRO_URL.AddObject(link);
            }
        }

        /// <summary>
        /// Returns the new MID_PFJ, or null when an existing one was updated, plus its group id, an
        /// empty message and its state id. Returns null when a failure is handled without
        /// rethrowing.
        /// </summary>
        private Tuple<MID_PFJ, int, string, short> TryAddOrUpdateEmissor(DadosEmissor payload)
        {
            LoadDataFromX509Certificate2(payload);
            Validate(payload);

            Tuple<MID_PFJ, int, string, short> result = null;

            // Suppress keeps this work out of any caller's transaction; Complete runs only after a
            // successful commit.
            using (var transactionScope = new TransactionScope(TransactionScopeOption.Suppress))
            {
                using (var scope = DBScope.Begin<MID6601>(isolationLevel: System.Data.IsolationLevel.ReadUncommitted))
                {
                    var ctx = scope.ObjectContextAs<MID6601>();

                    // The cleanup parameter is re-read on every call, defaulting to true, and
                    // stored in a field for later steps.
                    parameterPerformCleanup = ctx.MIDParameterAs<bool>(PerformCleanupOnIntegrationParameter, true);

                    var currentEmissor =
                        scope.ObjectContextAs<MID6601>().MID_PFJ.FirstOrDefault(p => p.CNPJ_CPF == payload.Pessoa.CNPJCPF);

                    MID_PFJ newEmissor = null;
                    string message = string.Empty;

                    if (currentEmissor != null)
                    {
                        // Updates run inside _automacaoScope.Execute, while inserts call
                        // AddEmissor directly.
                        _automacaoScope.Execute(() => { UpdateEmissor(scope, currentEmissor, payload); });
                    }
                    else
                    {
                        newEmissor = AddEmissor(scope, payload, false);
                    }

                    try
                    {
                        scope.Commit();

                        var idGpeconFk = newEmissor != null ? newEmissor.ID_GPECON_FK : currentEmissor.ID_GPECON_FK;

                        // The state id comes from CADASTRO_LISTA and is 0 when that relation is
                        // null.
                        short idUfFk = newEmissor != null ?
                        (newEmissor.CADASTRO_LISTA != null ? newEmissor.CADASTRO_LISTA.ID_UF_FK: (short)0) :
                        (currentEmissor.CADASTRO_LISTA != null ? currentEmissor.CADASTRO_LISTA.ID_UF_FK : (short)0);

                        result = Tuple.Create(newEmissor, idGpeconFk, message, idUfFk);

                        transactionScope.Complete();
                    }
                    catch (Exception ex)
                    {
                        // After rollback, the predicate and a recursive call are passed with
                        // delays of 100, 300 and 500 ms. The recursive call repeats the whole
                        // method, including loading and validation, in a fresh scope, and
                        // overwrites result.
                        scope.RollBack();

                        bool persisted = DomainExceptionHelper.HandleDbPersistenceException(
                            () => AsPrimaryKeyViolation(ex), p => result = TryAddOrUpdateEmissor(payload),
                            TimeSpan.FromMilliseconds(100), TimeSpan.FromMilliseconds(300), TimeSpan.FromMilliseconds(500));

                        // When the helper reports no success, the original exception is turned
                        // into a domain exception by HandlePersistenceFailureAsDomainException.
                        if (!persisted)
                            DomainExceptionHelper.HandlePersistenceFailureAsDomainException(ex);
                    }
                }
            }

            return result;
        }
    }
}
