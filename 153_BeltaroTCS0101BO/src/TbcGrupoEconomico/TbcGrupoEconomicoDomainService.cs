using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.TCS0101.EDM;

namespace Beltaro.TCS0101.BO.TbcGrupoEconomico
{
    using TCS0101 = Beltaro.TCS0101.EDM.TCS0101;

    /// <summary>
    /// The economic-group service that this folder's attributes name: the users' links to their economic groups
    /// (GetTcsUsuarioGpecon), which MidClienteConfigRules reads for the signed-in user, written from that caller
    /// in the shape of the part's other services.
    /// </summary>
    [EnableClientAccess()]
    [TbcGrupoEconomicoDomainServiceCustomAuthorization]
    public class TbcGrupoEconomicoDomainService : LinqToEntitiesDomainService<TCS0101>, IDataServiceContext
    {
        private TCS0101 dataContext;
        private string connectionString;

        public bool IsSecure { get; set; }

        public Dictionary<string, string> Headers { get; set; }

        public TbcGrupoEconomicoDomainService() : this("", null, null)
        {
        }

        public TbcGrupoEconomicoDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        public TbcGrupoEconomicoDomainService(string connectionString, TCS0101 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        protected override TCS0101 CreateObjectContext()
        {
            if (dataContext == null)
                dataContext = new ExtendedTCS0101(connectionString, Headers) { CommandTimeout = int.MaxValue };
            return dataContext;
        }

        [Query(HasSideEffects = true)]
        [TcsUsuarioGpeconQueryCustomAuthorization]
        public IQueryable<TcsUsuarioGpecon> GetTcsUsuarioGpecon()
        {
            return from e in this.ObjectContext.TCS_USUARIO_GPECON
                   select new TcsUsuarioGpecon
                   {
                       IdUsuarioGpecon = e.ID_USUARIO_GPECON,
                       UidUsuario = e.UID_USUARIO_FK,
                       IdParentGpecon = e.ID_GPECON_FK
                   };
        }
    }
}
