using Beltaro.Mid_e.Client.BLL.Contracts;
using Beltaro.Mid_e.Client.VALNENEX;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Mid_e.Client.BLL
{
    /// <summary>
    /// Classe Responsável por manipular os dados da tabela json
    /// </summary>
    public class jsonBLL : IJsonBLL
    {
        private readonly DAL.jsonDAL _dalJson;

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public jsonBLL()
        {
            _dalJson = new DAL.jsonDAL();
        }

        public void Dispose()
        {
            _dalJson.Dispose();
        }

        /// <summary>
        /// Exclui o historico do json
        /// </summary>
        /// <returns></returns>
        public void ExcluirHistorico(VALNENEX.json json)
        {
            // Convert.ToInt32 throws OverflowException when Id_json is outside the int range.
            _dalJson.Delete(Convert.ToInt32(json.Id_json));
        }

        /// <summary>
        /// Método que busca um json por ID
        /// </summary>
        /// <returns></returns>
        public VALNENEX.json Get(long id)
        {
            // Looks up by a long id, unlike the int conversion used for deletion.
            return _dalJson.GetById(id);
        }

        /// <summary>
        /// Método que busca um json por Chave de Acesso
        /// </summary>
        /// <returns></returns>
        public VALNENEX.json GetByChaveAcesso(string chaveAcesso)
        {
            return _dalJson.GetBydChaveAcesso(chaveAcesso);
        }

        /// <summary>
        /// Retorna os dados da tabela de json que está salva no DBClient
        /// </summary>
        /// <returns></returns>
        public IList<VALNENEX.json> GetJsonHistDTO()
        {
            // Newest first by data; this loads every row before sorting.
            return _dalJson.GetAll().OrderByDescending(x => x.data).ToList();
        }

        public IQueryable<VALNENEX.json> GetQuery()
        {
            return _dalJson.GetQuery();
        }

        public int GetSession()
        {
            return _dalJson.GetSession();
        }

        /// <summary>
        /// Atualiza a tabela de json
        /// </summary>
        /// <returns></returns>
        public void Update(VALNENEX.json dto)
        {
            // Update and UpdateHistoricoDTO both call the same data layer update.
            _dalJson.Update(dto);
        }

        /// <summary>
        /// Atualiza a tabela de json
        /// </summary>
        /// <returns></returns>
        public void UpdateHistoricoDTO(VALNENEX.json json)
        {
            _dalJson.Update(json);
        }

        /// <summary>
        /// Método que verifica se já há algum SAT processando
        /// </summary>
        /// <returns></returns>
        public bool Verifica_SAT_Processando()
        {
            DateTime dtAtual = DateTime.Now;
            // Window of the last 5 seconds up to now, both ends included; for example at 12:00:10
            // it covers 12:00:05 to 12:00:10.
            DateTime dtBase = dtAtual.AddSeconds(-5);
            // x.data.Value assumes a date is present; a record saved in the window counts as a
            // device already processing.
            var jsonSalvo = GetQuery().Where(x => x.data.Value >= dtBase && x.data.Value <= dtAtual)
                                      .FirstOrDefault();
            // A found record with Id_json of zero or less is treated as no activity.
            return jsonSalvo != null && jsonSalvo.Id_json > 0;
        }

    }
}
