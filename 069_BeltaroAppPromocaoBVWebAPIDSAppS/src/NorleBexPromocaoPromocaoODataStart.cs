namespace Beltaro.AppPromocao.BV.WebAPI.DS.App_Start
{
    /// <summary>
    /// Classe estática utilizada para configurar as rotas da API OData do norlebexcampanha (Promocao).
    /// Rota de acesso http://{Host}:{Porta}/NorleBexPromocaoPromocaoOData/
    /// </summary>
    public static class NorleBexPromocaoPromocaoODataStart
    {
        /// <summary>
        /// Define a configuração das rotas da API OData do norlebexcampanha (Promocao).
        /// </summary>
        public static void Start()
        {
            var conventions = System.Web.Http.OData.Routing.Conventions.ODataRoutingConventions.CreateDefault();
            // Inserting at index 0 puts this convention ahead of the defaults, so it gets first
            // chance to select a controller and action for nested feed paths; appended at the end,
            // a default convention could claim the request first.
            conventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("NorleBexPromocaoPromocaoFeed"));

            // The route prefix sets the URL segment that all requests for this service start with.
            System.Web.Http.OData.Extensions.HttpRouteCollectionExtensions.MapODataServiceRoute(System.Web.Http.GlobalConfiguration.Configuration.Routes, "NorleBexPromocaoPromocaoODataRoute", "NorleBexPromocaoPromocaoOData", GetEdmModel(), new System.Web.Http.OData.Routing.DefaultODataPathHandler(), conventions);
        }

        /// <summary>
        /// Constrói o modelo de entidades desta rota da API OData.
        /// </summary>
        /// <returns>Modelo de entidades desta rota da API OData</returns>
        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            // No entity sets are added here, so the model holds only what the builder's
            // conventions produce.
            var builder = new System.Web.Http.OData.Builder.ODataConventionModelBuilder();

            return builder.GetEdmModel();
        }
    }
}
