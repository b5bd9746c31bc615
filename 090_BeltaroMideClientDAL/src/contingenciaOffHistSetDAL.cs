using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL.Contracts;
using Beltaro.Mid_e.Client.DAL.SettingsDomain;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Mid_e.Client.DAL
{
    /// <summary>
    /// Data access for contingenciaOffHistSet rows; unlike the other classes, it keeps no context
    /// field and has no Dispose.
    /// </summary>
    public class contingenciaOffHistSetDAL : IDAL<contingenciaOffHistSet>
    {
        /// <summary>
        /// Essa função traz todos os registros da tabela contingenciaOffHistSet.
        /// </summary>
        /// <returns></returns>
        public IList<contingenciaOffHistSet> GetAll()
        {
            using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                // The list is materialised inside the using block so it outlives the context.
                var contin = context.contingenciaOffHistSet.Select(c => c).ToList();
                return contin;
            }
        }

        /// <summary>
        /// Essa função retorna toda consulta da tabela contingenciaOffHistSet, permitindo filtros depois de obter o retorno.
        /// </summary>
        /// <returns></returns>
        public IQueryable<contingenciaOffHistSet> GetQuery()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Essa função salva o registro contingenciaOffHistSet.
        /// </summary>
        /// <param name="dto"></param>
        public void Save(contingenciaOffHistSet dto)
        {
            try
            {
                using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
                {
                    // Copies the fields into a new instance so that the caller's object is never
                    // attached to this context; the key is copied too and is inserted as given.
                    var contin = new contingenciaOffHistSet
                    {
                        Id_contingenciaOffHistSet = dto.Id_contingenciaOffHistSet,
                        dataContingencia = dto.dataContingencia,
                        dataEnvio = dto.dataEnvio,
                        dataLimite = dto.dataLimite,
                        xmlRetorno = dto.xmlRetorno,
                        xmlVenda = dto.xmlVenda
                    };
                    context.contingenciaOffHistSet.Add(contin);
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Essa função localiza um registro contingenciaOffHistSet pelo Id_tabela.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public contingenciaOffHistSet GetBydId(int id)
        {
            // Loads the whole table into memory and filters there, so the cost grows with the
            // table size.
            return GetAll().Where(f => f.Id_contingenciaOffHistSet == id).FirstOrDefault();
        }

        /// <summary>
        /// Essa função atualiza o registro da contingenciaOffHistSet.
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public void Update(contingenciaOffHistSet dto)
        {
            // Unlike the other methods, this constructor is given no provider.
            using (var context = new ClientContext(Connection.GetConnectionString()))
            {
                // No match leaves contin null; the helper then fills an untracked object and
                // nothing is saved.
                var contin = context.contingenciaOffHistSet.Where(o => o.Id_contingenciaOffHistSet == dto.Id_contingenciaOffHistSet).FirstOrDefault();
                contin = GetcontingenciaOffHistSetDTO(dto, contin);
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Fnção que atualiza os dados de um objeto do tipo  DataTable para um contingenciaOffHistSet, ultilizados quando for necessário uma atualização.
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="contingenciaoffhistset"></param>
        /// <returns></returns>
        private contingenciaOffHistSet GetcontingenciaOffHistSetDTO(contingenciaOffHistSet dto, contingenciaOffHistSet contingenciaoffhistset = null)
        {
            if (contingenciaoffhistset == null)
            {
                contingenciaoffhistset = new contingenciaOffHistSet();
            }
            contingenciaoffhistset.dataContingencia = dto.dataContingencia;
            contingenciaoffhistset.dataEnvio = dto.dataEnvio;
            contingenciaoffhistset.dataLimite = dto.dataLimite;
            contingenciaoffhistset.Id_contingenciaOffHistSet = dto.Id_contingenciaOffHistSet;
            contingenciaoffhistset.xmlRetorno = dto.xmlRetorno;
            contingenciaoffhistset.xmlVenda = dto.xmlVenda;
            return contingenciaoffhistset;
        }

        public void Delete(int id)
        {
            try
            {
                // An unknown id makes ten null, and reading its key throws inside the try.
                var ten = GetBydId(id);
                using (var context = new ClientContext(Connection.GetConnectionString()))
                {
                    // Removing a new instance that holds only the key requires the entity to be
                    // attached to this context, so it is attached before Remove.
                    var stub = new contingenciaOffHistSet { Id_contingenciaOffHistSet = ten.Id_contingenciaOffHistSet };
                    context.contingenciaOffHistSet.Attach(stub);
                    context.contingenciaOffHistSet.Remove(stub);
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // Only the message is kept; the type and stack of the original exception are lost.
                throw new Exception(ex.Message);
            }

        }

        public void Delete(long id)
        {
            throw new NotImplementedException();
        }

        public void Delete(contingenciaOffHistSet valnenex)
        {
            throw new NotImplementedException();
        }
    }
}
