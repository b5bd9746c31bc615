/*
 * Exposes romaneio exit records from the POS entity model as a queryable projection for a RIA
 * domain service. The main query runs an automatic authorization check, maps each
 * LOJA_SAIDAS_ROMANEIO row to a LojaSaidasRomaneio object with replication fields, and passes the
 * query to OnSearching before returning it. The JSON-named product query returns the product
 * query's result.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using Beltaro.Data;
using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio {
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    public partial class LjEtlLojaSaidasRomaneioDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext {

        /// <summary>
        /// HasSideEffects=true makes RIA clients invoke this query by POST rather than GET.
        /// </summary>
        [LojaSaidasRomaneioQueryCustomAuthorization()]
        [LojaSaidasRomaneioQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=true)]
        public IQueryable<LojaSaidasRomaneio> GetLojaSaidasRomaneioNoAssociations() {
            if ((this.IsSecure == false)) {
                // The check runs when any context is missing or the current operation is not one
                // of the two listed names. Wrapping the name in commas makes only whole names
                // match, so an operation named "Get" would not.
                if ((((((this.AuthorizationContext != null) 
                            && (this.ServiceContext != null)) 
                            && (this.ServiceContext.Operation != null)) 
                            && ",GetLojaSaidasRomaneioNoAssociations,GetJsonLojaSaidasRomaneioNoAssociations,".Contains(("," + (this.ServiceContext.Operation.Name + ",")))) == false)) {
                    AuthorizationResult authorization = new LojaSaidasRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorization != AuthorizationResult.Allowed)) {
                        throw new DomainException(authorization.ErrorMessage);
                    }
                    // Marks the instance as checked, so later queries on it skip this block.
                    this.IsSecure = true;
                }
            }
            // The projection stays a deferred query until it is enumerated. FiltroRep pads FILIAL
            // to a fixed width by appending 25 spaces and keeping the left 25 characters. For
            // example, FILIAL "01" becomes "01" followed by 23 spaces, after
            // "ROMANEIO_PRODUTO=<value>{#}FILIAL=".
            var result = from entity0 in this.ObjectContext.LOJA_SAIDAS_ROMANEIO select new LojaSaidasRomaneio() {
                AgrupamentoNf = entity0.AGRUPAMENTO_NF, 
                CodigoTabPreco = entity0.CODIGO_TAB_PRECO, 
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                Emissao = entity0.EMISSAO, 
                Filial = entity0.FILIAL, 
                IdRomaneioStatus = entity0.ID_ROMANEIO_STATUS, 
                IdRomaneioStatusLast = entity0.ID_ROMANEIO_STATUS_LAST, 
                JustificativaRejeicao = entity0.JUSTIFICATIVA_REJEICAO, 
                NomeClifor = entity0.NOME_CLIFOR, 
                Responsavel = entity0.RESPONSAVEL, 
                ResponsavelMatriz = entity0.RESPONSAVEL_MATRIZ, 
                RetornoLoja = entity0.RETORNO_LOJA, 
                RomaneioProduto = entity0.ROMANEIO_PRODUTO, 
                SolicitaAprovacao = entity0.SOLICITA_APROVACAO, 
                TipoEntradaSaida = entity0.TIPO_ENTRADA_SAIDA, 
                FiltroRep = ((("ROMANEIO_PRODUTO=" + entity0.ROMANEIO_PRODUTO) + "{#}FILIAL=") + EntityFunctions.Left((entity0.FILIAL + "                         "), ((System.Int64?)(25)))), 
                TabelaRep = "LOJA_SAIDAS_ROMANEIO"
            };
            // The query is passed by ref so OnSearching can replace it; the search list given is
            // empty.
            LojaSaidasRomaneio.OnSearching(ref result, true, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
            return result;
        }
        [LojaSaidasRomaneioProdutoQueryCustomAuthorization()]
        [LojaSaidasRomaneioProdutoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<LojaSaidasRomaneioProduto> GetJsonLojaSaidasRomaneioProdutoNoAssociations() {
            // Delegates entirely to GetLojaSaidasRomaneioProdutoNoAssociations and adds no
            // filtering of its own.
            return GetLojaSaidasRomaneioProdutoNoAssociations();
        }
    }
}
