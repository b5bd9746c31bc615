/*
 * Exposes three read-only queries that turn database rows from DbContext into flat objects holding
 * scalar columns and parent ids. Each method first runs its own authorization attribute by hand
 * unless the service is already marked secure or the method is itself the operation being served.
 * The IsSecure flag is shared across all three methods on one service instance, so the first
 * successful check clears the way for every later call. The returned queries are deferred and run
 * only when the caller enumerates them.
 */
namespace SolsaDex.BV.LjvEtlAtendimento
{
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using SolsaDex.BM;
    using SolsaDex.BV;


    // Implements application logic using the SolsaDex context.
    public partial class LjvEtlAtendimentoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Gets Etl03_LjvAtendimentoVendedor instances that will have their properties initialized during serialization
        /// based on the query context.
        /// </summary>
        [Etl03_LjvAtendimentoVendedorQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<Etl03_LjvAtendimentoVendedor> GetEtl03_LjvAtendimentoVendedorNoAssociations()
        {
            // Manual authorization runs only when IsSecure is still false and the current service
            // operation is not this method. When the operation name matches, the attribute on the
            // method applies instead, so the check is not repeated here.
            if (!this.IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetEtl03_LjvAtendimentoVendedorNoAssociations"))
            {
                AuthorizationResult result = new Etl03_LjvAtendimentoVendedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    // A denied result stops the method before any query is built. The exception
                    // carries the result's own error message.
                    throw new DomainException(result.ErrorMessage);
                }

                // Setting the shared flag here also makes the two other query methods skip their
                // checks for the rest of this service instance's use.
                this.IsSecure = true;
            }

            // The parent row is carried alongside each row so both the filter and the projection
            // can read it. If HasGpeconControl is false, every row passes. If it is true, only
            // rows whose parent ID_GPECON equals DbContext.IdGpecon are kept. For example, with
            // IdGpecon 5, a row under a parent with ID_GPECON 7 is dropped.
            return from entity0 in this.DbContext.LJV_ATENDIMENTO_VENDEDOR.Select(entity0 => new
            {
                entity0, 
                entity0Al1 = entity0.LJV_ATENDIMENTO
            }).Where(h__TransparentIdentifier0 => (!this.HasGpeconControl) || (h__TransparentIdentifier0.entity0Al1.ID_GPECON == this.DbContext.IdGpecon))
            select new Etl03_LjvAtendimentoVendedor
            {
                // IdAtendimento is read from the navigated parent row, not from a column on the
                // vendor row itself.
                IdAtendimento = entity0.entity0Al1.ID_ATENDIMENTO,
                IdAtendimentoVendedor = entity0.entity0.ID_ATENDIMENTO_VENDEDOR,
                IdVendedor = entity0.entity0.ID_VENDEDOR,
            };
        }

        /// <summary>
        /// Gets LjvAtendimentoItemVendedor instances that will have their properties initialized during serialization
        /// based on the query context.
        /// </summary>
        [LjvAtendimentoItemVendedorQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LjvAtendimentoItemVendedor> GetLjvAtendimentoItemVendedorNoAssociations()
        {
            if (!this.IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetLjvAtendimentoItemVendedorNoAssociations"))
            {
                // Same guarded check as the vendor query. A successful pass sets the shared
                // IsSecure flag, which affects later calls to the other two methods as well.
                AuthorizationResult result = new LjvAtendimentoItemVendedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }

                this.IsSecure = true;
            }

            // Unlike the vendor query, this one applies no ID_GPECON filter, so every row of the
            // table is projected.
            return from entity0 in this.DbContext.LJV_ATENDIMENTO_ITEM_VENDEDOR
            select new LjvAtendimentoItemVendedor
            {
                IdAtendimentoItem = entity0.ID_ATENDIMENTO_ITEM,
                IdAtendimentoVendedor = entity0.ID_ATENDIMENTO_VENDEDOR,
            };
        }

        /// <summary>
        /// Gets LjvAtendimentoImposto instances that will have their properties initialized during serialization
        /// based on the query context.
        /// </summary>
        [LjvAtendimentoImpostoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LjvAtendimentoImposto> GetLjvAtendimentoImpostoNoAssociations()
        {
            if (!this.IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetLjvAtendimentoImpostoNoAssociations"))
            {
                AuthorizationResult result = new LjvAtendimentoImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }

                this.IsSecure = true;
            }

            // The item row is joined through navigation only to supply IdAtendimentoItem. No
            // filter is applied, so every tax row is returned.
            return from entity0 in this.DbContext.LJV_ATENDIMENTO_IMPOSTO.Select(entity0 => new
            {
                entity0, 
                entity0Al1 = entity0.LJV_ATENDIMENTO_ITEM
            })
            select new LjvAtendimentoImposto
            {
                // IdImpostoCst and IdImpostoModalidadeBase are not read from the row. Both are set
                // to -1 in every result.
                BaseImposto = entity0.entity0.BASE_IMPOSTO,
                CodModalidadeBase = entity0.entity0.COD_MODALIDADE_BASE,
                CodSituacaoTributaria = entity0.entity0.COD_SITUACAO_TRIBUTARIA,
                FatorUnidadeTributavel = entity0.entity0.FATOR_UNIDADE_TRIBUTAVEL,
                IdAtendimentoImposto = entity0.entity0.ID_ATENDIMENTO_IMPOSTO,
                IdAtendimentoItem = entity0.entity0Al1.ID_ATENDIMENTO_ITEM,
                IdImposto = entity0.entity0.ID_IMPOSTO,
                IdImpostoCst = -1,
                IdImpostoModalidadeBase = -1,
                IdImpostoRegra = entity0.entity0.ID_IMPOSTO_REGRA,
                IdUnidadeTributavel = entity0.entity0.ID_UNIDADE_TRIBUTAVEL,
                LegendaFiscal = entity0.entity0.LEGENDA_FISCAL,
                PorcMargemAgregada = entity0.entity0.PORC_MARGEM_AGREGADA,
                PorcReducaoBase = entity0.entity0.PORC_REDUCAO_BASE,
                TaxaImposto = entity0.entity0.TAXA_IMPOSTO,
                TextoLegalComplementarNf = entity0.entity0.TEXTO_LEGAL,
                ValorImposto = entity0.entity0.VALOR_IMPOSTO,
            };
        }
    }
}
