/*
 * Gives data access to notassolicitadas rows through ClientContext, built from the connection
 * string and provider in SettingsDomain.Connection. Most methods open a context, do one lookup,
 * insert, update or removal, save, and dispose it. GetQuery instead keeps its context in a field
 * so the query it returns stays usable, and Dispose releases that context. GetAll, Save and the
 * long and entity overloads of Delete throw NotSupportedException.
 */
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL.Contracts;
using System;
using System.Collections.Generic;
using System.Data.Entity.Migrations;
using System.Linq;

namespace Beltaro.Mid_e.Client.DAL
{
    public class notassolicitadasDAL : IDAL<notassolicitadas>
    {
        /// <summary>
        /// Only GetQuery sets this field, and only Dispose releases it; the other methods use their
        /// own local contexts.
        /// </summary>
        private ClientContext context;

        public IList<notassolicitadas> GetAll()
        {
            throw new NotSupportedException();
        }

        public IQueryable<notassolicitadas> GetQuery()
        {
            context = new ClientContext(SettingsDomain.Connection.GetConnectionString(), SettingsDomain.Connection.GetProvider());
            // Returns a query that has not run yet. It runs against the field context when
            // enumerated, so the caller must enumerate it before calling Dispose.
            return from a in context.notassolicitadas
                   select a;
        }

        public void Save(notassolicitadas nota)
        {
            throw new NotSupportedException();
        }

        public notassolicitadas Novo_Registro(notassolicitadas nota)
        {
            using (var db = new ClientContext(SettingsDomain.Connection.GetConnectionString(), SettingsDomain.Connection.GetProvider()))
            {
                // Add returns the entity passed in, so the caller gets back the same object that
                // SaveChanges wrote.
                var novoLote = db.notassolicitadas.Add(nota);
                db.SaveChanges();
                return novoLote;
            }
        }

        public notassolicitadas GetBydId(int id)
        {

            using (var db = new ClientContext(SettingsDomain.Connection.GetConnectionString(), SettingsDomain.Connection.GetProvider()))
            {
                return db.notassolicitadas.Where(f => f.id_nota == id).FirstOrDefault();
            }
        }

        public void Update(notassolicitadas dto)
        {
            var context = new ClientContext(SettingsDomain.Connection.GetConnectionString(), SettingsDomain.Connection.GetProvider());
            try
            {
                // This context tracks the entity found here. The field copy below changes it in
                // place, and SaveChanges writes those changes.
                var nota = context.notassolicitadas.Where(o => o.id_nota == dto.id_nota).FirstOrDefault();
                nota = GetnotassolicitadasDTO(dto, nota);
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
        /// <summary>
        /// Copies every listed field from dto except id_nota, so the key of the row matched in
        /// Update stays as it is.
        /// </summary>
        private notassolicitadas GetnotassolicitadasDTO(notassolicitadas dto, notassolicitadas nota = null)
        {
            if (nota == null)
            {
                nota = new notassolicitadas();
            }
            nota.id_produto = dto.id_produto;
            nota.data_solicitacao = dto.data_solicitacao;
            nota.data_finalizacao = dto.data_finalizacao;
            nota.erro = dto.erro;
            nota.cnpj = dto.cnpj;
            nota.numeroNota = dto.numeroNota;
            nota.serie = dto.serie;
            nota.chaveNFCe = dto.chaveNFCe;
            nota.Tempo_Processamento = dto.Tempo_Processamento;
            return nota;
        }

        public void Delete(int id)
        {
            try
            {
                var context = new ClientContext(SettingsDomain.Connection.GetConnectionString(), SettingsDomain.Connection.GetProvider());
                try
                {
                    var nota = context.notassolicitadas.Where(w => w.id_nota == id).FirstOrDefault();
                    context.notassolicitadas.Remove(nota);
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
            catch (Exception ex)
            {
                // Any failure, from the lookup, the removal or the save, is rethrown as a plain
                // Exception that carries only the original message.
                throw new Exception(ex.Message);
            }

        }

        public void Delete(long id)
        {
            throw new NotSupportedException();
        }

        public void Delete(notassolicitadas valnenex)
        {
            throw new NotSupportedException();
        }

        public void Dispose()
        {
            if (context != null)
                context.Dispose();
        }

    }
}
