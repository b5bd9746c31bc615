/*
 * Keeps erros_SAT rows in ClientCoreDBContext, keyed by codigo_erro rather than a separate id.
 * Delete, GetBydId and Update all find a row by matching codigo_erro, and GetBydId treats code 0
 * as absent without querying. Save adds and commits at once. Update copies the incoming values
 * onto the stored row through Geterros_SATDTO before committing.
 */
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.DAL.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MIDe.Client.Core.DAL
{
    public class erros_SATDAL : IDAL<erros_SAT>
    {
        /// <summary>
        /// Code that counts as absent: GetBydId returns null for it without touching the database,
        /// even if a row with codigo_erro 0 were stored.
        /// </summary>
        private const int CODIGO_ERRO_INEXISTENTE = 0;
        private readonly ClientCoreDBContext _db;

        /// <summary>
        /// Copies codigo_erro, tag_xml, descricao and erro_permite_contingencia; because the key is
        /// included, a new object created here carries dto's code.
        /// </summary>
        private erros_SAT Geterros_SATDTO(erros_SAT dto, erros_SAT erros_SAT = null) 
        {
            if (erros_SAT == null)
            {
                erros_SAT = new erros_SAT();
            }

            erros_SAT.codigo_erro = dto.codigo_erro;
            erros_SAT.tag_xml = dto.tag_xml;
            erros_SAT.descricao = dto.descricao;
            erros_SAT.erro_permite_contingencia = dto.erro_permite_contingencia;
            
            return erros_SAT;
        }

        public void Delete(int id)
        {
            try
            {
                // The int argument is matched against codigo_erro, so Delete(5) removes the row
                // for code 5; unlike GetBydId, code 0 is looked up normally.
                var erros_SAT = this._db.erros_SAT.FirstOrDefault(w => w.codigo_erro == id);
                if (erros_SAT != null)
                {
                    this._db.erros_SAT.Remove(erros_SAT);
                    this._db.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // Failures are rethrown as a plain Exception that holds only the message text.
                throw new Exception(ex.Message);
            }
        }

        public void Delete(long id)
        {
            throw new NotImplementedException();
        }

        public void Delete(erros_SAT valnenex)
        {
            throw new NotImplementedException();
        }

        public erros_SATDAL(ClientCoreDBContext db)
        {
            this._db = db;
        }

        public IList<erros_SAT> GetAll()
        {
            return this._db.erros_SAT.ToList();
        }

        public erros_SAT GetBydId(int id)
        {
            if (id == erros_SATDAL.CODIGO_ERRO_INEXISTENTE)
            {
                return null;
            }
            // For id 17, returns the row whose codigo_erro is 17, or null when there is none.
            return this._db.erros_SAT.FirstOrDefault(x => x.codigo_erro == id);
        }

        public IQueryable<erros_SAT> GetQuery()
        {
            throw new NotImplementedException();
        }

        public void Save(erros_SAT erros_SAT)
        {
            this._db.erros_SAT.Add(erros_SAT);
            this._db.SaveChanges();
        }

        public void Update(erros_SAT dto)
        {
            // Matches on codigo_erro, the only key this class uses, and the copy writes the same
            // code back, so Update never changes a row's code.
            var erros_SAT = this._db.erros_SAT.FirstOrDefault( o => o.codigo_erro == dto.codigo_erro);

            erros_SAT = Geterros_SATDTO(dto, erros_SAT);
            
            this._db.erros_SAT.Update(erros_SAT);
            this._db.SaveChanges();
        }
    }
}
