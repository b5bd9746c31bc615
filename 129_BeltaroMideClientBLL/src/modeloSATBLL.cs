/*
 * Looks up modeloSAT records by model id or by manufacturer id, and saves changes to one, all
 * through a modeloSATDAL built in the constructor.
 */
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL;
using System;
using System.Linq;
using System.Collections.Generic;

namespace Beltaro.Mid_e.Client.BLL
{
    public class modeloSATBLL
    {
        public modeloSATDAL dal;

        public modeloSATBLL()
        {
            dal = new modeloSATDAL();
        }

        public modeloSAT Get(Byte idModeloSAT)
        {
            return dal.Get(o => o.Id_modeloSAT == idModeloSAT).FirstOrDefault();
        }

        public IList<modeloSAT> GetByFabricante(Byte idFabricante)
        {
            // ToList runs the query here, so a manufacturer with no models yields an empty list,
            // not null.
            return dal.Get(o => o.Id_fabricante == idFabricante).ToList();
        }

        public void Update(modeloSAT modeloSAT)
        {
            dal.Update(modeloSAT);
        }
    }
}
