/*
 * Validates an issuer integration payload section by section. The sections are registration,
 * certificates, economic group, person with address and contact, products, tokens and CFeSAT
 * eligibility. Failures are raised as DomainException, either directly or through
 * DomainExceptionHelper's ThrowAs methods. Several checks query the MID6601 context: stored
 * certificate serials and token values are compared with the payload by the first eight characters
 * of the CNPJ, and the address IBGE code is resolved to a GEO_MUNICIPIO. ValidatePessoa hands that
 * municipality out through an out parameter, and ValidateIsAbleToWorkWithCFeSAT takes it as input,
 * so the former must run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Security;
using System.Data.Entity;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6601.BO.Classes.Integracao;
using Beltaro.MID6601.BO.Classes.Integracao.Emissor;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using BelneVo.Library.Istack;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;

namespace Beltaro.MID6601.BO.Classes
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    public static class IntegracaoEmissorValidator
    {
        /// <summary>
        /// ValidatePessoa treats a municipality with this abbreviation the same as an unknown IBGE
        /// code, comparing it case-insensitively.
        /// </summary>
        private const string MunicipioNaoDefinido = "ND";

        /// <summary>
        /// Checks one certificate's content in two steps. First its private key must be readable.
        /// Then the text found in a specific extension must share its first eight characters with
        /// payloadCNPJ. ValidateCertificado calls this once per certificate, after the field and
        /// date checks.
        /// </summary>
        private static void ValidateCertificadoConteudo(string payloadCNPJ, Certificado payload)
        {
            try
            {
                // Exporting only the public parameters acts as a probe. Any failure to read or
                // export PrivateKey, including a missing key, is rethrown as a DomainException
                // that keeps the original as its inner exception.
                payload.x509Certificado.PrivateKey.ToXmlString(false);
            }
            catch (Exception e)
            {
                throw new DomainException("Chave privada no conteúdo do certificado é inválida.", e);
            }

            // Turns hex text into bytes: spaces are removed, then each pair of characters is
            // parsed in base 16, so "41 42" gives {0x41, 0x42}. An odd trailing character is
            // dropped because Length / 2 truncates.
            Func<string, byte[]> stringToByte = (value) =>
            {
                value = value.Replace(" ", string.Empty);
                byte[] returnBytes = new byte[value.Length / 2];
                for (int i = 0; i < returnBytes.Length; i++)
                    returnBytes[i] = Convert.ToByte(value.Substring(i * 2, 2), 16);
                return returnBytes;
            };

            // Format(false) renders each extension on one line, and the result is split on commas.
            // This flattens every extension into one sequence of text fragments to search.
            var subjectItems = payload.x509Certificado.Extensions.Cast<X509Extension>().SelectMany(e => e.Format(false).Split(','));
            // Takes the first fragment that contains the identifier. The result is null when no
            // extension has it, which leaves CNPJInForItem empty and makes the check below fail.
            var hasSubjectCNPJ = subjectItems.EmptyIfNull().FirstOrDefault(e => e.Contains("2.16.76.1.3.3"));
            string CNPJInForItem = string.Empty;
            if (!string.IsNullOrEmpty(hasSubjectCNPJ))
            {
                // The segment after the first '=' is decoded as hex and read as ASCII text, and
                // then every non-alphanumeric character is stripped.
                byte[] hexStringToByteArray = stringToByte(hasSubjectCNPJ.Split('=')[1]);
                string hexStringtExtracted = Encoding.ASCII.GetString(hexStringToByteArray);
                CNPJInForItem = hexStringtExtracted.RemoveNonAlphaNumericChars();
            }


            // The length test must come first: with fewer than eight characters, Substring would
            // throw, so short-circuiting turns that case into a plain failure. Example:
            // "12345678000199" against "12345678000280" shares the root "12345678" and passes.
            var validarCertificado = CNPJInForItem.Length >= 8 && string.Equals(CNPJInForItem.Substring(0, 8), payloadCNPJ.Substring(0, 8));

            if (validarCertificado == false)
                throw new DomainException("O CNPJ no conteúdo do certificado não pertence a raiz do CNPJ enviado.");
        }

        /// <summary>
        /// Validates InscricaoEstadual against the SIGLA_UF of the resolved municipality, so
        /// municipio must already carry GEO_UNIDADE_FEDERACAO. A false result and any exception are
        /// both reported as an invalid InscricaoEstadual, with the state in the detail.
        /// </summary>
        private static void ValidateInscricaoEstadual(Pessoa pessoa, GEO_MUNICIPIO municipio)
        {
            Action<string> onInvalidInscricaoEstadual =
                (uf) =>
                {
                    string detalhe = string.Format("Estado {0}", uf);
                    DomainExceptionHelper.ThrowAsInvalidValueException<Pessoa>(p => p.InscricaoEstadual, detalhe);
                };
            try
            {
                using (var ieValidator = new ValidaInscricaoEstadual())
                {
                    if (ieValidator.ValidarInscricaoEstadual(municipio.GEO_UNIDADE_FEDERACAO.SIGLA_UF, pessoa.InscricaoEstadual) == false)
                        onInvalidInscricaoEstadual(municipio.GEO_UNIDADE_FEDERACAO.SIGLA_UF);
                }
            }
            catch (Exception)
            {
                // Any exception from inside the try lands here. That includes the report raised
                // when the validator returns false, which is raised again with the same detail, so
                // the caller sees the same outcome either way.
                onInvalidInscricaoEstadual(municipio.GEO_UNIDADE_FEDERACAO.SIGLA_UF);
            }
        }

        /// <summary>
        /// TipoFilial is checked against the dmvLxTipoFilial values by its ToString text. Only when
        /// _validateFieldsOnEmissor is set are the four string fields checked for length, with
        /// CNPJMatriz also required.
        /// </summary>
        public static void ValidateCadastro(Cadastro cadastro, bool _validateFieldsOnEmissor)
        {
            if (cadastro == null)
            {
                DomainExceptionHelper.ThrowAsEmissorDataNotDefinedException<Cadastro>();
                // ReSharper disable once RedundantJumpStatement
                return;
            }

            var comparison = Domains.dmvLxTipoFilial.GetValues().Validate(cadastro.TipoFilial.ToString());

            if (comparison == false)
                DomainExceptionHelper.ThrowAsInvalidValueException<Cadastro>(c => c.TipoFilial);

            if (_validateFieldsOnEmissor)
            {
                cadastro.ValidateStringProperty(c => c.CNPJMatriz, maximumLength: 20, required: true);
                cadastro.ValidateStringProperty(c => c.EmailCC, maximumLength: 1000);
                cadastro.ValidateStringProperty(c => c.URLSite, maximumLength: 100);
                cadastro.ValidateStringProperty(c => c.ChaveAcessoValidador, maximumLength: 100);
            }
        }

        /// <summary>
        /// Requires at least one certificate when any payload product id is in
        /// Produto.WithRequiredCertificado. Each non-null certificate then needs content, a
        /// Responsavel and Senha of up to 100 characters, an unexpired FinalValidade, valid
        /// content, and a serial number not stored under another CNPJ root.
        /// </summary>
        public static void ValidateCertificado(DadosEmissor payload, MID6601 context)
        {
            // Payloads from BeltaroAuto skip all certificate checks, including the serial-number
            // ownership check below.
            if (payload.SourceType == SourceSystem.BeltaroAuto)
                return;
            
            // Products are matched to the required list by id. With no matching product no
            // certificate is demanded, but any certificates that are present still go through the
            // loop.
            var isRequired = payload.Produtos.Select(p => p.Id).Intersect(Produto.WithRequiredCertificado).Any();

            if (isRequired)
            {
                var hasAtLeastOne = payload.Certificados.EmptyIfNull().Any();

                if (!hasAtLeastOne)
                    DomainExceptionHelper.ThrowAsRequiredValueException<DadosEmissor>(x => x.Certificados, "Emissor com todos os certificados expirados ou sem certificados vinculados na origem.");
            }

            // Null entries are skipped, and the loop stops at the first certificate that breaks a
            // rule.
            foreach (var certificado in payload.Certificados.EmptyIfNull().Where(c => c != null))
            {
                var conteudoHasValue = certificado.Conteudo.EmptyIfNull().Any();
                if (!conteudoHasValue)
                    DomainExceptionHelper.ThrowAsInvalidValueException<Certificado>(c => c.Conteudo);

                certificado.ValidateStringProperty(c => c.Responsavel, maximumLength: 100, required: true);
                certificado.ValidateStringProperty(c => c.Email, maximumLength: 100);
                certificado.ValidateStringProperty(c => c.Senha, maximumLength: 100, required: true);

                // Uses local time with a strict comparison, so a certificate ending at exactly
                // this instant still passes.
                var isExpired = DateTime.Now > certificado.FinalValidade;
                if (isExpired)
                    DomainExceptionHelper.ThrowAsInvalidValueException<DadosEmissor>(x => x.Certificados, "Um ou mais certificados com data de validade expirada.");

                // The content checks, which decode the certificate, run only after the field and
                // date checks have passed.
                ValidateCertificadoConteudo(payload.Pessoa.CNPJCPF, certificado);

                #region Check

                // Serial numbers are matched ignoring case and read without change tracking. Only
                // the first match is examined, even if the serial is stored under several
                // matrices.
                var certificadoCadastradoOutraMatriz = context.MID_CERTIFICADO.Include(c => c.CADASTRO_MATRIZ)
                    .AsNoTracking().FirstOrDefault(c => string.Compare(c.NR_SERIE, certificado.NumeroSerie, true) == 0);

                if (certificadoCadastradoOutraMatriz != null)
                {
                    // The related CADASTRO is loaded explicitly because the query included only
                    // CADASTRO_MATRIZ.
                    certificadoCadastradoOutraMatriz.CADASTRO_MATRIZ.CADASTROReference.Load();
                    var certificadoCNPJ = certificadoCadastradoOutraMatriz.CADASTRO_MATRIZ.CADASTRO.CNPJ_CPF.Substring(0, 8);
                    var payloadCNPJ = payload.Pessoa.CNPJCPF.Substring(0, 8);

                    // A stored certificate whose CNPJ shares the first eight characters is
                    // accepted. Only a different root blocks it.
                    if (!string.Equals(certificadoCNPJ, payloadCNPJ, StringComparison.CurrentCultureIgnoreCase))
                        throw new DomainException($"Certificado já associado a outra raiz de CNPJ. (NR_SERIE: {certificadoCadastradoOutraMatriz.NR_SERIE})");
                }

                #endregion Check
            }
        }

        /// <summary>
        /// Requires a GrupoEconomico whose Descricao is present and at most 60 characters.
        /// </summary>
        public static void ValidateGrupoEconomico(GrupoEconomico grp)
        {
            if (grp == null)
                DomainExceptionHelper.ThrowAsEmissorDataNotDefinedException<GrupoEconomico>();

            grp.ValidateStringProperty(x => x.Descricao, maximumLength: 60, required: true);
        }

        /// <summary>
        /// Checks the Pessoa section and resolves its municipality. Identity fields, Tipo, CNPJ
        /// format, contact and InscricaoEstadual are checked only when _validateFieldsOnEmissor is
        /// set. Address fields, the IBGE lookup and, unless validateSolucao is false, IdSolucao are
        /// checked every time. municipio is set to null first so it has a value on every exit.
        /// </summary>
        public static void ValidatePessoa(Pessoa pessoa, out GEO_MUNICIPIO municipio, bool _validateFieldsOnEmissor,MID6601 ctx, bool validateSolucao = true)
        {
            municipio = null;
            if (pessoa == null)
                DomainExceptionHelper.ThrowAsEmissorDataNotDefinedException<Pessoa>();

            //Cannot be null
            if (_validateFieldsOnEmissor)
            {
                pessoa.ValidateStringProperty(p => p.NomeFantasia, minimumLength: 2, maximumLength: 40, required: true);
                pessoa.ValidateStringProperty(p => p.CNPJCPF, maximumLength: 20, required: true);
                pessoa.ValidateStringProperty(p => p.RazaoSocialNome, minimumLength: 2, maximumLength: 60, required: true);
                pessoa.ValidateStringProperty(p => p.InscricaoMunicipal, maximumLength: 20);
                pessoa.ValidateStringProperty(p => p.CNAE, minimumLength: 7, maximumLength: 7, required: true);
                pessoa.ValidateStringProperty(p => p.InscricaoEstadual, maximumLength: 20, required: true);
                pessoa.ValidateStringProperty(p => p.AssinaturaSAT, maximumLength: 400);

                var comparison = Domains.dmvLxPessoaFisicaJuridica.GetValues().Validate(pessoa.Tipo.ToString());

                if (comparison == false)
                    DomainExceptionHelper.ThrowAsInvalidValueException<Pessoa>(p => p.Tipo);

                using (var validator = new Validation())
                {
                    // CNPJCPF must pass IsCnpj. CNPJFaturamento is optional, but when present it
                    // must also pass IsCnpj.
                    if (!validator.IsCnpj(pessoa.CNPJCPF))
                        DomainExceptionHelper.ThrowAsInvalidValueException<Pessoa>(p => p.CNPJCPF);

                    if (string.IsNullOrEmpty(pessoa.CNPJFaturamento) == false && !validator.IsCnpj(pessoa.CNPJFaturamento))
                        DomainExceptionHelper.ThrowAsInvalidValueException<Pessoa>(p => p.CNPJFaturamento);
                }
            }

            if (pessoa.Endereco == null)
                DomainExceptionHelper.ThrowAsEmissorDataNotDefinedException<Endereco>();

            // TipoLogradouro is matched against the dmvLxTipoLogradouro values by its ToString
            // text.
            var isValid = Domains.dmvLxTipoLogradouro.GetValues().Validate(pessoa.Endereco.TipoLogradouro.ToString());

            if (isValid == false)
                DomainExceptionHelper.ThrowAsInvalidValueException<Endereco>(e => e.TipoLogradouro);

            //Cannot be null
            pessoa.Endereco.ValidateStringProperty(e => e.Logradouro, minimumLength: 2, maximumLength: 60, required: true);
            pessoa.Endereco.ValidateStringProperty(e => e.Complemento, maximumLength: 20);
            pessoa.Endereco.ValidateStringProperty(e => e.Bairro, minimumLength: 2, maximumLength: 40, required: true);
            // Numero also rejects text made only of whitespace, so "   " fails even though its
            // length is within 1 to 10.
            pessoa.Endereco.ValidateStringProperty(e => e.Numero, minimumLength: 1, maximumLength: 10, required: true, alsoSheckForOnlyWhiteSpaces: true);
            // Cep must be exactly eight characters, so a formatted "12345-678", which has nine, is
            // rejected.
            pessoa.Endereco.ValidateStringProperty(e => e.Cep, minimumLength: 8, maximumLength: 8, required: true);

            if (_validateFieldsOnEmissor)
            {
                if (pessoa.Contato == null)
                {
                    DomainExceptionHelper.ThrowAsEmissorDataNotDefinedException<Contato>();
                }
                else
                {

                    pessoa.Contato.ValidateStringProperty(c => c.Email, maximumLength: 250, required: true);
                    // Email may hold several addresses separated by ';', and each one is checked
                    // on its own. The 250-character limit applies to the whole string, and a
                    // trailing ';' adds an empty entry that is checked too.
                    var emails = pessoa.Contato.Email.Split(';');
                    foreach (var email in emails)
                    {
                        var hasValidEmailAddress = Util.CheckForValidEmailAddress(email);
                        if (hasValidEmailAddress == false)
                            DomainExceptionHelper.ThrowAsInvalidValueException<Contato>(x => x.Email, email);
                    }

                    pessoa.Contato.ValidateStringProperty(c => c.CodigoArea, maximumLength: 5);
                    pessoa.Contato.ValidateStringProperty(c => c.Telefone, minimumLength: 6, maximumLength: 10);

                }


            }

            //Extração DataBase
            string codIBGE = pessoa.Endereco.CodigoIBGEMunicipio.ToString();

            // The numeric IBGE code is turned into text to match COD_MUNICIPIO_IBGE. The state is
            // included because ValidateInscricaoEstadual reads its SIGLA_UF.
            municipio = ctx.GEO_MUNICIPIO.Include(x => x.GEO_UNIDADE_FEDERACAO).Where(m => m.COD_MUNICIPIO_IBGE == codIBGE)
                .AsNoTracking()
                .FirstOrDefault();

            // An unknown code and a municipality whose abbreviation equals MunicipioNaoDefinido
            // are rejected alike, with the code shown in parentheses.
            var checkForNull = municipio == null || string.Equals(municipio.SIGLA_MUNICIPIO, MunicipioNaoDefinido, StringComparison.InvariantCultureIgnoreCase);

            if (checkForNull)
                DomainExceptionHelper.ThrowAsInvalidValueException<Endereco>(e => e.CodigoIBGEMunicipio, $"({codIBGE})");

            if (_validateFieldsOnEmissor)
            {
                // Runs after the lookup because it needs the resolved municipality's state.
                ValidateInscricaoEstadual(pessoa, municipio);
            }

            // IdSolucao is required even when field validation is off, and it must exist in
            // MID_SOLUCAO; the MID's own sync (IntegracaoEmissorMIDRules) accepts any solution.
            if (!validateSolucao)
                return;

            if (pessoa.IdSolucao.HasValue == false)
                DomainExceptionHelper.ThrowAsRequiredValueException<Pessoa>(p => p.IdSolucao);

            // Any lets the database decide whether the row exists, without loading it.
            var hasSolucao = ctx.MID_SOLUCAO.Any(s => s.ID_SOLUCAO == pessoa.IdSolucao.Value);

            if (!hasSolucao)
                DomainExceptionHelper.ThrowAsInvalidValueException<Pessoa>(p => p.IdSolucao);
        }

        /// <summary>
        /// Requires at least one product, then calls the caller-supplied validateProdutosId once,
        /// before any per-product check. Each product then needs valid dates, a TipoAmbiente from
        /// dmvLxAmbiente, and a FinalUtilizacao that is not earlier than InicioUtilizacao.
        /// </summary>
        public static void ValidateProdutos(IEnumerable<Produto> produtos, Func<bool> validateProdutosId)
        {
            if (produtos.EmptyIfNull().Any() == false)
                DomainExceptionHelper.ThrowAsEmissorDataNotDefinedException<Produto>();

            if (validateProdutosId() == false)
                throw new DomainException(string.Format("Valor inválido para um ou mais produtos ({0}.{1})",
                    typeof(Produto).Name,
                    Util.GetPropertyName<Produto>(p => p.Id)));

            foreach (var p in produtos)
            {
                p.ValidateDateTimedProperty(x => x.InicioUtilizacao);
                p.ValidateDateTimedProperty(x => x.FinalUtilizacao);
                p.ValidateDateTimedProperty(x => x.InicioContingenciaAuto);
                var comparison = Domains.dmvLxAmbiente.GetValues().Validate(p.TipoAmbiente.ToString());

                if (comparison == false)
                    DomainExceptionHelper.ThrowAsInvalidValueException<Produto>(x => x.TipoAmbiente);

                // Equal start and end pass; only an end strictly before the start is rejected.
                if (p.FinalUtilizacao < p.InicioUtilizacao)
                    throw new DomainException("Data final da utilização deve ser maior que data de início");
            }
        }

        /// <summary>
        /// Checks each non-null token: IdGov must be within 1 to 999, Valor up to 36 characters,
        /// Validade valid, and IdProduto among the given MID_PRODUTO rows. A Valor already stored
        /// under a CNPJ whose first eight characters differ from cnpj's is rejected.
        /// </summary>
        public static void ValidateToken(IEnumerable<Token> tokens, IEnumerable<MID_PRODUTO> produtos, string cnpj, MID6601 ctx)
        {
            foreach (var token in tokens.EmptyIfNull().Where(t=> t != null))
            {
                // The range is inclusive: 1 and 999 pass, while 0 and 1000 fail.
                var idGov = token.IdGov >= 1 && token.IdGov <= 999;

                if (idGov == false)
                    DomainExceptionHelper.ThrowAsInvalidValueException<Token>(t => t.IdGov, $"({token.IdGov})");

                token.ValidateStringProperty(t => t.Valor, maximumLength: 36, required: true);
                token.ValidateDateTimedProperty(t => t.Validade);

                var hasProdutoEmissor = produtos.Any(p => p.ID_PRODUTO == token.IdProduto);

                if (!hasProdutoEmissor)
                    DomainExceptionHelper.ThrowAsInvalidValueException<Token>(t => t.IdProduto, token.IdProduto.ToString());

                // Token values are compared with == inside the query, not with the explicit
                // ignore-case compare used for certificate serials.
                var tokenCadastradoOutraMatriz = ctx.MID_TOKEN.Include(c => c.CADASTRO_MATRIZ)
                    .AsNoTracking().FirstOrDefault(t => t.TOKEN == token.Valor);

                if (tokenCadastradoOutraMatriz != null)
                {
                    tokenCadastradoOutraMatriz.CADASTRO_MATRIZ.CADASTROReference.Load();
                    var tokenCNPJ = tokenCadastradoOutraMatriz.CADASTRO_MATRIZ.CADASTRO.CNPJ_CPF.Substring(0, 8);
                    var payloadCNPJ = cnpj.Substring(0, 8);

                    // Same root rule as for certificates: matching first eight characters keep the
                    // token acceptable.
                    if (!string.Equals(tokenCNPJ, payloadCNPJ, StringComparison.CurrentCultureIgnoreCase))
                        throw new DomainException($"Token ({token.Id}) já associado a outra raiz de CNPJ");
                }
            }
        }

        /// <summary>
        /// Applies only when the payload has a CFeSAT product. The municipality's ID_UF_FK must
        /// then appear among the ID_UF values of MID_PARAM rows with CODIGO_PARAMETRO 11. Unlike
        /// GetMidParamValor, this lookup does not filter out inactive rows.
        /// </summary>
        public static void ValidateIsAbleToWorkWithCFeSAT(DadosEmissor payload, GEO_MUNICIPIO municipio, MID6601 ctx)
        {
            //Verifica se UF permite trabalhar com CF-e
            if (payload.HasProdutoCFeSAT)
            {
                // The query stays deferred and is combined with Any below, so the permission check
                // runs as a single database query.
                var onlyUFAllow = ctx.MID_PARAM
                    .Where(x => x.CODIGO_PARAMETRO == 11)
                    .Select(x => x.ID_UF);

                var hasUFPermission = onlyUFAllow.Any(x => x == municipio.ID_UF_FK);

                if (hasUFPermission == false)
                    throw new DomainException("Utilização de produto CFeSAT não é permitida para o estado do emissor.");
            }
        }

        /// <summary>
        /// Reads VALOR_DEFAULT from the first active MID_PARAM row for codigoParametro and parses
        /// it for int or bool. When there is no row or parsing fails, valorDefault is returned.
        /// Example: "15" with T int gives 15, while "yes" with T bool fails bool.TryParse and gives
        /// the default.
        /// </summary>
        public static T GetMidParamValor<T>(T valorDefault, int codigoParametro, MID6601 ctx) where T : struct
        {
            T valor = valorDefault;
            // No ordering is applied, so if several active rows share the code, which one is read
            // is not fixed. With no row the text is null, and TryParse fails.
            var vlrStr = ctx.MID_PARAM.Where(x => x.CODIGO_PARAMETRO == codigoParametro && !x.INATIVO).Select(x => x.VALOR_DEFAULT).FirstOrDefault();

            if (typeof(T) == typeof(int))
            {
                int vlr;
                if (int.TryParse(vlrStr, out vlr))
                    return (T)(object)vlr;
            }
            else if (typeof(T) == typeof(bool))
            {
                bool vlr;
                if (bool.TryParse(vlrStr, out vlr))
                    return (T)(object)vlr;
            }
            else if (typeof(T) == typeof(string))
            {
                return (T)(object)vlrStr;
            }

            return valor;
        }
    }
}
