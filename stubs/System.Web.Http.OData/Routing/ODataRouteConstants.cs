// Stand-in for Web API OData's route value names.
namespace System.Web.Http.OData.Routing
{
    public static class ODataRouteConstants
    {
        public const string ODataPath = "odataPath";
        public const string ODataPathTemplate = "{*" + ODataPath + "}";
        public const string Controller = "controller";
        public const string Action = "action";
        public const string Key = "key";
        public const string NavigationProperty = "navigationProperty";
    }
}
