/*
 * Exposes LJV_ECF rows from the DbContext as a queryable of LjvEcf objects, each carrying its
 * config rows as LjvEcfConfig, after a custom authorization check. The projection stays deferred,
 * so callers can compose further filters before it runs.
 */
namespace SolsaDex.BV.LjvEtlEcf
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using SolsaDex.BM;


    // Implements application logic using the SolsaDex context.
    public partial class LjvEtlEcfDomainService : DomainService, global::Beltaro.Data.IDataServiceContext
    {
        [LjvEcfQueryCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LjvEcf> GetLjvEcf()
        {
            // The check runs only when IsSecure is false and the call is not the hosted GetLjvEcf
            // operation, or when any context needed to tell that is null.
            if ((this.IsSecure == false) && ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "GetLjvEcf")))
            {
                AuthorizationResult authResult = new LjvEcfQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authResult != AuthorizationResult.Allowed))
                {
                    // A denial stops the method before any query is built and surfaces the
                    // attribute's error message.
                    throw new DomainException(authResult.ErrorMessage);
                }
                // Marks this service instance as checked, so later calls on the same instance skip
                // the check.
                this.IsSecure = true;
            }
            // Each config row is paired with its parent LJV_ECF row, so its IdEcf is taken from
            // the parent's ID_ECF.
            return this.DbContext.LJV_ECF.Select(entity0 => new LjvEcf
            {
                CodigoLoja = entity0.ID_LOJA,
                IdEcf = entity0.ID_ECF,
                IdFilialPfj = entity0.ID_FILIAL_PFJ,
                Inativo = entity0.INATIVO,
                LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
                MfAdicional = entity0.MF_ADICIONAL,
                Modelo = entity0.MODELO,
                NumeroSerie = entity0.NUMERO_SERIE,
                LjvEcfConfigList = entity0.LJV_ECF_CONFIG_LISTA.Select(entity1 => new
                {
                    entity1,
                    entity1Al1 = entity1.LJV_ECF
                }).Select(item => new LjvEcfConfig
                {
                    CroUsuario = item.entity1.CRO_USUARIO,
                    DataHoraSb = item.entity1.DATA_HORA_SB,
                    DataHoraUsuario = item.entity1.DATA_HORA_USUARIO,
                    EstadoOperacao = item.entity1.ESTADO_OPERACAO,
                    GtUsuario = item.entity1.GT_USUARIO,
                    IdEcf = item.entity1Al1.ID_ECF,
                    IdEcfConfig = item.entity1.ID_ECF_CONFIG,
                    NumeroUsuario = item.entity1.NUMERO_USUARIO,
                    VersaoBiblioteca = item.entity1.VERSAO_BIBLIOTECA,
                    VersaoSb = item.entity1.VERSAO_SB
                })
            });
        }
    }
}
