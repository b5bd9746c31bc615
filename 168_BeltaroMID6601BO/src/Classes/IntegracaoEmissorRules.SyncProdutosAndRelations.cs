/*
 * These methods reconcile an incoming issuer payload with stored data through the object context
 * of the given IDBScope. Payload products not yet linked to the MID_PFJ record get assigned. Token
 * and certificate links of the record's economic group that the payload leaves out are flagged
 * inactive. Two methods run their work inside _automacaoScope: one picks the access-key value and
 * the other fills automation data on the response and creates portal users. Shared state is the
 * class's _municipio, _automacaoScope and _logger fields.
 */
using BelneVo.Library;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Classes.Integracao;
using Beltaro.MID6601.BO.Classes.Integracao.Emissor;
using Beltaro.MID6601.BO.Classes.Integracao.Usuario;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using System;
using System.Linq;
using System.Data.Objects;
using Newtonsoft.Json;
using System.Data;
using System.Collections.Generic;

namespace Beltaro.MID6601.BO.Classes
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    public partial class IntegracaoEmissorRules
    {
        /// <summary>
        /// Returns the payload product ids that had no link yet. For example, payload ids {1, 2, 2,
        /// 5} with stored links {2} give {1, 5}, since Except also drops duplicates. The result is
        /// the lazy Except query itself, not a materialized list.
        /// </summary>
        private IEnumerable<int> SyncProdutosFromPayload(IEnumerable<Produto> payloadProdutos, MID_PFJ record, IDBScope scope)
        {
            if (payloadProdutos.EmptyIfNull().Any())
            {
                MID6601 context = scope.ObjectContextAs<MID6601>();

                // The linked ids are read into an array once, so Except compares against a single
                // snapshot of the stored links.
                int[] crossedProdutoids = context.MID_CADASTRO_PRODUTO.Where(x => x.ID_CADASTRO_FK == record.ID_MID_PFJ).Select(c => c.ID_PRODUTO_FK).ToArray();

                var payloadIds = payloadProdutos.Select(p => p.Id);
                var prdIdsToSync = payloadIds.Except(crossedProdutoids);

                if (prdIdsToSync.Any())
                {
                    // Loads the related CADASTRO_LISTA so it is populated before AssignProduto and
                    // the timestamp write below use it.
                    record.CADASTRO_LISTAReference.Load();

                    foreach (int prdId in prdIdsToSync)
                    {
                        // When the payload repeats an id, only the first product with that id is
                        // assigned.
                        var prdToSync = payloadProdutos.FirstOrDefault(p => p.Id == prdId);

                        AssignProduto(scope, prdToSync, record.CADASTRO_LISTA, payloadIds);
                    }

                    // Forces the record into the Modified state even if only related data changed,
                    // so it is part of the next save.
                    context.ObjectStateManager.ChangeObjectState(record, EntityState.Modified);

                    // The timestamp is set only when at least one product was newly assigned.
                    record.CADASTRO_LISTA.DATA_GETEMISSORES = DateTime.Now;
                }

                return prdIdsToSync;
            }

            // A null or empty payload returns an empty sequence without querying the context.
            return Enumerable.Empty<int>();
        }

        /// <summary>
        /// The payload key is returned unchanged unless the payload has a CFe-SAT product, the
        /// municipality's state abbreviation is "CE", and the key is null or empty; only then
        /// ChaveAcessoValidadorFake replaces it.
        /// </summary>
        private string DefineChaveAcessoValidadorValue(DadosEmissor data)
        {

            string chaveAcessoPayload = data.Cadastro.ChaveAcessoValidador;

            _automacaoScope.Execute(() =>
            {
                bool isUfCeAndHasCFeSatProduct = data.HasProdutoCFeSAT &&
                                                (_municipio.GEO_UNIDADE_FEDERACAO.SIGLA_UF == "CE");                         

                if (isUfCeAndHasCFeSatProduct)
                {
                    chaveAcessoPayload = String.IsNullOrEmpty(chaveAcessoPayload) ? ChaveAcessoValidadorFake : chaveAcessoPayload;
                }

            });

            return chaveAcessoPayload;
        }

        /// <summary>
        /// Only Item1 of the tuple is read here. The same response instance is filled in and
        /// returned. A null Item1 skips user creation and the success audit.
        /// </summary>
        private IntegracaoResponse CreateUserByAutomacao(DadosEmissor emissorData, Tuple<MID_PFJ, int, string, short> addUpdateResponse,
                                                         IntegracaoResponse response)
        {
            _automacaoScope.Execute(() =>
            {
                if (addUpdateResponse.Item1 != null)
                {
                    IAutomacaoUsuarioResponse automacaoResponse = response;
                    automacaoResponse.EmissorData = new EmissorAutomacao(addUpdateResponse.Item1.CNPJ_CPF,
                                                                addUpdateResponse.Item1.ID_SOLUCAO,
                                                                emissorData.SourceType,
                                                                addUpdateResponse.Item1.NOME_FANTASIA_APELIDO,
                                                                addUpdateResponse.Item1.TBC_GRUPO_ECONOMICO.ID_GPECON,
                                                                addUpdateResponse.Item1.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                                                                addUpdateResponse.Item1.ENDERECO_ELETRONICO,
                                                                addUpdateResponse.Item1.CADASTRO_LISTA.EMAIL_CC);

                    using (var automacaoUsuario = new AutomacaoUsuarioHandler(response, _logger))
                    {
                        // A null UsuariosPortal count defaults to 1; the second argument is always
                        // 1 as a short.
                        automacaoUsuario.Execute(emissorData.UsuariosPortal ?? 1, Convert.ToInt16(1));
                    }

                    _logger.AuditAutomacaoEmissorSuccess(emissorData);
                }
            });

            return response;
        }

        /// <summary>
        /// Null input is ignored, and a null Produtos list is tolerated through EmptyIfNull.
        /// </summary>
        private void HandleEmissorHomologacao(DadosEmissor emissorData)
        {
            if (emissorData != null)
            {
                emissorData.Tokens = null;
                emissorData.EnderecosMide = null;

                emissorData.Produtos.EmptyIfNull().Foreach(p =>
                {
                    // Every product is switched to the homologation environment, after tokens and
                    // addresses were cleared above.
                    p.TipoAmbiente = (int)TipoAmbienteTokenModelo.Homologacao;
                });
            }
        }

        /// <summary>
        /// Acts only when tokens were sent and the emissor has an economic group with a nonzero id.
        /// For example, with group 7, sent token A, and stored tokens A, B and C for group 7 in the
        /// municipality's state, the links of B and C to this emissor become inactive.
        /// </summary>
        private void InactivateExistingTokensRelations(IEnumerable<Token> tokens, MID_PFJ emissor, IDBScope scope)
        {
            var hasEconomicGroup = emissor.TBC_GRUPO_ECONOMICO != null && emissor.TBC_GRUPO_ECONOMICO.ID_GPECON != 0;
            var context = scope.ObjectContextAs<MID6601>();
            var idUF = Convert.ToInt16(_municipio.GEO_UNIDADE_FEDERACAO.ID_UF);

            if (tokens.EmptyIfNull().Any())
            {
                if (hasEconomicGroup)
                {
                    // Cast to Guid? so that Contains compares against the nullable ID_TOKEN column
                    // inside the query.
                    var sentTokensIds = tokens.Select(t => (Guid?)t.Id);

                    var tokenIdsToInactivate = context.MID_TOKEN.Where(t => t.ID_GPECON_FK == emissor.TBC_GRUPO_ECONOMICO.ID_GPECON
                                                                            && t.ID_UF_FK == (int?)idUF
                                                                            && (!sentTokensIds.Contains(t.ID_TOKEN)))
                                                                .Select(t => t.ID_TOKEN)
                                                                .ToArray();

                    // Issues one update per token, giving the token id and the emissor's
                    // ID_MID_PFJ as the key values of the link row.
                    foreach (var tokenId in tokenIdsToInactivate)
                    {
                        context.MID_TOKEN_CADASTRO.UpdateAtOnce(x => new MID_TOKEN_CADASTRO { INATIVO = true },
                                                                x => new MID_TOKEN_CADASTRO
                                                                {
                                                                    ID_TOKEN = tokenId,
                                                                    ID_CADASTRO_EMISSOR = emissor.ID_MID_PFJ
                                                                });
                    }
                }
            }                
        }

        /// <summary>
        /// Same rule as for tokens, except that certificates are matched by serial number and there
        /// is no state filter. Sending no certificates leaves all links untouched.
        /// </summary>
        private void InactivateExistingCertificadoRelations(IEnumerable<Certificado> certificados, MID_PFJ emissor, IDBScope scope)
        {
            var hasEconomicGroup = emissor.TBC_GRUPO_ECONOMICO != null && emissor.TBC_GRUPO_ECONOMICO.ID_GPECON != 0;

            if (certificados.EmptyIfNull().Any())
            {
                if (hasEconomicGroup)
                {
                    var context = scope.ObjectContextAs<MID6601>();
                    var sentCertificadosNSerie = certificados.Select(t => t.NumeroSerie);

                    var certificadosId = context.MID_CERTIFICADO.Where(t => t.ID_GPECON_FK == emissor.TBC_GRUPO_ECONOMICO.ID_GPECON
                                                                          && !sentCertificadosNSerie.Contains(t.NR_SERIE))
                                                                .Select(t => t.ID_CERTIFICADO)
                                                                .ToArray();

                    foreach (var certificadosId_ in certificadosId)
                    {
                        context.MID_CADASTRO_CERTIFICADO.UpdateAtOnce(x => new MID_CADASTRO_CERTIFICADO { INATIVO = true },
                                                                      x => new MID_CADASTRO_CERTIFICADO
                                                                      {
                                                                          ID_CERTIFICADO_FK = certificadosId_,
                                                                          ID_CADASTRO_FK = emissor.ID_MID_PFJ
                                                                      });
                    }
                }
            }
        }
    }
}
