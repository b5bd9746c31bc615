/*
 * Changes one issuer's product registrations and its users' access, all keyed by an issuer id.
 * FullEmissorInactivation writes an end date on every product registration of the issuer, then an
 * end of validity on the authentication record of each user that a stored query finds for the
 * request's CNPJ. Both contexts come from one shared transaction scope. InactiveAssignedProdutos
 * flags chosen products inactive, and ChangeGuardaEmissor rewrites the usage dates of chosen
 * products of type 2. Every write is a bulk UpdateAtOnce: values to set come first, then the
 * column values a row must match.
 */
using System;
using System.Linq;
using Beltaro.MID6601.BO.Classes.Integracao.Emissor;
using System.Data.Objects.DataClasses;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.TCS0101.EDM;
using Beltaro.TCS0101.BO;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using System.Data.Objects;
using System.Data.Entity;
using System.Web;
using BelneVo.Library;

namespace Beltaro.MID6601.BO.Classes
{
    public partial class IntegracaoEmissorRules
    {
        private void FullEmissorInactivation(int emissorId, InactivateEmissorRequest request, DbScopeTransaction dts)
        {
            // The context is taken from the scope so that the product update and the later
            // authentication updates run in the same transaction.
            var ctx = dts.ContextFrom<MID6601.EDM.MID6601>();

            // There is no product filter here, so every registration of the issuer gets the same
            // final date, not just those named in the request.
            ctx.MID_CADASTRO_PRODUTO.UpdateAtOnce(c => new MID6601.EDM.MID_CADASTRO_PRODUTO { DATA_FINAL_UTILIZACAO = request.TerminoAvisoPrevio.Value },
                                                  c => new MID6601.EDM.MID_CADASTRO_PRODUTO { ID_CADASTRO_FK = emissorId });

            // Users are found by the request's CNPJ, not by emissorId, so the result depends on
            // the CNPJ matching the issuer being inactivated.
            var usuariosDoEmissor = ctx.FromStoredQuery<TCS0101.EDM.TCS_USUARIO>("LX_TCS.CONS_CNPJ_USUARIO",
                                                                                                    new { CNPJ = request.CNPJ });

            // A second context from the same scope; the user rows come from a query on the first
            // context, and only their UID_USUARIO values cross over.
            var authCtx = dts.ContextFrom<TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO>();

            // Each user gets one update. An empty query result leaves all authentication records
            // untouched, while the product dates above are still written.
            foreach (var user in usuariosDoEmissor)
            {
                authCtx.TCS_USUARIO_AUTENTICACAO
                       .UpdateAtOnce(c => new TCS0101_AUTORIZACAO.EDM.TCS_USUARIO_AUTENTICACAO
                                           {
                                               VIGENCIA_FINAL = request.TerminoAvisoPrevio.Value
                                           },
                                     c => new TCS0101_AUTORIZACAO.EDM.TCS_USUARIO_AUTENTICACAO
                                           {
                                               UID_USUARIO = user.UID_USUARIO
                                           });
            }
        }

        /// <summary>
        /// Receives a context rather than a scope, so the caller decides which transaction these
        /// updates belong to.
        /// </summary>
        private void InactiveAssignedProdutos(int emissorId, InactivateEmissorRequest request, MID6601.EDM.MID6601 ctx)
        {
            // Only products both registered to this issuer and listed in request.Produtos are
            // read. Ids in the request without a registration for the issuer are skipped.
            var produtos = ctx.MID_CADASTRO_PRODUTO.AsNoTracking()
                                                   .Include(c => c.MPRODUTO)
                                                   .Where(c => c.ID_CADASTRO_FK == emissorId && 
                                                              request.Produtos.Contains(c.MPRODUTO.ID_PRODUTO))
                                                   .Select(c => c.MPRODUTO);
           
            foreach (var produto in produtos)
            {
                // For a product with a guard product, the issuer's registration of that guard
                // product is also flagged. For example, product 10 with guard 20 flags the rows
                // for (issuer, 20) and (issuer, 10).
                if (produto.ID_PRODUTO_GUARDA_FK.HasValue)
                    ctx.MID_CADASTRO_PRODUTO.UpdateAtOnce(c => new MID6601.EDM.MID_CADASTRO_PRODUTO 
                                                               {  
                                                                   INATIVO = true                                                             
                                                               },
                                                          c => new MID6601.EDM.MID_CADASTRO_PRODUTO 
                                                               {    
                                                                  ID_CADASTRO_FK = emissorId,
                                                                  ID_PRODUTO_FK = produto.ID_PRODUTO_GUARDA_FK.Value
                                                               });

                // This runs for every selected product, whether or not it has a guard product.
                ctx.MID_CADASTRO_PRODUTO.UpdateAtOnce(c => new MID6601.EDM.MID_CADASTRO_PRODUTO
                                                            {
                                                                INATIVO = true
                                                            },
                                                        c => new MID6601.EDM.MID_CADASTRO_PRODUTO
                                                            {
                                                                ID_CADASTRO_FK = emissorId,
                                                                ID_PRODUTO_FK = produto.ID_PRODUTO
                                                            });
            }
        }

        /// <summary>
        /// Updates the usage dates only; the INATIVO flag set by InactiveAssignedProdutos is not
        /// changed here.
        /// </summary>
        private void ChangeGuardaEmissor(int emissorId, ChangeGuardaEmissorRequest request, MID6601.EDM.MID6601 ctx)
        {

            // The LX_TIPO_PRODUTO filter drops requested products of any other type, so they keep
            // their current dates.
            var produtos = ctx.MID_CADASTRO_PRODUTO.AsNoTracking()
                                                   .Include(c => c.MPRODUTO)
                                                   .Where(c => c.ID_CADASTRO_FK == emissorId
                                                            && request.Produtos.Contains(c.MPRODUTO.ID_PRODUTO)
                                                            && c.MPRODUTO.LX_TIPO_PRODUTO == 2)
                                                   .Select(c => c.MPRODUTO);
                                                   
            foreach (var produto in produtos)
            {
                // Both the start and end dates are overwritten together for each matching
                // registration of the issuer.
                ctx.MID_CADASTRO_PRODUTO.UpdateAtOnce(c => new MID6601.EDM.MID_CADASTRO_PRODUTO
                                                            {
                                                                DATA_INICIO_UTLIZACAO = request.DataVigenciaInicio,
                                                                DATA_FINAL_UTILIZACAO = request.DataVigenciaFim
                                                            },
                                                  c => new MID6601.EDM.MID_CADASTRO_PRODUTO
                                                       {
                                                           ID_CADASTRO_FK = emissorId,
                                                           ID_PRODUTO_FK = produto.ID_PRODUTO
                                                       });
            }
        }
    }
}
