/*
 * Wraps one domain service object as an IServiceProvider, so every lookup through it returns that
 * stored object.
 */
using Beltaro.Business.Tools;
using SolsaDex.EDM;
using System;
using System.Data.Objects;
using System.ServiceModel;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

// Classe respons√°vel por prover os dados de 'LjEtlLojaEntradas' ao contexto padronizado
namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
    public class LjEtlLojaEntradasServiceProvider : IServiceProvider
    {
        LjEtlLojaEntradasDomainService instance = null;
        public LjEtlLojaEntradasServiceProvider(LjEtlLojaEntradasDomainService serviceInstance)
        {
            instance = serviceInstance;
        }
        public object GetService(Type serviceType)
        {
            // The requested type is ignored: any type gets the constructor's instance, or null if
            // none was given.
            return instance;
        }
    }
}
