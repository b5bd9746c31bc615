/*
 * Brings a stored MID_PFJ issuer record and its linked cadastro entry in line with an incoming
 * DadosEmissor, as one part of the partial IntegracaoEmissorRules class. UpdateEmissor overwrites
 * the scalar fields in place. It then reconciles each child collection in turn (logo,
 * certificates, products, tokens and MIDE addresses), either updating matching rows or handing off
 * to the assign and inactivate helpers. All of this goes through the object context taken from the
 * given IDBScope, so the changes are only tracked here and are written by whatever saves that
 * scope. RemoveVinculoCadastroCertificado is the cleanup step used when the incoming data has no
 * certificates.
 */
#region Referências

using System;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Web;
using Beltaro.MID6601.BO.Classes.Integracao;
using Beltaro.MID6601.BO.Classes.Integracao.Emissor;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using MIDEdm = Beltaro.MID6601.EDM.MID6601;
using TCSEdm = Beltaro.TCS0101.EDM.TCS0101;

#endregion

namespace Beltaro.MID6601.BO.Classes
{
    public partial class IntegracaoEmissorRules
    {
        #region Methods

        /// <summary>
        /// Requires the _municipio field to be set beforehand, because the municipality and state
        /// keys and the UF abbreviation are read from it; a null _municipio throws
        /// NullReferenceException partway through the copy.
        /// </summary>
        protected virtual void UpdateEmissor(IDBScope scope, MID_PFJ midpfj, DadosEmissor emissor)
        {
            // While the automation scope is active, the stored record is left untouched and none
            // of the collections below are reconciled.
            if (this._automacaoScope.IsActive) { 
              return;
            }

            // Both references are loaded before use because CADASTRO_LISTA is dereferenced
            // throughout and TBC_GRUPO_ECONOMICO is copied into the certificate data below.
            midpfj.TBC_GRUPO_ECONOMICOReference.Load();
            midpfj.CADASTRO_LISTAReference.Load();

            var ctx = scope.ObjectContextAs<MIDEdm>();

            midpfj.CODIGO_PFJ = emissor.Pessoa.Codigo;
            midpfj.NOME_FANTASIA_APELIDO = emissor.Pessoa.NomeFantasia;
            // Convert.ToByte throws OverflowException for any value outside 0 to 255, so every
            // coded value converted this way must fit in a byte.
            midpfj.LX_PFJ_FISICA_JURIDICA = Convert.ToByte(emissor.Pessoa.Tipo);
            midpfj.CNPJ_CPF = emissor.Pessoa.CNPJCPF;
            midpfj.RAZAO_SOCIAL_NOME_COMPLETO = emissor.Pessoa.RazaoSocialNome;
            midpfj.INSCR_ESTADUAL = emissor.Pessoa.InscricaoEstadual;
            midpfj.LX_CRT = Convert.ToByte(emissor.Pessoa.CodigoRegimeTributario);
            midpfj.CNAE = emissor.Pessoa.CNAE;
            midpfj.INSCR_MUNICIPAL = emissor.Pessoa.InscricaoMunicipal;
            midpfj.LX_TIPO_LOGRADOURO = Convert.ToByte(emissor.Pessoa.Endereco.TipoLogradouro);
            midpfj.LOGRADOURO = emissor.Pessoa.Endereco.Logradouro;
            midpfj.NUMERO = emissor.Pessoa.Endereco.Numero.ToString();
            midpfj.COMPLEMENTO = emissor.Pessoa.Endereco.Complemento;
            midpfj.BAIRRO = emissor.Pessoa.Endereco.Bairro;
            midpfj.CEP = emissor.Pessoa.Endereco.Cep;
            midpfj.ID_MUNICIPIO_FK = this._municipio.ID_MUNICIPIO;
            midpfj.ID_UF_FK = this._municipio.GEO_UNIDADE_FEDERACAO.ID_UF;
            midpfj.ENDERECO_ELETRONICO = emissor.Pessoa.Contato.Email;
            midpfj.DDD = emissor.Pessoa.Contato.CodigoArea;
            midpfj.TELEFONE = emissor.Pessoa.Contato.Telefone;
            midpfj.CNPJ_FATURAMENTO = emissor.Pessoa.CNPJFaturamento;
            midpfj.ID_SOLUCAO = emissor.Pessoa.IdSolucao;
            midpfj.SIGNAC = emissor.Pessoa.AssinaturaSAT;
            // Left-pads the software house CNPJ with zeros to 14 characters, so "12345" becomes
            // "00000000012345"; a value already 14 or more characters long is kept as is.
            midpfj.CNPJ_SOFTWARE_HOUSE = CNPJBeltaro.PadLeft(14, '0');
            midpfj.DATA_CADASTRO = emissor.Pessoa.DataCadastro;
            midpfj.DATA_ALTERACAO = emissor.Pessoa.DataAlteracao;

            midpfj.CADASTRO_LISTA.INATIVO = emissor.Cadastro.Inativo;
            midpfj.CADASTRO_LISTA.UF = this._municipio.GEO_UNIDADE_FEDERACAO.SIGLA_UF;
            midpfj.CADASTRO_LISTA.INDICA_PRINCIPAL = emissor.Cadastro.IndicaPrincipal;
            midpfj.CADASTRO_LISTA.EMAIL_CC = emissor.Cadastro.EmailCC;
            midpfj.CADASTRO_LISTA.LOGO = emissor.Cadastro.Logo;
            midpfj.CADASTRO_LISTA.SITE = emissor.Cadastro.URLSite;
            midpfj.CADASTRO_LISTA.LX_TIPO_FILIAL = Convert.ToByte(emissor.Cadastro.TipoFilial);
            midpfj.CADASTRO_LISTA.USA_ALERTA_REJEICAO = emissor.Cadastro.AlertaRejeicao;
            midpfj.CADASTRO_LISTA.LOCAL_TEMPLATE_EMAIL = emissor.Cadastro.TemplateEmail;
            midpfj.CADASTRO_LISTA.CHAVE_ACESSO_VALIDADOR = emissor.Cadastro.ChaveAcessoValidador;
            midpfj.CADASTRO_LISTA.DATA_GETEMISSORES = emissor.Cadastro.DataGetEmissores;
            midpfj.CADASTRO_LISTA.EMAIL_XML_STATUS_FINAL = emissor.Cadastro.EmailXmlStatusFinal;

            // A logo is written only when both the wrapper and its image are present; a missing
            // wrapper or a null image removes the current logo instead.
            if (emissor.Logo != null && emissor.Logo.Logo != null)
            {
                // Existing logo rows are matched on the cadastro id, so only the first row found
                // is updated in place, and AssignLogo creates a row only when none exists.
                var oldLogo = scope.ObjectContextAs<MIDEdm>().MID_CADASTRO_LOGO.FirstOrDefault(x => x.ID_CADASTRO == midpfj.CADASTRO_LISTA.ID_CADASTRO);

                if (oldLogo != null)
                {
                    oldLogo.LOGO = emissor.Logo.Logo;
                    oldLogo.LOGO_EM_BRANCO = emissor.Logo.LogoEmBranco;
                    oldLogo.MID_CADASTROReference.Load();
                }
                else
                {
                    AssignLogo(scope, emissor.Logo, midpfj.CADASTRO_LISTA);
                }
            }
            else
            {
                RemoveLogo(midpfj.CADASTRO_LISTA, ctx);
            }

            // ID_MID_PFJ here carries the cadastro id, not midpfj.ID_MID_PFJ, while the token data
            // below uses midpfj.ID_MID_PFJ.
            var assignData = new AssignCertificadoData
            {
                ID_MID_PFJ = midpfj.CADASTRO_LISTA.ID_CADASTRO,
                TBC_GRUPO_ECONOMICO = midpfj.TBC_GRUPO_ECONOMICO,
                ID_CADASTRO_MATRIZ_FK = midpfj.CADASTRO_LISTA.ID_CADASTRO_MATRIZ_FK
            };

            // EmptyIfNull makes a null certificate list take the removal branch, the same as an
            // empty one.
            if (emissor.Certificados.EmptyIfNull().Any())
            {
                emissor.Certificados.Foreach(certificado => AssignCertificado(assignData, certificado, scope.ObjectContextAs<MIDEdm>()));
            }
            else
            {
                RemoveVinculoCadastroCertificado(assignData, ctx);
            }

            // Runs after either branch and receives the raw certificate list, which may be null.
            this.InactivateExistingCertificadoRelations(emissor.Certificados, midpfj, scope);

            // This is a deferred query, so the ids are re-read from emissor.Produtos each time
            // AssignProduto or InactivateExistingProdutoRelations enumerates them.
            var produtoIds = emissor.Produtos.Select(p => p.Id);

            foreach (var produto in emissor.Produtos)
            {
                // Each product is matched by cadastro id plus product id; a match is updated in
                // place, and a miss is handed to AssignProduto along with the full id list.
                MID_CADASTRO_PRODUTO midCadastroProduto = scope.ObjectContextAs<MIDEdm>().MID_CADASTRO_PRODUTO.FirstOrDefault(p => p.ID_CADASTRO_FK == midpfj.CADASTRO_LISTA.ID_CADASTRO && p.ID_PRODUTO_FK == produto.Id);

                if (midCadastroProduto != null)
                {
                    midCadastroProduto.INATIVO = produto.Inativo;
                    midCadastroProduto.LX_AMBIENTE = Convert.ToByte(produto.TipoAmbiente);
                    midCadastroProduto.DATA_INICIO_UTLIZACAO = produto.InicioUtilizacao;
                    midCadastroProduto.DATA_FINAL_UTILIZACAO = produto.FinalUtilizacao;
                    midCadastroProduto.INDICA_CONTINGENCIA_AUTO = produto.ContingenciaAuto;
                    midCadastroProduto.INDICA_AUTORIZA_SINCRONO = produto.AutorizaSincrono;
                    midCadastroProduto.TEMPO_GUARDA = produto.TempoGuarda;
                    midCadastroProduto.DATA_ENTRADA_CONTINGENCIA_AUTO = produto.InicioContingenciaAuto;

                    midCadastroProduto.MPRODUTOReference.Load();

                    // When the product has a guard product and the incoming item has IndicaGuarda
                    // false, the cadastro's existing row for that guard product gets its end date
                    // set to the current local time, which closes its use; with IndicaGuarda true
                    // that row is left unchanged.
                    if (midCadastroProduto.MPRODUTO.ID_PRODUTO_GUARDA_FK.HasValue)
                    {
                        var oldCadastroProdutoGuarda = scope.ObjectContextAs<MIDEdm>().MID_CADASTRO_PRODUTO.FirstOrDefault(p => p.ID_CADASTRO_FK == midpfj.CADASTRO_LISTA.ID_CADASTRO && p.ID_PRODUTO_FK == midCadastroProduto.MPRODUTO.ID_PRODUTO_GUARDA_FK);

                        if (oldCadastroProdutoGuarda != null && !produto.IndicaGuarda)
                        {
                            oldCadastroProdutoGuarda.DATA_FINAL_UTILIZACAO = DateTime.Now;
                        }
                    }
                }
                else
                {
                    this.AssignProduto(scope, produto, midpfj.CADASTRO_LISTA, produtoIds);
                }
            }

            // Runs after the loop with the ids of every incoming product, whichever branch each
            // one took.
            InactivateExistingProdutoRelations(produtoIds, midpfj, scope);

            // Tokens are assigned one at a time with the pfj id and the matrix cadastro id; a null
            // token list assigns nothing, and the inactivate call below still runs.
            foreach (var token in emissor.Tokens.EmptyIfNull())
            {
                var assignTokenData = new AssignTokenData
                {
                    Token = token,
                    ID_MID_PFJ = midpfj.ID_MID_PFJ,
                    ID_CADASTRO_MATRIZ_FK = midpfj.CADASTRO_LISTA.ID_CADASTRO_MATRIZ_FK
                };

                AssignToken(assignTokenData, emissor, scope);
            }

            InactivateExistingTokensRelations(emissor.Tokens, midpfj, scope);

            // Addresses are handled last, keyed by midpfj.ID_MID_PFJ.
            this.HandleMideEnderecos(scope, midpfj.ID_MID_PFJ, emissor.EnderecosMide);
        }

        private void RemoveVinculoCadastroCertificado(AssignCertificadoData data, MIDEdm ctx)
        {
            // Cleanup is skipped entirely unless parameterPerformCleanup is set, which leaves
            // existing certificate links active.
            if (!this.parameterPerformCleanup)
            {
                return;
            }

            // The active certificate ids for the cadastro are read into a list first, so the loop
            // works on a fixed snapshot while the updates run.
            foreach (var oCertificado in
                ctx.MID_CADASTRO_CERTIFICADO
                .Where(c => c.ID_CADASTRO_FK == data.ID_MID_PFJ && c.INATIVO == false)
                .Select(c => new { idCertificado = c.ID_CERTIFICADO_FK})
                .ToList())
            {
                // Issues one bulk update per certificate, passing INATIVO = true as the new value
                // and the certificate and cadastro ids to pick out the link row.
                ctx.MID_CADASTRO_CERTIFICADO
                    .UpdateAtOnce(
                        x => new EDM.MID_CADASTRO_CERTIFICADO
                        {
                            INATIVO = true
                        },
                        x => new EDM.MID_CADASTRO_CERTIFICADO
                        {
                            ID_CERTIFICADO_FK = oCertificado.idCertificado,
                            ID_CADASTRO_FK = data.ID_MID_PFJ
                        });
            }
        }
        #endregion
    }
}
