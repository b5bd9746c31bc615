// Stands in for WCF RIA Services (System.ServiceModel.DomainServices.Server.ApplicationServices).
// Many domain services import this namespace but use none of its members; its user type is kept,
// memberless, so that the import resolves.
namespace System.ServiceModel.DomainServices.Server.ApplicationServices
{
    public class UserBase { }
}
