using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL.Contracts;
using Beltaro.Mid_e.Client.DAL.SettingsDomain;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Mid_e.Client.DAL
{
    /// <summary>
    /// Data access for RetornoConsulta rows, keyed by id_nota in lookup, update and delete.
    /// </summary>
    public class RetornoConsultaDAL : IDAL<RetornoConsulta>
    {
        ClientContext context;
        /// <summary>
        /// Essa função traz todos os registros da tabela TB_RetornoConsulta.
        /// </summary>
        /// <returns></returns>
        public IList<RetornoConsulta> GetAll()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Essa função retorna toda consulta da tabela TB_RetornoConsulta, permitindo filtros depois de obter o retorno.
        /// </summary>
        /// <returns></returns>
        public IQueryable<RetornoConsulta> GetQuery()
        {
            // Each call opens a new context and keeps only the last one for Dispose.
            this.context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider());
            return context.RetornoConsulta.Select(a => a);
        }

        /// <summary>
        /// Essa função salva o registro RetornoConsulta.
        /// </summary>
        /// <param name="nota"></param>
        public void Save(RetornoConsulta nota)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Essa função insere o novo registro RetornoConsulta.
        /// </summary>
        /// <param name="nota"></param>
        public RetornoConsulta Novo_Registro(RetornoConsulta nota)
        {
            using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                // The returned entity is the instance that was passed in, now tracked until the
                // context is disposed.
                var cont = context.RetornoConsulta.Add(nota);
                context.SaveChanges();
                return cont;
            }
        }

        /// <summary>
        /// Essa função localiza um registro RetornoConsulta pelo Id_tabela.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public RetornoConsulta GetBydId(int id)
        {
            using (var db = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                return db.RetornoConsulta.Where(f => f.id_nota == id).FirstOrDefault();
            }
        }




        /// <summary>
        /// Essa função atualiza o registro da RetornoConsulta.
        /// </summary>
        /// <param name="RetornoConsulta"></param>
        /// <returns></returns>
        public void Update(RetornoConsulta dto)
        {
            using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                // When no row matches id_nota the helper builds an untracked object and nothing is
                // saved.
                var RetornoConsulta = context.RetornoConsulta.Where(o => o.id_nota == dto.id_nota).FirstOrDefault();
                RetornoConsulta = GetRetornoConsultaDTO(dto, RetornoConsulta);
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Fnção que atualiza os dados de um objeto do tipo  DataTable para um RetornoConsulta, ultilizados quando for necessário uma atualização.
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="nota"></param>
        /// <returns></returns>
        private RetornoConsulta GetRetornoConsultaDTO(RetornoConsulta dto, RetornoConsulta nota = null)
        {
            // id_nota is not copied, so the key of the tracked entity stays as loaded from the
            // database.
            if (nota == null)
            {
                nota = new RetornoConsulta();
            }
            nota.id_produto = dto.id_produto;
            nota.data_solicitacao = dto.data_solicitacao;
            nota.CNPJ = dto.CNPJ;
            nota.numeroNota = dto.numeroNota;
            nota.serie = dto.serie;
            nota.jsonretornoConsulta = dto.jsonretornoConsulta;
            nota.data_alteracao = dto.data_alteracao;
            return nota;
        }

        public void Delete(int id)
        {
            try
            {
                using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
                {
                    // A missing id makes cont null, Remove throws, and the catch rethrows with
                    // only the message.
                    var cont = context.RetornoConsulta.Where(o => o.id_nota == id).FirstOrDefault();
                    context.RetornoConsulta.Remove(cont);
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        public void Delete(long id)
        {
            throw new NotImplementedException();
        }

        public void Delete(RetornoConsulta valnenex)
        {
            throw new NotImplementedException();
        }
        public void Dispose()
        {
            if(context != null)
                context.Dispose();
        }
    }
}
