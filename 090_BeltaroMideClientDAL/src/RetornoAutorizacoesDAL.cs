/*
 * Reads and writes RetornoAutorizacoes records through ClientContext, building each context from
 * the connection string and provider supplied by Connection. GetQuery keeps its context in a field
 * so that the returned IQueryable can still be enumerated after the call, and Dispose releases
 * that context. Inserts, lookups, updates and deletes open a short-lived context that is disposed
 * before the method returns, and they match records by id_nota. Update copies the caller's values
 * onto the stored record through a private helper before saving.
 */
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL.Contracts;
using Beltaro.Mid_e.Client.DAL.SettingsDomain;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Mid_e.Client.DAL
{
    public class RetornoAutorizacoesDAL : IDAL<RetornoAutorizacoes>
    {
        /// <summary>
        /// Holds the context opened by GetQuery. Each call to GetQuery replaces it, and Dispose
        /// releases the one assigned last.
        /// </summary>
        private ClientContext context;

        public IList<RetornoAutorizacoes> GetAll()
        {
            throw new NotImplementedException();
        }



        public IQueryable<RetornoAutorizacoes> GetQuery()

        {
            // The context is not disposed here because the query runs lazily against it, so
            // callers must enumerate the result before calling Dispose.
            context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider());
            return context.RetornoAutorizacoes.Select(a => a);
        }

        public void Save(RetornoAutorizacoes nota)
        {
            throw new NotImplementedException();
        }
        public RetornoAutorizacoes Novo_Registro(RetornoAutorizacoes nota)
        {
            using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                // The record is written only when SaveChanges runs. The instance returned by Add
                // is the one handed back to the caller.
                RetornoAutorizacoes r = context.RetornoAutorizacoes.Add(nota);
                context.SaveChanges();
                return r;

            }
            
        }

        public RetornoAutorizacoes GetBydId(int id)
        {
            using (var db = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                // FirstOrDefault runs the query before the using block disposes the context, and
                // it yields null when no record has that id_nota.
                return db.RetornoAutorizacoes.Where(f => f.id_nota == id).FirstOrDefault();
            }

        }
        public void Update(RetornoAutorizacoes dto)
        {
            using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                // The record is loaded by this context, so the helper's assignments on it are what
                // SaveChanges writes.
                RetornoAutorizacoes nota = context.RetornoAutorizacoes.Where(o => o.id_nota == dto.id_nota)
                                                                      .FirstOrDefault();

                nota = GetRetornoAutorizacoesDTO(dto, nota);
                context.SaveChanges();
                
            }
        }

        /// <summary>
        /// Copies each listed field from dto onto nota, creating a new instance when nota is null.
        /// id_nota is not copied, so the target keeps its own key.
        /// </summary>
        private RetornoAutorizacoes GetRetornoAutorizacoesDTO(RetornoAutorizacoes dto, RetornoAutorizacoes nota = null)
        {
            if (nota == null)
            {
                nota = new RetornoAutorizacoes();
            }

            nota.id_produto = dto.id_produto;
            nota.data_solicitacao = dto.data_solicitacao;
            nota.situacao = dto.situacao;
            nota.cnpj = dto.cnpj;
            nota.numeroNota = dto.numeroNota;
            nota.serie = dto.serie;
            nota.xml_enviado = dto.xml_enviado;
            nota.jsonretornoAutorizacao = dto.jsonretornoAutorizacao;
            nota.jsonretornoCancelamento = dto.jsonretornoCancelamento;
            nota.jsonretornoInutilizacao = dto.jsonretornoInutilizacao;
            nota.jsonretornoConsulta = dto.jsonretornoConsulta;
            nota.URL_Autorizacao = dto.URL_Autorizacao;
            nota.CodStatus = dto.CodStatus;
            nota.ConsultaExterna = dto.ConsultaExterna;
            nota.ConsultaExternaSincronizada = dto.ConsultaExternaSincronizada;
            nota.data_alteracao = dto.data_alteracao;
            nota.AutorizadaIntegrador = dto.AutorizadaIntegrador;
            nota.StatusSincronizacaoMID = dto.StatusSincronizacaoMID;
            nota.XmlEventoDistribuicao = dto.XmlEventoDistribuicao;
            nota.retorno = dto.retorno;
            nota.ProximaConsulta = dto.ProximaConsulta;

            return nota;

        }






        public void Delete(int id)
        {
            try
            {
                using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
                {          
                    var nota = context.RetornoAutorizacoes.Where(w => w.id_nota == id).FirstOrDefault();
                    context.RetornoAutorizacoes.Remove(nota);
                    context.SaveChanges();
                    
                }

            }
            catch (Exception ex)
            {

                // Only the message is carried over, so the caught exception's type and stack trace
                // are not passed on.
                throw new Exception(ex.Message);

            }
        }

        public void Delete(long id)
        {
            throw new NotImplementedException();
        }

        public void Delete(RetornoAutorizacoes valnenex)
        {
            throw new NotImplementedException();
        }

        public void Dispose()
        {

            // The field is set only once GetQuery has run, so this check skips disposal when no
            // query was made.
            if (context != null)
                context.Dispose();
        }
    }
}
