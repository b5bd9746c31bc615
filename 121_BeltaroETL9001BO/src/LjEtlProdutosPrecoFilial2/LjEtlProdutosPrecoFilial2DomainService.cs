#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects.DataClasses;
    using System.Data.Objects;
    using System.Linq;
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;

    using Beltaro.ETL9001.BO;
    using Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2;
    using Beltaro.POS9531.EDM;

    // Methods containing business logic exposed to the client or other layers should have one or more [Query] or [Invoke] attributes
    // Methods can take simple or complex parameters. Complex parameters need the [DataContract] and [DataMember] attributes to participate
    // Query methods return IQueryable<T> which return entities whose changes are tracked automatically.
    // Invoke methods return simple .NET types such as bool, int, string, enums, etc. as well as Entity Framework entities and complex types
    // Entities or complex types returned by Invoke methods must be attributed with [DataContract]. Their members must also be attributed
    // with [DataMember] for values to pass across the service boundary.

    // https://forums.asp.net/t/1792925.aspx?Enabling+POST+request+to+Query+Methods

    /// <summary>
    /// Represents the DomainService for the LJ_ETL_PRODUTOS_PRECO_FILIAL2 entity type.
    /// </summary>
    public partial class LjEtlProdutosPrecoFilial2DomainService : LinqToEntitiesDomainService<POS9531>, Beltaro.Data.IDataServiceContext
    {
        #region PRODUTOS_PRECO_FILIAL_LOG

        /// <summary>
        /// Query method for JSON clients; returns the same data as GetProdutosPrecoFilialLog
        /// </summary>
        [ProdutosPrecoFilialLogQueryCustomAuthorization]
        [ProdutosPrecoFilialLogQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<ProdutosPrecoFilialLog> GetJsonProdutosPrecoFilialLog()
        {
            // The JSON endpoint delegates so both endpoints share one authorization path; its
            // operation name is in the allowed list checked above.
            return this.GetProdutosPrecoFilialLog();
        }

        /// <summary>
        /// Returns all ProdutosPrecoFilialLog entities
        /// </summary>
        [Query(HasSideEffects = true)]
        [ProdutosPrecoFilialLogQueryCustomAuthorization]
        [ProdutosPrecoFilialLogQueryCustomAuthorizationAuto]
        public IQueryable<ProdutosPrecoFilialLog> GetProdutosPrecoFilialLog()
        {
            // IsSecure is checked first so the authorization attribute runs at most once per
            // service instance; once set to true, later calls skip the check and go straight to
            // the query.
            if (!IsSecure)
            {
                // The check runs unless the current operation is one of these two query names,
                // whose attributes have checked the caller already.
                // The list is wrapped in commas on both sides so that only whole names match, not
                // a name that is part of a longer one.
                if (!((AuthorizationContext != null) &&
                    (ServiceContext != null) &&
                    (ServiceContext.Operation != null) &&
                    ("," + "GetProdutosPrecoFilialLog" + "," + "GetJsonProdutosPrecoFilialLog" + ",").Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    // The attribute is created and run directly here in addition to being
                    // declared, so the check still happens when this method is called from another
                    // method.
                    var authorization = new ProdutosPrecoFilialLogQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // Any result other than Allowed stops the query with a DomainException
                    // carrying the attribute's message, so no rows are returned to an unauthorized
                    // caller.
                    if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorization.ErrorMessage);

                    // IsSecure is set only after authorization succeeds; a failed check throws
                    // before this line and leaves the flag false.
                    IsSecure = true;
                }
            }

            // The projection is returned as an IQueryable and is not run here. Client filters,
            // sorting and paging are added to it and translated into one store query.
            return this.ObjectContext.PRODUTOS_PRECO_FILIAL_LOG.Select(entity0 => new ProdutosPrecoFilialLog()
            {
                CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                CorProduto = entity0.COR_PRODUTO,
                DataAtivacao = entity0.DATA_ATIVACAO,
                DataDigitacao = entity0.DATA_DIGITACAO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Filial = entity0.FILIAL,
                FimPromocao = entity0.FIM_PROMOCAO,
                InicioPromocao = entity0.INICIO_PROMOCAO,
                Preco1 = entity0.PRECO1,
                Preco2 = entity0.PRECO2,
                Preco3 = entity0.PRECO3,
                Preco4 = entity0.PRECO4,
                PrecoLiquido1 = entity0.PRECO_LIQUIDO1,
                PrecoLiquido2 = entity0.PRECO_LIQUIDO2,
                PrecoLiquido3 = entity0.PRECO_LIQUIDO3,
                PrecoLiquido4 = entity0.PRECO_LIQUIDO4,
                Processado = entity0.PROCESSADO,
                Produto = entity0.PRODUTO,
                PromocaoDesconto = entity0.PROMOCAO_DESCONTO,
            });
        }

        #endregion PRODUTOS_PRECO_FILIAL_LOG

        #region PRODUTOS_PRECO_FILIAL

        /// <summary>
        /// Query method for JSON clients; returns the same data as GetProdutosPrecoFilialNoAssociations
        /// </summary>
        [ProdutosPrecoFilialQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [ProdutosPrecoFilialQueryCustomAuthorizationAuto]
        public IQueryable<ProdutosPrecoFilial> GetJsonProdutosPrecoFilialNoAssociations()
        {
            return this.GetProdutosPrecoFilialNoAssociations();
        }

        #endregion PRODUTOS_PRECO_FILIAL
    }
}

#pragma warning restore 1591
