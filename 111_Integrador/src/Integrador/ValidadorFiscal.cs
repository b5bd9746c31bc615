/*
 * Exposes the VFP-e payment call as a COM-visible static method that goes through the same
 * NovaIntegracao path as Mfe. Unlike Mfe, it also fills Construtores, so chaveAcessoValidador is
 * written under the Construtor section of the request XML.
 */
using Integrador.ModelIntegrador;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Integrador
{
    [ComVisible(true)]
    public class ValidadorFiscal
    {
        /// <summary>
        /// Id do Componente
        /// </summary>
        private const string Componente = "VFP-e";
        public static string EnviarPagamento(string chaveAcessoValidador, string ChaveRequisicao, int Estabelecimento, string SerialPos, string Cnpj, decimal IcmsBase, decimal ValorTotalVenda, int IdFilaValidador, [MarshalAs(UnmanagedType.LPStruct)]ref ValidadorFiscalModel.Transações Transações)
        {
            // Decimals such as IcmsBase and ValorTotalVenda are turned into text using the current
            // culture's number format, so the decimal separator follows the machine's settings.
            var response = Integrador.NovaIntegracao(new NovaIngracao() { Componente = Componente, Metodo = GetCaller(), Construtores = new List<ParametroIntegracao>() { new Helper().GetParam("chaveAcessoValidador", chaveAcessoValidador) }, Parametros = new List<ParametroIntegracao>() { new Helper().GetParam("ChaveRequisicao", ChaveRequisicao), new Helper().GetParam("Estabelecimento", Estabelecimento), new Helper().GetParam("SerialPos", SerialPos), new Helper().GetParam("Cnpj", Cnpj), new Helper().GetParam("IcmsBase", IcmsBase), new Helper().GetParam("ValorTotalVenda", ValorTotalVenda), new Helper().GetParam("IdFilaValidador", IdFilaValidador) } });
            return new Helper().GetResponseMfe(response);
        }
        
        /// <summary>
        /// Metodo que retorna o nome do metodo que chamou esta função.
        /// </summary>
        /// <param name="memberName">O nome do metodo que chamou esta função.</param>
        /// <returns></returns>
        private static string GetCaller([CallerMemberName]string memberName = "")
        {
            // The compiler fills this in, giving "EnviarPagamento" as the Metodo name.
            return memberName;
        }
    }
}
