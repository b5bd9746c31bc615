/*
 * Declares storage operations for Comunicacoes records: save, update, delete by id, full and DTO
 * listings, the MID entry, and saving a token against a URL.
 */
using Beltaro.MIDe.Client.Core.VALNENEX;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MIDe.Client.Core.BLL.Contracts
{
    public interface IComunicacoesBLL
    {
        void AtualizarComunicacao(Comunicacoes comunicacao);

        void Exclui_Comunicacao(long id);

        IList<Comunicacoes> GetAll();

        Comunicacoes GetComunicacaoDTOMID();

        IList<Comunicacoes> GetComunicacoesDTO();

        /// <summary>
        /// Returning IQueryable lets callers compose filters before the query runs.
        /// </summary>
        IQueryable<Comunicacoes> GetQuery();

        void Salva_Token(string oURL, string sToken);

        void SalvarComunicacao(Comunicacoes comunicacao);
    }
}
