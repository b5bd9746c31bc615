/*
 * Reads and writes Autenticacao rows through a ClientCoreDBContext handed in by the caller, saving
 * right after each change. Save and Update pass Password and Proxy_Senha_Usuario through
 * Util.Criptografa before storing them, while SaveAuthentication stores the entity as given. Get
 * returns the first row, and the long-id delete and GetQuery throw NotSupportedException.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.DAL.Contracts;
using Microsoft.EntityFrameworkCore;

namespace Beltaro.MIDe.Client.Core.DAL
{
    public class autenticacaoDAL : IDAL<Autenticacao>
    {
        #region -> Property

        private readonly ClientCoreDBContext _db;

        #endregion

        #region -> Construtor

        public autenticacaoDAL(ClientCoreDBContext db)
        {
            this._db = db;
        }

        #endregion

        #region -> Métodos públicos

        /// <summary>
        /// Removes the tracked row with the same Id_autenticacao and does nothing when no row
        /// matches.
        /// </summary>
        public void Delete(Autenticacao dto)
        {
            var autenticacao = _db.autenticacao
                .Where(o => o.Id_autenticacao == dto.Id_autenticacao)
                .FirstOrDefault();

            if (autenticacao != null)
            {
                this._db.autenticacao.Remove(autenticacao);
                _db.SaveChanges();
            }
        }

        public void Delete(int id)
        {
            try
            {
                var autenticacao = GetBydId(id);
                if (autenticacao != null)
                {
                    this._db.autenticacao.Remove(autenticacao);
                    _db.SaveChanges();
                }
            }
            catch (Exception e)
            {
                // Only the message survives the rethrow; the inner exception and its type are
                // lost.
                throw new Exception(e.Message);
            }
        }

        public void Delete(long id)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Without an ordering, FirstOrDefault returns whichever row the database yields first, or
        /// null on an empty table.
        /// </summary>
        public Autenticacao Get()
        {
            return _db.autenticacao
                .FirstOrDefault();
        }

        public IList<Autenticacao> GetAll()
        {
            return _db.autenticacao.ToList();
        }

        public Autenticacao GetBydId(int id)
        {
            return _db.autenticacao
                .Where(f => f.Id_autenticacao == id)
                .FirstOrDefault();
        }

        public IQueryable<Autenticacao> GetQuery()
        {
            throw new NotSupportedException();
        }
        public void Save(Autenticacao dto)
        {
            // An empty or null secret is stored as null. Any other value is replaced on the dto
            // itself by the result of Util.Criptografa, so the caller's object holds the
            // transformed value afterwards.
            dto.Password = !string.IsNullOrEmpty(dto.Password) ? Util.Criptografa(dto.Password) : null;
            dto.Proxy_Senha_Usuario = !string.IsNullOrEmpty(dto.Proxy_Senha_Usuario) ? Util.Criptografa(dto.Proxy_Senha_Usuario)
                                                                                     : null;

            _db.autenticacao.Add(dto);
            _db.SaveChanges();
        }

        /// <summary>
        /// Unlike Save and Update, applies no Util.Criptografa step, so the password fields are
        /// stored exactly as they are on dto.
        /// </summary>
        public void SaveAuthentication(Autenticacao dto)
        {
            _db.autenticacao.Update(dto);
            _db.SaveChanges();
        }

        public void Update(Autenticacao dto)
        {
            // Each non-empty secret is passed through Util.Criptografa, while an empty one is left
            // as is rather than set to null as in Save. Because the dto is changed in place,
            // calling Update twice with the same object transforms the values twice.
            if (!string.IsNullOrEmpty(dto.Password))
            {
                dto.Password = Util.Criptografa(dto.Password);
            }

            if (!string.IsNullOrEmpty(dto.Proxy_Senha_Usuario))
            {
                dto.Proxy_Senha_Usuario = Util.Criptografa(dto.Proxy_Senha_Usuario);
            }

            // Update marks the whole entity as modified, so every column is written from dto.
            _db.autenticacao.Update(dto);
            _db.SaveChanges();
        }
        #endregion
    }
}
