using System;
using System.Collections.Generic;
using System.Linq;

using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL;

namespace Beltaro.Mid_e.Client.BLL
{
    /// <summary>
    /// Business access to the communication history through comunicacoesHistDAL.
    /// </summary>
    public class comunicacoesHistBLL
    {

        private comunicacoesHistDAL _comunicacoesHistDAL;

        /// <summary>
        /// Builds a history entry from its fields; sucesso is a byte flag and qtdeNotas the note
        /// count for that communication.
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

        public comunicacoesHistBLL()
        {
            _comunicacoesHistDAL = new comunicacoesHistDAL();
        }

        public void ExcluirHistorico(VALNENEX.comunicacoesHist hist)
        {
            // Convert.ToInt32 throws OverflowException if the id is beyond the int range.
            _comunicacoesHistDAL.Delete(Convert.ToInt32(hist.Id_comunicacoesHist));
        }

        /// <summary>
        /// Newest first by data; sorting runs in memory after GetAll.
        /// </summary>
        public IList<comunicacoesHist> GetComunicacoesHistDTO()
        {
            return _comunicacoesHistDAL.GetAll().OrderByDescending(x => x.data).ToList();
        }

        public comunicacoesHist GetUltimaComunicacaoHistDTO()
        {
            // Null when the history is empty; Take(1) does not change what FirstOrDefault returns.
            var teste = this._comunicacoesHistDAL.GetAll().OrderByDescending(x => x.data).Take(1).FirstOrDefault();
            return teste;
        }

        public void Salvar(VALNENEX.comunicacoesHist comunicacoesHist)
        {
            this._comunicacoesHistDAL.Save(comunicacoesHist);
        }
    }
}
