/*
 * Disposable reader of MID parameters: the default email server id for an optional economic group,
 * the list of such ids for a group, and the default country. It also returns parameter lists by id
 * with optional state and product filters, answers a multi-CNPJ check, and offers Reset.
 */
namespace Beltaro.MID6601.BO.Classes.Contracts
{
    using System;
    using System.Collections.Generic;

    using Beltaro.Business.Tools;
    using Beltaro.MID6601.BO.MidParamDS;

    /// <summary>
    /// Interface para extensão de IMidParamRules Beltaro.MID6601.BO.MidParam.
    /// </summary>
    public interface IMidParamRules : IDisposable
    {
        int GetIdServidorEmailPadrao(int? idGpecon = null);

        List<int> GetListaIdServidorEmailPadraoGpecon(int idGpecon);

        int GetPaisPadrao();

        List<MidParam> Lista_Parametros(List<int> oLista, string sUF = "", int iIdProduto = 0);

        List<MidParam> Parametro_Especifico(int oParametro, string sUF = "", int iIdProduto = 0);

        bool MultiCnpj(byte? IdSolucao, int idGPECON, string uidusuario);

        void Reset();
    }
}
