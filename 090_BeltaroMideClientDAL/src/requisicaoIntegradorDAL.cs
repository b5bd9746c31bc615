/*
 * Gives repository access to requisicaoIntegrador rows through ClientContext. GetQuery keeps its
 * context in the field so the deferred query it returns can run later, and Dispose releases that
 * context; every other method opens and disposes its own. Update and Delete first load the row by
 * Id_requisicaoIntegrador, and Update copies fields onto it through GetRequisicaoIntegradorDTO.
 */
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL.Contracts;
using Beltaro.Mid_e.Client.DAL.SettingsDomain;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Beltaro.Mid_e.Client.DAL
{
    public class requisicaoIntegradorDAL : IRepository<requisicaoIntegrador>
    {
        /// <summary>
        /// Set only by GetQuery; each call replaces it, and Dispose releases whichever context it
        /// holds last.
        /// </summary>
        private ClientContext context;

        public IQueryable<requisicaoIntegrador> GetQuery()
        {
            // The query is not run here, so the caller must enumerate it before calling Dispose on
            // this object.
            context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider());

            var f = from a in context.requisicaoIntegrador
                    select a;

            return f;
        }

        public requisicaoIntegrador Add(requisicaoIntegrador dto)
        {
            requisicaoIntegrador entity = null;

            using (ClientContext context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                // DbSet.Add returns the same instance it is given, so the caller gets dto itself
                // back after SaveChanges.
                entity = context.requisicaoIntegrador.Add(dto);
                context.SaveChanges();
            }

            return entity;
        }

        public void Update(requisicaoIntegrador dto)
        {
            ClientContext context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider());
            try
            {
                requisicaoIntegrador entity = (from o in context.requisicaoIntegrador where o.Id_requisicaoIntegrador == dto.Id_requisicaoIntegrador select o).FirstOrDefault();

                // When entity is null, the helper returns a new object that is never added to the
                // context, so SaveChanges writes nothing. Otherwise the loaded, tracked row is
                // edited in place.
                entity = GetRequisicaoIntegradorDTO(dto, entity);

                context.SaveChanges();
            }
            finally
            {
                if (context != null)
                    context.Dispose();
            }
        }

        /// <summary>
        /// Copies every listed field from dto onto the target but not Id_requisicaoIntegrador, so a
        /// tracked row keeps its own key.
        /// </summary>
        private requisicaoIntegrador GetRequisicaoIntegradorDTO(requisicaoIntegrador dto, requisicaoIntegrador requisicaoIntegrador = null)
        {
            if (requisicaoIntegrador == null)
                requisicaoIntegrador = new requisicaoIntegrador();

            requisicaoIntegrador.Identificador = dto.Identificador;
            requisicaoIntegrador.DataEnvio = dto.DataEnvio;
            requisicaoIntegrador.XmlEnvio = dto.XmlEnvio;
            requisicaoIntegrador.DataRecebimento = dto.DataRecebimento;
            requisicaoIntegrador.NSU = dto.NSU;
            requisicaoIntegrador.XmlRecebido = dto.XmlRecebido;
            requisicaoIntegrador.ID_parent = dto.ID_parent;
            requisicaoIntegrador.Status = dto.Status;
            requisicaoIntegrador.Id_json = dto.Id_json;
            requisicaoIntegrador.Id_nota = dto.Id_nota;
            requisicaoIntegrador.SincronizadoMID = dto.SincronizadoMID;

            return requisicaoIntegrador;
        }

        public IEnumerable<requisicaoIntegrador> Get(Func<requisicaoIntegrador, bool> expression)
        {
            using (ClientContext context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                // Because expression is a Func rather than an expression tree, Where runs in
                // memory over all rows. ToList materializes the result before the context is
                // disposed.
                var teste = context.requisicaoIntegrador.Where(expression).ToList();
                return teste;
            }
        }        

        public requisicaoIntegrador Delete(requisicaoIntegrador entityObject)
        {
            requisicaoIntegrador entityResult = null;
            ClientContext context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider());
            try
            {
                requisicaoIntegrador entity = (from o in context.requisicaoIntegrador where o.Id_requisicaoIntegrador == entityObject.Id_requisicaoIntegrador select o).FirstOrDefault();
                entityResult = context.requisicaoIntegrador.Remove(entity);
                context.SaveChanges();
            }
            finally
            {
                if (context != null)
                    context.Dispose();
            }

            return entityResult;
        }

        public void Dispose()
        {
            if (context != null)
                context.Dispose();
        }
    }

}
