/*
 * Parameter record that extends IntegracaoBase and carries a CodigoParametro, a Titulo and a
 * string Valor. It can also carry a Cnpj, a Uf and a GrupoEconomico, plus nullable product, Uf and
 * solution ids.
 */
namespace Beltaro.MID6601.BO.Classes.Integracao.Client
{
    public sealed class DadosParametroUnificado : IntegracaoBase
    {
        public int CodigoParametro { get; set; }
        public string Cnpj { get; set; }
        /// <summary>
        /// These ids are nullable, so null can mean that no id was supplied.
        /// </summary>
        public int? IdUf { get; set; }
        public int? IdProduto { get; set; }
        public string Titulo { get; set; }
        public string Valor { get; set; }
        public string GrupoEconomico { get; set; }
        public string Uf { get; set; }
        public int? idSolucao { get; set; }
    }
}
