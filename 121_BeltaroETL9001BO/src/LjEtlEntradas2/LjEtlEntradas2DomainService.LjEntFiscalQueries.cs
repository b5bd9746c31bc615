/*
 * Exposes three read-only views over Entity Framework tables (fiscal entry headers, their items
 * and their taxes) as queryable sets projected into service entity types. Each data method first
 * passes a shared authorization gate: unless the IsSecure flag is already set, it runs its
 * automatic authorization attribute by hand whenever the current service operation is not the
 * method itself or its Json twin. It sets the flag once that check passes. Each Json method
 * forwards to its counterpart, so both entry points share one gate and one projection. The
 * returned queries are deferred, so filters that callers add run in the database.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9502.EDM;
using Beltaro.Data;
using Beltaro.Tools;


namespace Beltaro.ETL9001.BO.LjEtlEntradas2
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    /// <summary>
    /// Implementa operações do BO de LJ_ETL_ENTRADAS2.
    /// </summary>
    public partial class LjEtlEntradas2DomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        #region ConcreteTableQueries

        /// <summary>
        /// Busca uma lista de entidades do tipo <see cref="LjEntFiscalItem"/>.
        /// </summary>
        /// <returns>Lista de entidades do tipo <see cref="LjEntFiscalItem"/>.</returns>

        [LjEntFiscalItemQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        [LjEntFiscalItemQueryCustomAuthorization()]
        public IQueryable<LjEntFiscalItem> GetJsonLjEntFiscalItem()
        {
            // Forwards to the main query so the gate and projection live in one place; this entry
            // point differs only in being flagged as free of side effects, which lets the
            // framework serve it over an HTTP GET.
            return GetLjEntFiscalItem();
        }

        /// <summary>
        /// Busca uma lista de entidades do tipo <see cref="LjEntFiscalItem"/>.
        /// </summary>
        /// <returns>Lista de entidades do tipo <see cref="LjEntFiscalItem"/>.</returns>
        [LjEntFiscalItemQueryCustomAuthorization()]
        [LjEntFiscalItemQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<LjEntFiscalItem> GetLjEntFiscalItem()
        {
            // IsSecure is shared by every query method of this instance and is set only to true
            // here, so once any gate passes, later calls on the same instance skip their checks.
            if (!IsSecure)
            {
                // Both the list and the name are wrapped in commas so only whole names match. For
                // an operation named GetLjEntFiscalItemNoAssociations, the text
                // ",GetLjEntFiscalItemNoAssociations," is not found and the check below runs. For
                // GetJsonLjEntFiscalItem it is found and skipped, relying on the attributes
                // declared on that operation. A missing authorization or service context also
                // forces the check.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLjEntFiscalItem,GetJsonLjEntFiscalItem,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Calling this method directly from C# does not evaluate its attributes, so
                    // the automatic one is instantiated and evaluated by hand against this
                    // service.
                    AuthorizationResult customAuthorizationResult1 = new LjEntFiscalItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (customAuthorizationResult1 != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed aborts the query with the attribute's
                        // message before IsSecure is set, so a failed check leaves the flag false
                        // and the next call tries again.
                        throw new DomainException(customAuthorizationResult1.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            // Nothing is read yet: the Select below builds a deferred query, and Entity Framework
            // turns the projection into SQL only when the result is enumerated, so callers'
            // filters and paging apply in the database.
            var query = this.ObjectContext.LJ_ENT_FISCAL_ITEM;
            // Copies each column one to one into the service entity, with no conversion or
            // calculation.
            return query.Select(entity0 =>
            new LjEntFiscalItem
            {
                CodigoItem = entity0.CODIGO_ITEM,
                CorProduto = entity0.COR_PRODUTO,
                Custo1 = entity0.CUSTO1,
                Custo2 = entity0.CUSTO2,
                Custo3 = entity0.CUSTO3,
                Custo4 = entity0.CUSTO4,
                IdExcecaoImposto = entity0.ID_EXCECAO_IMPOSTO,
                ItemImpressao = entity0.ITEM_IMPRESSAO,
                NfEntrada = entity0.NF_ENTRADA,
                NomeClifor = entity0.NOME_CLIFOR,
                QtdeItem = entity0.QTDE_ITEM,
                SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
                SubItemTamanho = entity0.SUB_ITEM_TAMANHO,
                Utilizada = entity0.UTILIZADA
            });
        }

        /// <summary>
        /// Busca uma lista de entidades do tipo <see cref="LjEntFiscalImposto"/>.
        /// </summary>
        /// <returns>Lista de entidades do tipo <see cref="LjEntFiscalImposto"/>.</returns>

        [LjEntFiscalImpostoQueryCustomAuthorizationAuto()]
        [LjEntFiscalImpostoQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LjEntFiscalImposto> GetJsonLjEntFiscalImposto()
        {
            // Same forwarding as for items: the tax query's gate and projection are shared under a
            // side-effect-free operation.
            return GetLjEntFiscalImposto();
        }

        /// <summary>
        /// Busca uma lista de entidades do tipo <see cref="LjEntFiscalImposto"/>.
        /// </summary>
        /// <returns>Lista de entidades do tipo <see cref="LjEntFiscalImposto"/>.</returns>
        [LjEntFiscalImpostoQueryCustomAuthorizationAuto()]
        [LjEntFiscalImpostoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<LjEntFiscalImposto> GetLjEntFiscalImposto()
        {
            if (!IsSecure)
            {
                // Same whole-name gate as for items, keyed on the two tax operation names.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLjEntFiscalImposto,GetJsonLjEntFiscalImposto,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult customAuthorizationResult2 = new LjEntFiscalImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (customAuthorizationResult2 != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(customAuthorizationResult2.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            var query = this.ObjectContext.LJ_ENT_FISCAL_IMPOSTO;
            // Base, rate and value come straight from the stored columns; no tax is computed here.
            return query.Select(entity0 =>
            new LjEntFiscalImposto
            {
                AgregaAposDesconto = entity0.AGREGA_APOS_DESCONTO,
                AgregaAposEncargo = entity0.AGREGA_APOS_ENCARGO,
                BaseImpostoEspelho = entity0.BASE_IMPOSTO_ESPELHO,
                IdImposto = entity0.ID_IMPOSTO,
                Incidencia = entity0.INCIDENCIA,
                ItemImpressao = entity0.ITEM_IMPRESSAO,
                NfEntrada = entity0.NF_ENTRADA,
                NomeClifor = entity0.NOME_CLIFOR,
                SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
                SubItemTamanho = entity0.SUB_ITEM_TAMANHO,
                TaxaImpostoEspelho = entity0.TAXA_IMPOSTO_ESPELHO,
                ValorImpostoEspelho = entity0.VALOR_IMPOSTO_ESPELHO
            });
        }


        /// <summary>
        /// Busca uma lista de entidades do tipo <see cref="LjEntFiscal"/>.
        /// </summary>
        /// <returns>Lista de entidades do tipo <see cref="LjEntFiscal"/>.</returns>
        [LjEntFiscalQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        [LjEntFiscalQueryCustomAuthorization()]
        public IQueryable<LjEntFiscal> GetJsonLjEntFiscalNoAssociations()
        {
            // Forwards to the header query so both entry points share its gate and projection.
            return GetLjEntFiscalNoAssociations();
        }

        /// <summary>
        /// Busca uma lista de entidades do tipo <see cref="LjEntFiscal"/>.
        /// </summary>
        /// <returns>Lista de entidades do tipo <see cref="LjEntFiscal"/>.</returns>
        [LjEntFiscalQueryCustomAuthorization()]
        [LjEntFiscalQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<LjEntFiscal> GetLjEntFiscalNoAssociations()
        {
            if (!IsSecure)
            {
                // A successful check here also clears later item and tax calls on this instance,
                // through the shared flag.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLjEntFiscalNoAssociations,GetJsonLjEntFiscalNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult customAuthorizationResult1 = new LjEntFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (customAuthorizationResult1 != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(customAuthorizationResult1.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            var query = this.ObjectContext.LJ_ENT_FISCAL;
            // Only these five header columns are copied; nothing from the item or tax tables is
            // joined in.
            return query.Select(entity0 =>
            new LjEntFiscal
            {
                AgrupamentoItens = entity0.AGRUPAMENTO_ITENS,
                NfEntrada = entity0.NF_ENTRADA,
                NomeClifor = entity0.NOME_CLIFOR,
                Recebimento = entity0.RECEBIMENTO,
                SerieNfEntrada = entity0.SERIE_NF_ENTRADA
            });
        }

        /// <summary>
        /// Busca uma lista de entidades do tipo <see cref="LjEntFiscalItem"/>.
        /// </summary>
        /// <returns>Lista de entidades do tipo <see cref="LjEntFiscalItem"/>.</returns>

        [LjEntFiscalItemQueryCustomAuthorizationAuto()]
        [LjEntFiscalItemQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LjEntFiscalItem> GetJsonLjEntFiscalItemNoAssociations()
        {
            // Returns the query from GetLjEntFiscalItemNoAssociations as is, under a
            // side-effect-free operation flag.
            return GetLjEntFiscalItemNoAssociations();
        }

        #endregion
    }
}
