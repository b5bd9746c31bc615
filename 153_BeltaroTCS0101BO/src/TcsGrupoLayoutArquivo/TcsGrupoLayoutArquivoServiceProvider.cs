/*
 * Service provider that wraps one TcsGrupoLayoutArquivoDomainService given at construction.
 * GetService ignores the requested type and returns that same instance on every call, or null if
 * null was passed in.
 */
using System;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.TCS0101.EDM;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using Beltaro.TCS0101.BO.TcsGrupoLayoutArquivo;

namespace Beltaro.TCS0101.BO.TcsGrupoLayoutArquivo
{
    public class TcsGrupoLayoutArquivoServiceProvider : IServiceProvider
    {
        private TcsGrupoLayoutArquivoDomainService instance;

        public TcsGrupoLayoutArquivoServiceProvider(TcsGrupoLayoutArquivoDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            return instance;
        }
    }
}
