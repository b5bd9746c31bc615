/*
 * Stores and reads rows of the autenticacao table, where the two secret fields, Password and
 * Proxy_Senha_Usuario, go through Util.Criptografa on the way in and Util.Descriptografa on the
 * way out. Every method that reaches the database opens and disposes its own ClientContext. GetAll
 * hands back the decoded values, and GetBydId and Delete(int) build on it. Save and Update
 * transform the caller's dto in place before writing and reverse the change after SaveChanges, so
 * the caller sees plain values again once the call returns.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL.Contracts;
using Beltaro.Mid_e.Client.DAL.SettingsDomain;

namespace Beltaro.Mid_e.Client.DAL
{
    public class autenticacaoDAL : IDAL<autenticacao>
    {
        public IList<autenticacao> GetAll()
        {
            IList<autenticacao> result = null;
            using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                DbSet<autenticacao> query = context.autenticacao;

                // The rows are changed after ToList while the context is still open, but no
                // SaveChanges follows, so the decoded values stay in memory only.
                result = query.Select(a => a).ToList<autenticacao>();

                foreach (var item in result)
                {
                    // Null or empty values are skipped, so only non-empty stored strings are
                    // passed to Util.Descriptografa.
                    if (!string.IsNullOrEmpty(item.Password))
                    {
                        item.Password = Util.Descriptografa(item.Password);
                    }
                    if (!string.IsNullOrEmpty(item.Proxy_Senha_Usuario))
                    {
                        item.Proxy_Senha_Usuario = Util.Descriptografa(item.Proxy_Senha_Usuario);
                    }
                }
            }
            return result;
        }

        public IQueryable<autenticacao> GetQuery()
        {
            throw new NotImplementedException();
        }

        public void Save(autenticacao dto)
        {

            using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                // The dto itself is overwritten with the Criptografa output, and the new entity
                // below copies it. If Add or SaveChanges throws, the restore steps further down
                // never run, and the caller's dto keeps the transformed values.
                if (!string.IsNullOrEmpty(dto.Password))
                {
                    dto.Password = Util.Criptografa(dto.Password);
                }
                if (!string.IsNullOrEmpty(dto.Proxy_Senha_Usuario))
                {
                    dto.Proxy_Senha_Usuario = Util.Criptografa(dto.Proxy_Senha_Usuario);
                }
                // A new instance is added rather than dto, so the caller's object is not tracked
                // by this context.
                context.autenticacao.Add(new autenticacao
                {
                    UserName = dto.UserName,
                    Password = !string.IsNullOrEmpty(dto.Password) ? dto.Password : null,
                    applicationId = dto.applicationId,
                    Proxy_Utiliza = dto.Proxy_Utiliza,
                    Proxy_Usuario = dto.Proxy_Usuario,
                    Proxy_Servidor = dto.Proxy_Servidor,
                    Proxy_Senha_Usuario = !string.IsNullOrEmpty(dto.Proxy_Senha_Usuario) ? dto.Proxy_Senha_Usuario : null,
                    Proxy_Dominio_Usuario = dto.Proxy_Dominio_Usuario,
                    Proxy_Porta = dto.Proxy_Porta,
                    Identificacaodigital = dto.Identificacaodigital
                });

                context.SaveChanges();
                // Decrypts dto again after saving so the caller's object is back in plain text.
                if (!string.IsNullOrEmpty(dto.Password))
                {
                    dto.Password = Util.Descriptografa(dto.Password);
                }
                if (!string.IsNullOrEmpty(dto.Proxy_Senha_Usuario))
                {
                    dto.Proxy_Senha_Usuario = Util.Descriptografa(dto.Proxy_Senha_Usuario);
                }
            }

        }

        #region Implementação da Interface
        /// <summary>
        /// Because this goes through GetAll, every row in the table is decoded just to find one,
        /// and the record comes back with both secrets already in plain form.
        /// </summary>
        public autenticacao GetBydId(int id)
        {
            return GetAll().Where(f => f.Id_autenticacao == id).FirstOrDefault();
        }

        public void Update(autenticacao dto)
        {
            using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {

                // The row is loaded by the dto's key, and the helper below sets values on this
                // tracked instance, which is what SaveChanges writes.
                var query = context.autenticacao.Where(o => o.Id_autenticacao == dto.Id_autenticacao).FirstOrDefault();
                // This is the same in-place round trip as in Save: the dto is transformed before
                // mapping, so the stored row gets the Criptografa values, and the dto is restored
                // after SaveChanges.
                if (!string.IsNullOrEmpty(dto.Password))
                {
                    dto.Password = Util.Criptografa(dto.Password);
                }
                if (!string.IsNullOrEmpty(dto.Proxy_Senha_Usuario))
                {
                    dto.Proxy_Senha_Usuario = Util.Criptografa(dto.Proxy_Senha_Usuario);
                }
                query = GetAutenticacaoDTO(dto, query);

                context.SaveChanges();
                if (!string.IsNullOrEmpty(dto.Password))
                {
                    dto.Password = Util.Descriptografa(dto.Password);
                }
                if (!string.IsNullOrEmpty(dto.Proxy_Senha_Usuario))
                {
                    dto.Proxy_Senha_Usuario = Util.Descriptografa(dto.Proxy_Senha_Usuario);
                }
            }
        }

        /// <summary>
        /// Copies every field except Id_autenticacao, so the tracked row keeps its key. The two
        /// secrets are copied exactly as the dto holds them at this point, which Update has already
        /// transformed.
        /// </summary>
        private autenticacao GetAutenticacaoDTO(autenticacao dto, autenticacao autenticacao = null)
        {
            if (autenticacao == null)
            {
                autenticacao = new autenticacao();
            }
            autenticacao.applicationId = dto.applicationId;
            autenticacao.Password = dto.Password;
            autenticacao.UserName = dto.UserName;
            autenticacao.Proxy_Utiliza = dto.Proxy_Utiliza;
            autenticacao.Proxy_Usuario = dto.Proxy_Usuario;
            autenticacao.Proxy_Servidor = dto.Proxy_Servidor;
            autenticacao.Proxy_Senha_Usuario = dto.Proxy_Senha_Usuario;
            autenticacao.Proxy_Dominio_Usuario = dto.Proxy_Dominio_Usuario;
            autenticacao.Proxy_Porta = dto.Proxy_Porta;
            autenticacao.Identificacaodigital = dto.Identificacaodigital;

            return autenticacao;
        }

        public void Delete(autenticacao dto)
        {
            using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                var query = context.autenticacao.Where(o => o.Id_autenticacao == dto.Id_autenticacao).FirstOrDefault();

                context.autenticacao.Remove(query);

                context.SaveChanges();
            }
        }

        public void Delete(int id)
        {
            try
            {
                // Only the key is taken from this lookup. For an unknown id the result is null,
                // the property read throws, and the catch rethrows a plain Exception carrying the
                // same message.
                autenticacao context = this.GetBydId(id);
                using (var dataCtx = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
                {
                    var entity = new autenticacao
                    {
                        Id_autenticacao = context.Id_autenticacao
                    };
                    // Attaching a stub that has only the key and then removing it makes
                    // SaveChanges delete the row without reloading it here.
                    dataCtx.autenticacao.Attach(entity);
                    dataCtx.autenticacao.Remove(entity);

                    dataCtx.SaveChanges();
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        public void Delete(long id)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
