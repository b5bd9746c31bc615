/*
 * Returns a query of tax rows for service items, projected from the database set into
 * LjvAtendimentoImposto objects after an optional custom authorization check. The check runs
 * inline when IsSecure is false and the call is not the matching current operation; once it
 * passes, IsSecure is set so later calls skip it.
 */
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using SolsaDex.BM;
using Beltaro.LinqExtensions;

namespace SolsaDex.BV.LjvEtlAtendimento
{
    // Implements application logic using the SolsaDex context.
    public partial class LjvEtlAtendimentoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Ignore keeps this method from being exposed as a client-callable domain operation.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        [LjvAtendimentoImpostoQueryCustomAuthorizationAuto]
        public IQueryable<LjvAtendimentoImposto> GetLjvAtendimentoImposto()
        {

            // The check runs here unless IsSecure is already true, or both contexts exist and the
            // current operation is named GetLjvAtendimentoImposto.
            if (!IsSecure && 
                (this.AuthorizationContext == null || 
                    this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvAtendimentoImposto"))
            {
                var authorizationResult = (new LjvAtendimentoImpostoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                // A null result counts as allowed; any other non-Allowed result throws
                // DomainException carrying its message.
                if (authorizationResult != null && authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                }

                IsSecure = true;
            }
            // Execution is deferred, so callers can add filters before the database is queried.
            return from entity0 in this.DbContext.LJV_ATENDIMENTO_IMPOSTO
                   let entity0Al1 = entity0.LJV_ATENDIMENTO_ITEM
                   select new LjvAtendimentoImposto()
                   {
                       BaseImposto = entity0.BASE_IMPOSTO, 
                       CodModalidadeBase = entity0.COD_MODALIDADE_BASE, 
                       CodSituacaoTributaria = entity0.COD_SITUACAO_TRIBUTARIA, 
                       FatorUnidadeTributavel = entity0.FATOR_UNIDADE_TRIBUTAVEL, 
                       IdAtendimentoImposto = entity0.ID_ATENDIMENTO_IMPOSTO, 
                       IdAtendimentoItem = entity0Al1.ID_ATENDIMENTO_ITEM, 
                       IdImposto = entity0.ID_IMPOSTO, 
                       IdImpostoCst = (short)-1, 
                       IdImpostoModalidadeBase = (short)-1, 
                       IdImpostoRegra = entity0.ID_IMPOSTO_REGRA, 
                       IdUnidadeTributavel = entity0.ID_UNIDADE_TRIBUTAVEL, 
                       LegendaFiscal = entity0.LEGENDA_FISCAL, 
                       PorcMargemAgregada = entity0.PORC_MARGEM_AGREGADA, 
                       PorcReducaoBase = entity0.PORC_REDUCAO_BASE, 
                       TaxaImposto = entity0.TAXA_IMPOSTO, 
                       TextoLegalComplementarNf = entity0.TEXTO_LEGAL, 
                       ValorImposto = entity0.VALOR_IMPOSTO
                   };
        }
    }
}
