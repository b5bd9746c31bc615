using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.DAL.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MIDe.Client.Core.DAL
{
    /// <summary>
    /// modeloSAT rows (SAT models per manufacturer); as 090's modeloSATDAL, only Get and Update are
    /// supported.
    /// </summary>
    public class modeloSATDAL : IRepository<modeloSAT>
    {
        private readonly ClientCoreDBContext _db;

        public modeloSATDAL(ClientCoreDBContext db)
        {
            _db = db;
        }

        /// <summary>
        /// The predicate is a Func, so rows are read and filtered in memory.
        /// </summary>
        public IEnumerable<modeloSAT> Get(Func<modeloSAT, bool> operation)
        {
            return _db.modeloSAT.Where(operation).ToList();
        }

        public modeloSAT Add(modeloSAT entityObject)
        {
            throw new NotSupportedException();
        }

        public modeloSAT Delete(modeloSAT entityObject)
        {
            throw new NotSupportedException();
        }

        public void Update(modeloSAT modeloSAT)
        {
            var tb_produto = _db.modeloSAT.Where(o => o.Id_modeloSAT == modeloSAT.Id_modeloSAT).FirstOrDefault();
            tb_produto = GetModeloSATDTO(modeloSAT, tb_produto);
            _db.SaveChanges();
        }

        private modeloSAT GetModeloSATDTO(modeloSAT modeloSAT, modeloSAT modeloToUpdate)
        {
            if (modeloToUpdate == null)
            {
                modeloToUpdate = new modeloSAT();
            }
            modeloToUpdate.Id_modeloSAT = modeloSAT.Id_modeloSAT;
            modeloToUpdate.Id_fabricante = modeloSAT.Id_fabricante;
            modeloToUpdate.Nome_Modelo = modeloSAT.Nome_Modelo;
            modeloToUpdate.Versao_SAT = modeloSAT.Versao_SAT;
            modeloToUpdate.Versao_layout = modeloSAT.Versao_layout;
            modeloToUpdate.CNPJ_SH_Homol = modeloSAT.CNPJ_SH_Homol;
            modeloToUpdate.IeHomologacao = modeloSAT.IeHomologacao;
            modeloToUpdate.CNPJ_Fabricante_Homol = modeloSAT.CNPJ_Fabricante_Homol;
            return modeloToUpdate;
        }
    }
}
