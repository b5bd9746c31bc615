using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL.Contracts;
using Beltaro.Mid_e.Client.DAL.SettingsDomain;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Mid_e.Client.DAL
{
    /// <summary>
    /// Data access for Excesso rows; only GetQuery and Update touch the database, the other members
    /// throw NotImplementedException.
    /// </summary>
    public class ExcessoDAL : IDAL<Excesso>
    {
        /// <summary>
        /// Holds only the context opened by GetQuery, so Dispose has something to release after the
        /// caller finishes with the query.
        /// </summary>
        ClientContext context;
        /// <summary>
        /// Essa função traz todos os registros da tabela TB_Excesso.
        /// </summary>
        /// <returns></returns>
        public IList<Excesso> GetAll()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Essa função retorna toda consulta da tabela TB_Excesso, permitindo filtros depois de obter o retorno.
        /// </summary>
        /// <returns></returns>
        public IQueryable<Excesso> GetQuery()
        {
            // Each call replaces the stored context without disposing the previous one; only the
            // last context opened is released by Dispose.
            this.context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider());
            // The query is deferred and runs against this context, so it must be enumerated before
            // Dispose is called.
            return context.Excesso.Select(a => a);
        }

        /// <summary>
        /// Essa função salva o registro Excesso.
        /// </summary>
        /// <param name="Excesso"></param>
        public void Save(Excesso Excesso)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Essa função insere o novo registro Excesso.
        /// </summary>
        /// <param name="Excesso"></param>
        public Excesso Novo_Registro(Excesso Excesso)
        {
            throw new NotImplementedException();
        }   

        /// <summary>
        /// Essa função localiza um registro Excesso pelo Id.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Excesso GetBydId(int id)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Essa função atualiza o registro da Excesso.
        /// </summary>
        /// <param name="Excesso"></param>
        /// <returns></returns>
        public void Update(Excesso dto)
        {
            using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                // FirstOrDefault yields null when no row has this id; the helper then builds a
                // detached Excesso that the context does not track, so SaveChanges writes nothing.
                var Excesso = context.Excesso.Where(o => o.id_Excesso == dto.id_Excesso).FirstOrDefault();

                // The helper mutates the tracked entity in place, which is what lets SaveChanges
                // see the changes; the reassignment itself adds nothing.
                Excesso = GetExcessoDTO(dto, Excesso);
                context.SaveChanges();
            }
        }
        
        /// <summary>
        /// Fnção que atualiza os dados de um objeto do tipo  DataTable para um Excesso, ultilizados quando for necessário uma atualização.
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="nota"></param>
        /// <returns></returns>
        private Excesso GetExcessoDTO(Excesso dto, Excesso Excesso = null)
        {
            // The null branch is reached from Update when no matching row exists.
            if (Excesso == null)
            {
                Excesso = new Excesso();
            }
            Excesso.id_Excesso = dto.id_Excesso;
            Excesso.Contingecia = dto.Contingecia;
            Excesso.DataContingencia = dto.DataContingencia;
            Excesso.Guarda = dto.Guarda;
            Excesso.DataGuarda = dto.DataGuarda;
            Excesso.ProcessoIncompleto = dto.ProcessoIncompleto;
            Excesso.DataProcessoIncompleto = dto.DataProcessoIncompleto;
            Excesso.IntegracaoSAP = dto.IntegracaoSAP;
            Excesso.DataIntegracaoSAP = dto.DataIntegracaoSAP;
            return Excesso;
        }
        public void Delete(int id)
        {
            throw new NotImplementedException();
        }

        public void Delete(long id)
        {
            throw new NotImplementedException();
        }

        public void Delete(Excesso valnenex)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Releases only the context created by GetQuery; the other methods dispose their own
        /// contexts through using blocks.
        /// </summary>
        public void Dispose()
        {
            if (context != null)
                context.Dispose();
        }
    }
}
