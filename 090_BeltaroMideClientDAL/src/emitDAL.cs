/*
 * Reads and writes emit rows through ClientContext, building each context from Connection's
 * connection string and provider. Most methods open a context in a using block, so the entities
 * they return are detached once the call ends. GetQuery instead keeps its context in a field so
 * the returned query can still run later, and Dispose releases that context. Update loads the
 * stored row and copies the passed fields onto it before saving, while Delete(emit) attaches a
 * detached object so it can be removed.
 */
using Beltaro.Mid_e.Client.DAL.Contracts;
using Beltaro.Mid_e.Client.VALNENEX;
using System.Linq;
using Beltaro.Mid_e.Client.DAL.SettingsDomain;
using System;
using System.Linq.Expressions;
using System.Data.Entity;
using System.Collections.Generic;

namespace Beltaro.Mid_e.Client.DAL
{
    public class emitDAL : IDAL<emit>
    {
        /// <summary>
        /// Holds only the context opened by GetQuery; the other methods use their own local
        /// context. Each GetQuery call assigns a new one here, and Dispose releases the current
        /// one.
        /// </summary>
        private ClientContext context;       

        public IList<emit> GetAll()
        {
            // ToList runs the query before the using block ends; returning the query itself would
            // leave it tied to a disposed context.
            using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                return context.emit
                              .Select(e => e).ToList();
            }
        }

        public IQueryable<emit> GetQuery()
        {
            // Not in a using block: the IQueryable is executed by the caller later, so the context
            // must stay open until Dispose.
            context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider());
            return context.emit.Select(a => a);
        }   

        public emit GetByIndicaAutorizacao()
        {
            // Loads every row through GetAll and filters in memory, returning the first row whose
            // flag equals the byte 1, or null when none does.
            return GetAll().Where(w => w.Indica_Usuario_Autenticacao.Equals((Byte)1)).FirstOrDefault();
        }

        public void Save(emit emissor)
        {
            using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                context.emit.Add(emissor);
                context.SaveChanges();
            }
        }

        public void Update(emit emit)
        {
            using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                // The row is loaded in this context so the changes made below are tracked and
                // written by SaveChanges.
                var fromDB = context.emit.Where(o => o.Id_emit == emit.Id_emit).FirstOrDefault();

                // When no row matches, the helper returns a new object this context does not
                // track, so SaveChanges writes nothing.
                fromDB = GetEmissorByEmit(emit, fromDB);

                context.SaveChanges();
            }
        }

        /// <summary>
        /// Copies the listed fields from dto onto emissor, creating an emit when none is given;
        /// Id_emit is not copied, so the target keeps its own key.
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

        public emit GetBydId(int id)
        {
            using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                return context.emit.Where(o => o.Id_emit == id).FirstOrDefault();
            }
        }

        public void Delete(int id)
        {
            // Only the long overload deletes by id.
            throw new NotSupportedException();
        }

        public void Delete(long id)
        {
            using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                var fromDB = context.emit.Where(o => o.Id_emit == id).FirstOrDefault();

                context.emit.Remove(fromDB);

                context.SaveChanges();
            }
        }

        public void Delete(emit emissor)
        {
            using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                // Attaching makes this context track the object as unchanged, which Remove needs
                // before it can mark it for deletion by key.
                context.emit.Attach(emissor);
                context.emit.Remove(emissor);

                context.SaveChanges();
            }
        }

        /// <summary>
        /// Libera o Objeto da memoria e Dispose o context.
        /// </summary>
        public void Dispose()
        {
            //Libera o Conteudo deste objeto da memoria.
            if (context != null)
            {
                //Dispose o objeto context.
                context.Dispose();
            }
        }
    }
}
