/*
 * Wraps one domain service instance so it can be passed wherever an IServiceProvider is expected.
 * The constructor stores the instance, and GetService hands back that same object on every call.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Entity;
using Beltaro.MID6601.BO.Classes.Contracts;

namespace Beltaro.MID6601.BO.MidCadastroUrlConsultaDS
{
	public class MidCadastroUrlConsultaDSServiceProvider: IServiceProvider
    {
        private MidCadastroUrlConsultaDSDomainService instance;

        public MidCadastroUrlConsultaDSServiceProvider(MidCadastroUrlConsultaDSDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is never looked at, so any requested type yields the stored domain
            // service, or null if the constructor was given null.
            return instance;
        }
    }
}
