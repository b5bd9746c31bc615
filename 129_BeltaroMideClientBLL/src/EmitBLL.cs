/*
 * Gives access to emitter (emit) records through one emitDAL per instance. The lookups by CNPJ, by
 * main-emitter id or by Id_emit filter what the data layer returns. Saving, updating and deleting
 * pass straight through to the data layer.
 */
using System.Collections.Generic;
using System.Linq;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.BLL.Contracts;
using Beltaro.Mid_e.Client.DAL;
using Beltaro.Tools;

namespace Beltaro.Mid_e.Client.BLL
{
    public class emitBLL : IEmitBLL
    {
        /// <summary>
        /// Every method below goes through this single data-access instance, so all of them share
        /// its state.
        /// </summary>
        private emitDAL dal = new emitDAL();

        public emit GetEmitByCNPJ(string cnpj)
        {
            emit emitToReturn;

            // Takes the first record whose CNPJ equals the argument exactly; when nothing matches,
            // the result is FirstOrDefault's default.
            emitToReturn = dal.GetQuery().Where(w => w.CNPJ == cnpj).FirstOrDefault();                                        

            dal.Dispose();

            return emitToReturn;
        }

        public List<emit> GetEmissoresByIDEmissorPrincipal(long id)
        {
            // Filters whatever GetAll returns; an id with no linked emitters gives an empty list,
            // not null.
            return dal.GetAll().Where(w => w.Id_emissorPrincipal == id).ToList();
        } 

        public IQueryable<emit> GetQuery()
        {
            return dal.GetQuery();
        }

        public List<emit> GetAll()
        {
            return dal.GetAll().ToList();
        }

        /// <summary>
        /// Unlike GetAll, this returns the data layer's IList without copying it into a new List
        /// through ToList.
        /// </summary>
        public IList<emit> GetEmissores()
        {
            return dal.GetAll();
        }

        public emit GetEmissorById(int idEmit)
        {
            return dal.GetQuery().Where(x => x.Id_emit == idEmit).FirstOrDefault();
        }

        public void UpdateEmissor(emit dto)
        {
            dal.Update(dto);
        }

        public emit GetEmitByIndicaAutorizacao()
        {
            return dal.GetByIndicaAutorizacao();
        }

        public void Salvar(emit emissor) 
        {
            dal.Save( emissor );
        }

        public void Delete(emit emissor)
        {
            dal.Delete(emissor);
        }

        public void Delete(long id)
        {
            dal.Delete(id);
        }
    }
}
