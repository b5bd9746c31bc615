/*
 * Exposes read-only RIA Services queries that project POS9502 entity sets into client-facing
 * types. Each Json variant is marked free of side effects, which allows it to be called with an
 * HTTP GET, and delegates to the matching query marked with side effects, so both share one
 * projection and one authorization attribute. The company query also passes its result through a
 * search hook before returning it.
 */
namespace Beltaro.ETL9002.BO.LjEtlClientesVarejo {
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9502.EDM;

    // Implements application logic using the POS9502 context.
    public partial class LjEtlClientesVarejoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        /// <summary>
        /// Keep this attribute pair in step with GetClientesVarejoEmpresa so both entry points
        /// enforce the same authorization.
        /// </summary>
        [Query(HasSideEffects=false)]
        [ClientesVarejoEmpresaQueryCustomAuthorization()]
        public IQueryable<ClientesVarejoEmpresa> GetJsonClientesVarejoEmpresa()
        {
            return this.GetClientesVarejoEmpresa();
        }

        [ClientesVarejoEmpresaQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        public IQueryable<ClientesVarejoEmpresa> GetClientesVarejoEmpresa()
        {
            // The projection stays an IQueryable, so client filtering, sorting and paging compose
            // into the store query before it runs.
            var result = this.ObjectContext.CLIENTES_VAREJO_EMPRESA.Select(entity0 => new ClientesVarejoEmpresa {
                        CodigoCliente = entity0.CODIGO_CLIENTE, 
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                        Empresa = entity0.EMPRESA, 
                        Inativo = entity0.INATIVO});
			// OnSearching takes the query by ref so it may replace or narrow it; it gets false and
			// an empty EntitySearch list, so no search criteria are supplied.
			ClientesVarejoEmpresa.OnSearching(ref result, false, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
			return result;
        }

        [Query(HasSideEffects=false)]
        [PropClientesVarejoQueryCustomAuthorization()]
        public IQueryable<PropClientesVarejo> GetJsonPropClientesVarejo()
        {
            return this.GetPropClientesVarejo();
        }

        [Query(HasSideEffects=true)]
        [PropClientesVarejoQueryCustomAuthorization()]
        public IQueryable<PropClientesVarejo> GetPropClientesVarejo()
        {
            return from entity0 in this.ObjectContext.PROP_CLIENTES_VAREJO
                let entity0Al1 = entity0.CLIENTES_VAREJO
                select new PropClientesVarejo {
                        CodigoCliente = entity0Al1.CODIGO_CLIENTE, 
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                        ItemPropriedade = entity0.ITEM_PROPRIEDADE, 
                        Propriedade = entity0.PROPRIEDADE, 
                        ValorPropriedade = entity0.VALOR_PROPRIEDADE};
        }

        [ClientesVarejoQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        public IQueryable<ClientesVarejo> GetJsonClientesVarejoNoAssociations()
        {
            // Reuses GetClientesVarejoNoAssociations, so results match it exactly.
            return this.GetClientesVarejoNoAssociations();
        }
    }
}
