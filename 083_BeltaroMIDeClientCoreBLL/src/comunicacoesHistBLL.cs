/*
 * Manages the history of communication runs (comunicacoesHist) through a DAL on a shared context.
 * It reads the full history newest first, reads the single latest entry, and saves and deletes
 * entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.DAL;

namespace Beltaro.MIDe.Client.Core.BLL
{
    public class comunicacoesHistBLL
    {
        private readonly ClientCoreDBContext _db;

        private comunicacoesHistDAL _comunicacoesHistDAL;

        /// <summary>
        /// Copies each argument into the property of the same name on a new entity; nothing is
        /// saved here.
        /// </summary>
        private comunicacoesHist CriaComunicacaoHistDTO(int Id_comunicacoesHist, string tipoComunicacao, DateTime data, DateTime dataRetorno, byte sucesso, int qtdeNotas, string erro)
        {
            return new comunicacoesHist()
            {
                Id_comunicacoesHist = Id_comunicacoesHist,
                tipoComunicacao = tipoComunicacao,
                data = data,
                dataRetorno = dataRetorno,
                sucesso = sucesso,
                qtdeNotas = qtdeNotas,
                erro = erro
            };
        }

        public comunicacoesHistBLL(ClientCoreDBContext db)
        {
            _db = db;
            _comunicacoesHistDAL = new comunicacoesHistDAL(_db);
        }

        /// <summary>
        /// The id goes through Convert.ToInt32 before the delete, so an id value outside the int
        /// range throws OverflowException, and a null hist throws before the DAL is reached.
        /// </summary>
        public void ExcluirHistorico(Core.VALNENEX.comunicacoesHist hist)
        {
            _comunicacoesHistDAL.Delete(Convert.ToInt32(hist.Id_comunicacoesHist));
        }

        public IList<comunicacoesHist> GetComunicacoesHistDTO()
        {
            // Sorted by data in descending order, so the newest entry comes first.
            return _comunicacoesHistDAL.GetAll().OrderByDescending(x => x.data).ToList();
        }

        public comunicacoesHist GetUltimaComunicacaoHistDTO()
        {
            // Yields the entry with the latest data, or null when the history is empty; when
            // several entries share that date, the first in sort order is returned.
            var teste = this._comunicacoesHistDAL.GetAll().OrderByDescending(x => x.data).Take(1).FirstOrDefault();
            return teste;
        }

        public void Salvar(Core.VALNENEX.comunicacoesHist comunicacoesHist)
        {
            this._comunicacoesHistDAL.Save(comunicacoesHist);
        }
    }
}
