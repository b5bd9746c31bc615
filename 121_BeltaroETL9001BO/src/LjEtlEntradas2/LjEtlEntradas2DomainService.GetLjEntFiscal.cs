/*
 * Builds a query that turns each LJ_ENT_FISCAL row into a LjEntFiscal object, with that row's item
 * and tax rows nested as lists. An authorization check may run first and, if it passes, sets
 * IsSecure so later calls on the same service instance skip it. The method returns an IQueryable,
 * so nothing is read from the database until a caller enumerates the result.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlEntradas2
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.ETL9001.BO;
    using Beltaro.ETL9001.BO.LjEtlEntradas2;
    using Beltaro.Tools;
    using POS9502.EDM;


    // Implements application logic using the POS9502 context.
    public partial class LjEtlEntradas2DomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects=true makes RIA Services clients send this query as a POST instead of a
        /// GET.
        /// </summary>
        [LjEntFiscalQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        [LjEntFiscalQueryCustomAuthorizationAuto()]
        public IQueryable<LjEntFiscal> GetLjEntFiscal()
        {
            // After one successful check on this instance, IsSecure is true and every later call
            // goes straight to the query.
            if ((!this.IsSecure))
            {
                // The check is skipped only when both contexts and the operation are present and
                // the operation is one of the two names listed. For example, "GetLjEntFiscal"
                // becomes ",GetLjEntFiscal,", which is found in the list. The commas stop a
                // partial name such as "LjEntFiscal" from matching. If any context is null, the
                // check runs.
                if (((((this.AuthorizationContext != null)
                            && (this.ServiceContext != null))
                            && (this.ServiceContext.Operation != null))
                            && (",GetLjEntFiscal,GetJsonLjEntFiscal,".Contains((("," + this.ServiceContext.Operation.Name) 
                            + ","))	                            == true)) == false)
                {
                    // The attribute is created and called directly, with this service passed as
                    // its context.
                    AuthorizationResult authorizationResult = new LjEntFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != AuthorizationResult.Allowed))
                    {
                        // A refused check throws here before IsSecure is set, so the next call
                        // runs the check again.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Item and tax rows are matched to their invoice on the three-part key NOME_CLIFOR,
            // NF_ENTRADA, SERIE_NF_ENTRADA. An invoice with no matching rows gets no entries in
            // those lists.
            return this.ObjectContext.LJ_ENT_FISCAL.Select<LJ_ENT_FISCAL, LjEntFiscal>(entity0 => new LjEntFiscal {
                AgrupamentoItens = entity0.AGRUPAMENTO_ITENS, 
                NfEntrada = entity0.NF_ENTRADA, 
                NomeClifor = entity0.NOME_CLIFOR, 
                Recebimento = entity0.RECEBIMENTO, 
                SerieNfEntrada = entity0.SERIE_NF_ENTRADA, 
                LjEntFiscalItemList = this.ObjectContext.LJ_ENT_FISCAL_ITEM.Where<LJ_ENT_FISCAL_ITEM>(entity1 => ((entity1.NOME_CLIFOR == entity0.NOME_CLIFOR) && (entity1.NF_ENTRADA == entity0.NF_ENTRADA)) && (entity1.SERIE_NF_ENTRADA == entity0.SERIE_NF_ENTRADA)).Select<LJ_ENT_FISCAL_ITEM, LjEntFiscalItem>(entity1 => new LjEntFiscalItem {
                    CodigoItem = entity1.CODIGO_ITEM, 
                    CorProduto = entity1.COR_PRODUTO, 
                    Custo1 = entity1.CUSTO1, 
                    Custo2 = entity1.CUSTO2, 
                    Custo3 = entity1.CUSTO3, 
                    Custo4 = entity1.CUSTO4, 
                    IdExcecaoImposto = entity1.ID_EXCECAO_IMPOSTO, 
                    ItemImpressao = entity1.ITEM_IMPRESSAO, 
                    NfEntrada = entity1.NF_ENTRADA, 
                    NomeClifor = entity1.NOME_CLIFOR, 
                    QtdeItem = entity1.QTDE_ITEM, 
                    SerieNfEntrada = entity1.SERIE_NF_ENTRADA, 
                    SubItemTamanho = entity1.SUB_ITEM_TAMANHO, 
                    Utilizada = entity1.UTILIZADA
                }), 
                LjEntFiscalImpostoList = this.ObjectContext.LJ_ENT_FISCAL_IMPOSTO.Where<LJ_ENT_FISCAL_IMPOSTO>(entity1 => ((entity1.NOME_CLIFOR == entity0.NOME_CLIFOR) && (entity1.NF_ENTRADA == entity0.NF_ENTRADA)) && (entity1.SERIE_NF_ENTRADA == entity0.SERIE_NF_ENTRADA)).Select<LJ_ENT_FISCAL_IMPOSTO, LjEntFiscalImposto>(entity1 => new LjEntFiscalImposto {
                    AgregaAposDesconto = entity1.AGREGA_APOS_DESCONTO, 
                    AgregaAposEncargo = entity1.AGREGA_APOS_ENCARGO, 
                    BaseImpostoEspelho = entity1.BASE_IMPOSTO_ESPELHO, 
                    IdImposto = entity1.ID_IMPOSTO, 
                    Incidencia = entity1.INCIDENCIA, 
                    ItemImpressao = entity1.ITEM_IMPRESSAO, 
                    NfEntrada = entity1.NF_ENTRADA, 
                    NomeClifor = entity1.NOME_CLIFOR, 
                    SerieNfEntrada = entity1.SERIE_NF_ENTRADA, 
                    SubItemTamanho = entity1.SUB_ITEM_TAMANHO, 
                    TaxaImpostoEspelho = entity1.TAXA_IMPOSTO_ESPELHO, 
                    ValorImpostoEspelho = entity1.VALOR_IMPOSTO_ESPELHO
                })
            });
        }
    }
}

#pragma warning restore 1591
