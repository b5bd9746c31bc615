/*
 * Disposable rules over TCS parameters: a homologation check, creation, update and deletion, lists
 * by description and other fixed sets, single lookups, and per-CNPJ checks. Most members take a
 * secure flag defaulting to true.
 */
namespace Beltaro.MID6601.BO.Classes.Contracts
{
    using System;
    using System.Collections.Generic;

    using Beltaro.Business.Tools;

    /// <summary>
    /// Regras para parâmetros TCS.
    /// </summary>
    public interface ITcsParametrosRules : IDisposable
    {
        bool Ambiente_Homologacao(bool secure = true);

        string Atualiza_Parametro(int iIdParametroValor, string sValor, bool secure = true);

        /// <summary>
        /// The new value id comes back through the ref iIdParametroValor, and Atualiza_Parametro
        /// takes that same id; both methods return a string.
        /// </summary>
        string Cria_Parametro(string sTitulo, string sDescricao, string sValor, ref int iIdParametroValor, bool secure = true);

        /// <summary>
        /// The table argument is an enum nested in TcsParametrosRules, which ties this contract to
        /// that class.
        /// </summary>
        bool CriaNovoLoteNaFalhaEmContingencia(TcsParametrosRules.tituloParametro tabela, bool secure = true);

        void Exclui_Parametro(string sTitulo, bool isSecure = true);

        /// <summary>
        /// Obtém os Parâmetros Tcs pela descrição.
        /// </summary>
        /// <param name="sDescricao">Descrição dos Parâmetros</param>
        /// <param name="secure">Secure por pré-definição é verdadeiro.</param>
        /// <returns>Lista de Titulos.</returns>
        List<string> GetParametros(string sDescricao, bool secure = true);

        List<string> GetParametros_de_para(bool secure = true);

        List<int> GetParametrosPerfis(bool secure = true);

        List<string> GetParametrosUsuarioBeltaro(bool secure = true);

        IEnumerable<TcsParametrosRules.Parametro_Valor> GetUsuariosRedefinirSenhaPadrao(string sTitulo);

        bool IgnorarValidacaoRaizCnpjNosCadastros();

        int Limite_Registros_Download_XML(string sCNPJ);

        List<Dados_Parametro> Lista_Parametros(List<string> lstTitulos);

        TcsParametrosRules.Parametro_Valor Parametro(string sTitulo, bool secure = true);

        bool Permite_EPEC(string sCNPJ);

        TcsParametrosRules.Parametro_Valor Ultima_Nota_Utilizada(String sCodigo, bool secure = true);

        /// <summary>
        /// Like the CNPJ checks and IgnorarValidacaoRaizCnpjNosCadastros, this takes no secure
        /// flag.
        /// </summary>
        bool UsaS3Repository();
    }
}
