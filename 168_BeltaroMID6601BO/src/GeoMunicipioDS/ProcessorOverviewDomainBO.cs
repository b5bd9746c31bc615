namespace Beltaro.MID6601.BO.GeoMunicipioDS
{
    using Beltaro.Data;
    using System.Data.Objects;
    using Beltaro.MID6601.EDM;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Objects.DataClasses;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.Transactions;
    using TCS0101_AUTORIZACAO.EDM;
}
