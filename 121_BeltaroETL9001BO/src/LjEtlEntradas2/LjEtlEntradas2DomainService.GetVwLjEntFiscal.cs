/*
 * Exposes the fiscal inbound-invoice view as a queryable domain-service result whose rows each
 * carry their matching item and tax rows. The query method first checks access unless the instance
 * is already marked secure. It then builds one deferred query: view rows sorted on five keys,
 * projected into VwLjEntFiscal objects with two correlated child collections and a fixed
 * replication table name and filter string. The composed query goes through
 * VwLjEntFiscal.OnSearching before it is returned, and the database is only hit when the caller
 * enumerates it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Security.Authentication;
using System.Security.Principal;
using System.Security.Cryptography;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;


namespace Beltaro.ETL9001.BO.LjEtlEntradas2
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    [LjEtlEntradas2DomainServiceCustomAuthorization]
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewLjEtlEntradas2DomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjEtlEntradas2DomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {

        /// <summary>
        /// Marked as having side effects because a successful check sets IsSecure on the service
        /// instance.
        /// </summary>
        [Query(HasSideEffects = true)]
        [VwLjEntFiscalQueryCustomAuthorizationAuto]
        [VwLjEntFiscalQueryCustomAuthorization]
        public IQueryable<VwLjEntFiscal> GetVwLjEntFiscal()
        {
            
            if (!this.IsSecure)
            {
                // The comma-wrapped list only matches whole operation names:
                // ",GetVwLjEntFiscalItem," is not a substring of
                // ",GetVwLjEntFiscal,GetJsonVwLjEntFiscal,", so that name would still get the
                // explicit check, while these two names skip it.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetVwLjEntFiscal,GetJsonVwLjEntFiscal,").Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Runs the same authorization as the Auto attribute on this method, passing
                    // the service itself as the object to authorize.
                    System.ComponentModel.DataAnnotations.AuthorizationResult VwLjEntFiscalQueryCustomAuthorizationAutoResult = new VwLjEntFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (VwLjEntFiscalQueryCustomAuthorizationAutoResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // The query is aborted with the authorizer's message, so no partial result
                        // is built.
                        throw new DomainException(VwLjEntFiscalQueryCustomAuthorizationAutoResult.ErrorMessage);
                    }
                    // Later calls on this instance skip the check.
                    this.IsSecure = true;
                }
            }

            // Five sort keys give a stable order for paging; FILIAL is last, so rows sharing
            // invoice, series, supplier and receipt are ordered by branch.
            IOrderedQueryable<VW_LJ_ENT_FISCAL> _VwLjEntFiscalEntities = ObjectContext.VW_LJ_ENT_FISCAL.OrderBy(entity0 => entity0.NF_ENTRADA).ThenBy(entity0 => entity0.SERIE_NF_ENTRADA).ThenBy(entity0 => entity0.NOME_CLIFOR).ThenBy(entity0 => entity0.RECEBIMENTO).ThenBy(entity0 => entity0.FILIAL);

            // FiltroRep pads NOME_CLIFOR with 25 spaces and keeps the left 25 characters, so the
            // name is always exactly 25 characters wide: "ACME" becomes "ACME" plus 21 spaces, and
            // a 30-character name is cut to 25. The item and tax lists join on supplier, invoice
            // number and series only, not on branch.
            IQueryable<VwLjEntFiscal> _VwLjEntFiscalSet = _VwLjEntFiscalEntities.Select(entity0 => new VwLjEntFiscal
            {
                AgrupamentoItens = entity0.AGRUPAMENTO_ITENS,
                Filial = entity0.FILIAL,
                NfEntrada = entity0.NF_ENTRADA,
                NomeClifor = entity0.NOME_CLIFOR,
                Recebimento = entity0.RECEBIMENTO,
                SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
                FiltroRep = "NF_ENTRADA=" + entity0.NF_ENTRADA + "{#}" + "NOME_CLIFOR=" + EntityFunctions.Left(entity0.NOME_CLIFOR + "                         ", ((long)(25))) + "{#}" + "SERIE_NF_ENTRADA=" + entity0.SERIE_NF_ENTRADA,
                TabelaRep = "ENTRADAS",
                VwLjEntFiscalItemList = this.ObjectContext.VW_LJ_ENT_FISCAL_ITEM.Where(entity1 => entity1.NOME_CLIFOR == entity0.NOME_CLIFOR && entity1.NF_ENTRADA == entity0.NF_ENTRADA && entity1.SERIE_NF_ENTRADA == entity0.SERIE_NF_ENTRADA).Select(entity1 => new VwLjEntFiscalItem
                {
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
                }),
                VwLjEntFiscalImpostoList = this.ObjectContext.VW_LJ_ENT_FISCAL_IMPOSTO.Where(entity1 => entity1.NOME_CLIFOR == entity0.NOME_CLIFOR && entity1.NF_ENTRADA == entity0.NF_ENTRADA && entity1.SERIE_NF_ENTRADA == entity0.SERIE_NF_ENTRADA).Select(entity1 => new VwLjEntFiscalImposto
                {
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
                    ValorImpostoEspelho = entity1.VALOR_IMPOSTO_ESPELHO,
                })
            }); 


            // Passed by ref so OnSearching can replace the composed query before it is returned.
            VwLjEntFiscal.OnSearching(ref _VwLjEntFiscalSet, false, null);
            // Still unexecuted; filtering, paging or enumeration by the caller is translated into
            // the same SQL.
            return _VwLjEntFiscalSet; 
        }
    }
}
