using System;
using System.Linq;
using Beltaro.MID6601.BO.MidCadastroCertificadoDS;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Rules of an emitter's certificates, which MidCadastroProdutoRules uses (in a using block) to find an
    /// emitter's valid certificate and the tree lacks: written from that caller in the shape of the other rules
    /// classes' Get methods (MidCadastroProdutoRules.GetMidCadastroProduto, MidProdutoRules.GetMidProdutos).
    /// </summary>
    public class MidCadastroCertificadoRules : IDisposable
    {
        private MidCadastroCertificadoDSDomainService serviceMidCadastroCertificado;

        /// <summary>
        /// The emitters' certificates through the certificate service; the query is returned without being
        /// run, so the service lives until this object is disposed.
        /// </summary>
        public IQueryable<MidCadastroCertificado> GetMidCadastroCertificado(bool secure = true)
        {
            if (serviceMidCadastroCertificado == null)
                serviceMidCadastroCertificado = new MidCadastroCertificadoDSDomainService();
            serviceMidCadastroCertificado.IsSecure = secure;
            return serviceMidCadastroCertificado.GetMidCadastroCertificado();
        }

        public void Dispose()
        {
            if (serviceMidCadastroCertificado != null)
            {
                serviceMidCadastroCertificado.Dispose();
            }
        }
    }
}
