/*
 * Reads and updates modeloSAT rows. Each call opens its own ClientContext, built from the
 * connection string and provider in SettingsDomain.Connection, and disposes it before returning.
 * Get filters with a delegate from the caller. Update loads the row by Id_modeloSAT, copies fields
 * onto it through GetModeloSATDTO and saves it. Add and Delete throw NotSupportedException.
 */
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Mid_e.Client.DAL
{
    public class modeloSATDAL : IRepository<modeloSAT>
    {

        public IEnumerable<modeloSAT> Get(Func<modeloSAT, bool> operation)
        {
            using (var db = new ClientContext(SettingsDomain.Connection.GetConnectionString(), SettingsDomain.Connection.GetProvider()))
            {
                // The filter is a delegate rather than an expression, so Where runs in memory over
                // the rows read from the set. ToList finishes reading before the using block
                // disposes the context.
                return db.modeloSAT.Where(operation).ToList();
            }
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
            var context = new ClientContext(SettingsDomain.Connection.GetConnectionString(), SettingsDomain.Connection.GetProvider());
            try
            {
                var tb_produto = context.modeloSAT.Where(o => o.Id_modeloSAT == modeloSAT.Id_modeloSAT).FirstOrDefault();
                // The row found above is tracked by this context. GetModeloSATDTO changes it in
                // place, so SaveChanges writes the copied fields.
                tb_produto = GetModeloSATDTO(modeloSAT, tb_produto);
                context.SaveChanges();
            }
            finally
            {
                if (context != null)
                {
                    context.Dispose();
                }
            }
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
            modeloToUpdate.IE_Homol = modeloSAT.IE_Homol;
            modeloToUpdate.CNPJ_Fabricante_Homol = modeloSAT.CNPJ_Fabricante_Homol;
            return modeloToUpdate;
        }
    }
}
