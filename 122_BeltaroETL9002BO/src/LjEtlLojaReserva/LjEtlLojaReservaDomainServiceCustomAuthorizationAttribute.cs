using Beltaro.Data;
namespace Beltaro.ETL9002.BO.LjEtlLojaReserva
{
    using System.Linq.Expressions;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;


    /// <summary>
    /// Implementa <see cref="DomainIdentifierAttribute" /> para o domínio cujo serviço é <see cref="LjEtlLojaReservaDomainService" />.
    /// Autorização personalizada pode ser adicionada a este tipo para impor segurança adicional onde necessário.
    /// </summary>
    public sealed class LjEtlLojaReservaDomainServiceCustomAuthorizationAttribute : LjEtlLojaReservaDomainServiceBaseAttribute
    {
    }
}
