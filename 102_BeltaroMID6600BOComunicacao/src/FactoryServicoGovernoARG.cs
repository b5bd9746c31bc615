/*
 * Maps a product type to a concrete government service client. Only TipoProdutoARG.Autenticacao is
 * handled, and it gives a ServicoAFIP; any other value yields null.
 */
namespace Beltaro.MID6600.BO.Comunicacao
{
    using Beltaro.Tools;
    using System.Security.Cryptography.X509Certificates;

    public class FactoryServicoGovernoARG
    {
        public IServicoGovernoARG CriaServico(string url, string siglauf, TipoProdutoARG tipoProduto, 
            X509Certificate2 certificado)
        {
            IServicoGovernoARG servico = null;
            switch (tipoProduto)
            {
                case TipoProdutoARG.Autenticacao:
                    servico = new ServicoAFIP(url, siglauf, certificado);
                    break;
            }
            return servico;
        }

        /// <summary>
        /// Returns null for an unhandled product type and also when the created service does not
        /// implement T, because it uses an as-cast.
        /// </summary>
        public T CriaServico<T>(string url, string siglauf, TipoProdutoARG tipoProduto, X509Certificate2 certificado)
            where T : class
        {
            IServicoGovernoARG servico = this.CriaServico(url, siglauf, tipoProduto, certificado);

            return servico as T;
        }
    }
}
