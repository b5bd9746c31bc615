/*
 * Manages emit rows through ClientCoreDBContext. Lookups search by Id_emit, by CNPJ, or for a row
 * whose Indica_Usuario_Autenticacao is 1, and GetQuery exposes the set for further composition.
 * Deletes and Save commit immediately. Update loads the stored row by Id_emit, copies the incoming
 * fields onto it with GetEmissorByEmit and commits. Dispose releases the shared context.
 */
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.DAL.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MIDe.Client.Core.DAL
{
    public class emitDAL : IDAL<emit>
    {
        private readonly ClientCoreDBContext _db;

        /// <summary>
        /// Copies dto field by field onto emissor, or onto a new emit when none is given. Id_emit
        /// is not copied, so a loaded row keeps its own key. Id_emissorPrincipal is copied,
        /// carrying over the link to an EmissorPrincipal row.
        /// </summary>
        private emit GetEmissorByEmit(emit dto, emit emissor = null) 
        {
            if (emissor == null)
            {
                emissor = new emit();
            }

            emissor.CNPJ = dto.CNPJ;
            emissor.xNome = dto.xNome;
            emissor.xFant = dto.xFant;
            emissor.dadosEmissor = dto.dadosEmissor;
            emissor.Indica_Usuario_Autenticacao = dto.Indica_Usuario_Autenticacao;
            emissor.Lx_Tipo_Filial = dto.Lx_Tipo_Filial;
            emissor.Indica_Emissor = dto.Indica_Emissor;
            emissor.xLgr = dto.xLgr;
            emissor.nro = dto.nro;
            emissor.xCpl = dto.xCpl;
            emissor.xBairro = dto.xBairro;
            emissor.xMun = dto.xMun;
            emissor.CEP = dto.CEP;
            emissor.IE = dto.IE;
            emissor.IM = dto.IM;
            emissor.cRegTrib = dto.cRegTrib;
            emissor.indRatISSQN = dto.indRatISSQN;
            emissor.Id_emissorPrincipal = dto.Id_emissorPrincipal;
            emissor.UF = dto.UF;
            emissor.ValidadeCertificado = dto.ValidadeCertificado;
            emissor.Permite_Contingencia = dto.Permite_Contingencia;
            emissor.Permite_CFe_SAT = dto.Permite_CFe_SAT;
            emissor.UtilizaNovaRegraNT = dto.UtilizaNovaRegraNT;

            // The remaining fields are copied the same way; a property added to emit needs a
            // matching line here, or Update will not take the new value from the argument.
            emissor.dataAlteracao = dto.dataAlteracao;
            emissor.Central_Contingencia = dto.Central_Contingencia;
            emissor.Logo_Imagem = dto.Logo_Imagem;
            emissor.NFCe = dto.NFCe;
            emissor.NFe = dto.NFe;
            emissor.CFe = dto.CFe;
            emissor.NFe_Entrada = dto.NFe_Entrada;
            emissor.Estado_Utiliza_CFe_SAT = dto.Estado_Utiliza_CFe_SAT;
            emissor.AssCFe = dto.AssCFe;
            emissor.Utiliza_Integrador_Sefaz = dto.Utiliza_Integrador_Sefaz;
            emissor.ChaveAcessoValidador = dto.ChaveAcessoValidador;
            
            return emissor;
        }

        public void Delete(long id)
        {
            // Matches Id_emit against the long argument; when nothing matches, no row is removed
            // and SaveChanges is skipped.
            var emissor = this._db.emit.Where(o => o.Id_emit == id).FirstOrDefault();
            if (emissor != null)
            {
                this._db.emit.Remove(emissor);
                this._db.SaveChanges();
            }
        }
        public void Delete(emit emissor)
        {
            // No lookup is done first, so the instance is removed exactly as passed.
            this._db.emit.Remove(emissor);
            this._db.SaveChanges();
        }

        public void Delete(int id)
        {
            throw new NotImplementedException();
        }

        public void Dispose() => this?._db?.Dispose();

        public emitDAL(ClientCoreDBContext db)
        {

            this._db = db;
        }

        public IList<emit> GetAll()
        {
            return this._db.emit.ToList();
        }

        public emit GetByCnpj(string cnpj)
        {
            // Uses an exact string comparison on CNPJ, so the caller must pass it in the stored
            // format; null comes back when no row matches.
            return this._db.emit.FirstOrDefault(w => w.CNPJ == cnpj);
        }
        public emit GetBydId(int id)
        {
            return this._db.emit.FirstOrDefault(x => x.Id_emit == id);
        }
        public emit GetByIndicaAutorizacao()
        {
            // Picks a row with Indica_Usuario_Autenticacao equal to 1; when several rows have it,
            // no ordering decides which one is returned, and null comes back when none does.
            return this._db.emit.FirstOrDefault(w => w.Indica_Usuario_Autenticacao == 1);
        }

        public IQueryable<emit> GetQuery()
        {
            return this._db.emit;
        }

        public void Save(emit emissor)
        {
            this._db.emit.Add(emissor);
            this._db.SaveChanges();
        }

        public void Update(emit emit)
        {
            // Loads the stored row by Id_emit; on no match, GetEmissorByEmit returns a new emit
            // whose Id_emit is not taken from the argument.
            var emissor = this._db.emit.Where(o => o.Id_emit == emit.Id_emit).FirstOrDefault();

            emissor = GetEmissorByEmit(emit,emissor);

            // The loaded row is the one marked as changed, so any column that GetEmissorByEmit
            // does not copy is written back with its stored value.
            this._db.emit.Update(emissor);
            this._db.SaveChanges();
        }
    }
}
