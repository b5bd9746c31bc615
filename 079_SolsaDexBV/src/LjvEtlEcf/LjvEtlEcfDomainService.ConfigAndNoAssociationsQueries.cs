/*
 * Exposes three query operations on a partial domain service, each projecting rows of
 * LJV_ECF_CONFIG or LJV_ECF into LjvEcfConfig or LjvEcf objects. Each method first runs its custom
 * authorization attribute by hand unless IsSecure is already set or the method is itself the
 * current operation with an AuthorizationContext. A passing check sets IsSecure on the instance,
 * which later queries on the same instance also read. The queries are returned unexecuted, so
 * callers can add further LINQ operators before they run.
 */
namespace SolsaDex.BV.LjvEtlEcf
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using SolsaDex.BM;

    public partial class LjvEtlEcfDomainService : DomainService, IDataServiceContext
    {
        #region Queries

        [LjvEcfConfigQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvEcfConfig> GetLjvEcfConfig()
        {
            // The check is skipped once IsSecure is set, or when this method is itself the operation
            // being invoked with an AuthorizationContext, since the attribute above already
            // authorized that call. It runs when another operation calls this query internally,
            // or without a context.
            if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLjvEcfConfig"))
            {
                // A new attribute instance authorizes against this service; any result other than
                // Allowed throws a DomainException carrying its message, so no query is built.
                AuthorizationResult securityResult = (new LjvEcfConfigQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (securityResult != AuthorizationResult.Allowed)
                    throw new DomainException(securityResult.ErrorMessage);
                // Once set, every query method on this instance skips its own check, even one
                // guarded by a different attribute.
                this.IsSecure = true;
            }

            // The anonymous step carries each config row together with its related LJV_ECF record,
            // and IdEcf is read from that related record rather than from the config row itself.
            IQueryable<LjvEcfConfig> query = from entity0 in DbContext.LJV_ECF_CONFIG
						 select new
						 {
						       entity0,
						       entity0Al1 = entity0.LJV_ECF
						 } into n
						       select new LjvEcfConfig
						       {
							 CroUsuario = n.entity0.CRO_USUARIO,
							 DataHoraSb = n.entity0.DATA_HORA_SB,
							 DataHoraUsuario = n.entity0.DATA_HORA_USUARIO,
							 EstadoOperacao = n.entity0.ESTADO_OPERACAO,
							 GtUsuario = n.entity0.GT_USUARIO,
							 IdEcf = n.entity0Al1.ID_ECF,
							 IdEcfConfig = n.entity0.ID_ECF_CONFIG,
							 NumeroUsuario = n.entity0.NUMERO_USUARIO,
							 VersaoBiblioteca = n.entity0.VERSAO_BIBLIOTECA,
							 VersaoSb = n.entity0.VERSAO_SB
						       };
						      
            // Nothing has run against the database yet; execution happens when the caller
            // enumerates the query.
            return query;
        }

        [LjvEcfQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvEcf> GetLjvEcfNoAssociations()
        {
            // The name compared here must equal this method's name, or an externally invoked call
            // is checked a second time.
            if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLjvEcfNoAssociations"))
            {
                AuthorizationResult securityResult = (new LjvEcfQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (securityResult != AuthorizationResult.Allowed)
                    throw new DomainException(securityResult.ErrorMessage);
                this.IsSecure = true;
            }

            // Columns map one-to-one onto LjvEcf, with ID_LOJA renamed to CodigoLoja, and no
            // related records are read.
            IQueryable<LjvEcf> query = from entity0 in DbContext.LJV_ECF
						 select new LjvEcf
						 {
						   CodigoLoja = entity0.ID_LOJA,
						   IdEcf = entity0.ID_ECF,
						   IdFilialPfj = entity0.ID_FILIAL_PFJ,
						   Inativo = entity0.INATIVO,
						   LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
						   MfAdicional = entity0.MF_ADICIONAL,
						   Modelo = entity0.MODELO,
						   NumeroSerie = entity0.NUMERO_SERIE
						};
            return query;
        }

        [LjvEcfConfigQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvEcfConfig> GetLjvEcfConfigNoAssociations()
        {
            // This guard uses the config attribute, the same one that guards GetLjvEcfConfig.
            if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLjvEcfConfigNoAssociations"))
            {
                AuthorizationResult securityResult = (new LjvEcfConfigQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (securityResult != AuthorizationResult.Allowed)
                    throw new DomainException(securityResult.ErrorMessage);
                this.IsSecure = true;
            }

            // This projection matches GetLjvEcfConfig exactly, so IdEcf is still taken through the
            // related LJV_ECF record.
            IQueryable<LjvEcfConfig> query = from entity0 in DbContext.LJV_ECF_CONFIG
						 select new
						 {
						       entity0,
						       entity0Al1 = entity0.LJV_ECF
						 } into n
						       select new LjvEcfConfig
						       {
							 CroUsuario = n.entity0.CRO_USUARIO,
							 DataHoraSb = n.entity0.DATA_HORA_SB,
							 DataHoraUsuario = n.entity0.DATA_HORA_USUARIO,
							 EstadoOperacao = n.entity0.ESTADO_OPERACAO,
							 GtUsuario = n.entity0.GT_USUARIO,
							 IdEcf = n.entity0Al1.ID_ECF,
							 IdEcfConfig = n.entity0.ID_ECF_CONFIG,
							 NumeroUsuario = n.entity0.NUMERO_USUARIO,
							 VersaoBiblioteca = n.entity0.VERSAO_BIBLIOTECA,
							 VersaoSb = n.entity0.VERSAO_SB
						       };
						      
            return query;
        }
        #endregion
    }
}
