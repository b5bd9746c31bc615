/*
 * Reads, adds, updates and deletes erros_SAT rows keyed by codigo_erro, opening a fresh
 * ClientContext from Connection's settings in each call. A code of 0 is treated as no error, so
 * GetBydId returns null for it without querying. Update copies the passed fields onto the stored
 * row, and Delete(int) is the only delete overload that does not throw NotSupportedException;
 * GetQuery throws it as well.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Mid_e.Client.DAL.Contracts;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL.SettingsDomain;
using System.Linq.Expressions;

namespace Beltaro.Mid_e.Client.DAL
{
    public class erros_SATDAL : IDAL<erros_SAT>
    {
        private const int CODIGO_ERRO_INEXISTENTE = 0;

        public IList<erros_SAT> GetAll()
        {
            using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                return context.erros_SAT
                              .Select(a => a).ToList();
            }
        }

        public void Save(erros_SAT erros_SAT)
        {
            using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                context.erros_SAT.Add(erros_SAT);
                context.SaveChanges();
            }
        }

        public erros_SAT GetBydId(int codigo_erro)
        {
            // Example: GetBydId(0) returns null at once; GetBydId(5) queries and returns null only
            // if no row has code 5.
            if (codigo_erro == CODIGO_ERRO_INEXISTENTE)
            {
                return null;
            }else
            {
                using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
                {
                    return context.erros_SAT.Where(a => a.codigo_erro == codigo_erro).FirstOrDefault();
                }
            }
        }       

        public void Update(erros_SAT dto)
        {
            using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                // Matching is by codigo_erro, the same value GetBydId and Delete(int) use as the
                // identifier.
                var fromDB = context.erros_SAT.Where(o => o.codigo_erro == dto.codigo_erro).FirstOrDefault();

                // If no row has that code, the helper returns a new untracked object and
                // SaveChanges writes nothing.
                fromDB = Geterros_SATDTO(dto, fromDB);

                context.SaveChanges();
            }
        }

        private erros_SAT Geterros_SATDTO(erros_SAT dto, erros_SAT erros_SAT = null)
        {
            if (erros_SAT == null)
            {
                erros_SAT = new erros_SAT();
            }

            // Copying codigo_erro onto a loaded row leaves it unchanged, since Update found the
            // row by that same value.
            erros_SAT.codigo_erro = dto.codigo_erro;
            erros_SAT.tag_xml = dto.tag_xml;
            erros_SAT.descricao = dto.descricao;
            erros_SAT.erro_permite_contingencia = dto.erro_permite_contingencia;

            return erros_SAT;
        }       
        
        public IQueryable<erros_SAT> GetQuery()
        {
            throw new NotSupportedException();
        }

        public void Delete(long id)
        {
            throw new NotSupportedException();
        }

        public void Delete(erros_SAT valnenex)
        {
            throw new NotSupportedException();
        }

        public void Delete(int codigo_erro)
        {
            try
            {
                using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
                {
                    // The row is looked up in the same context that removes it, so Remove acts on
                    // a tracked entity.
                    var fromDB = context.erros_SAT.Where(w => w.codigo_erro == codigo_erro).FirstOrDefault();
                    context.erros_SAT.Remove(fromDB);
                    context.SaveChanges();
                }
            }
            catch(Exception ex )
            {
                // Any failure, including one from Remove or SaveChanges, is rethrown as a plain
                // Exception carrying only the original message.
                throw new Exception(ex.Message);
            }


        }
    }
}
