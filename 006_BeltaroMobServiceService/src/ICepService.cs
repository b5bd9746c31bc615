namespace Beltaro.MobService.Service
{
    /// <summary>
    /// Serviço para manipulação de CEP
    /// </summary>
    public interface ICepService
    {
        /// <summary>
        /// Realiza a busca de um endereço a partir de seu CEP
        /// </summary>
        /// <param name="codigo">Código do CEP</param>
        /// <returns>Serialização do endereço</returns>
        string BuscaCepPorCodigo(string codigo);

        /// <summary>
        /// Realiza a busca de um CEP a partir de um endereço
        /// </summary>
        /// <param name="uf">Sigla do estado (UF)</param>
        /// <param name="nomeCidade">Nome da cidade</param>
        /// <param name="logradouro">Parâmetro de busca - parte do logradouro</param>
        /// <returns>Serialização do CEP</returns>
        string BuscaCepPorEndereco(string logradouro, string nomeCidade, string uf);
    }
}
