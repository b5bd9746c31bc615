/*
 * Declares the operations a client adapter must offer. Each takes the database context as an
 * argument instead of holding one. They cover status and SAT subscription lookups, loading and
 * refreshing issuers, removing inactive ones, and building DadosCheck from an Autenticacao.
 */
using DanfeGenerator.Models;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common;
using System;
using System.Collections.Generic;

namespace Beltaro.MIDe.Client.Core.Interfaces
{
    public interface IAdapter
    {
        bool Atualiza_Status_Sefaz(DateTime dataUltimaConsulta, ClientCoreDBContext db);

        string AtualizaEmissoresMid(ClientCoreDBContext db, bool isBackgroundWorker = false);

        bool Conseguiu_Autenticacao(ClientCoreDBContext db);

        /// <summary>
        /// Results come back through the two ref parameters rather than a return value.
        /// </summary>
        void BuscaAssinaturaSAT(ref bool bSAT_Ativo, ref string sCNPJ_Base, string sThread, string sNomeArquivoLog, ClientCoreDBContext db);

        string Carrega_Emissor(string sCNPJ, ClientCoreDBContext db);

        IList<DadosRetorno> VerificaCadastroClient(ClientCoreDBContext db);

        bool SatSubscriptionSearch(string cnpj, string serieSat, bool inativo, ClientCoreDBContext db);

        void ExcluirEmissorInativo(ClientCoreDBContext db);

        DadosCheck GetDadosCheck(ClientCoreDBContext db, Autenticacao autenticacao);
    }
}
