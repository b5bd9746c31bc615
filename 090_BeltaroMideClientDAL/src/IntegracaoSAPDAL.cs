using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL.Contracts;
using Beltaro.Mid_e.Client.DAL.SettingsDomain;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Mid_e.Client.DAL
{
    /// <summary>
    /// Data access for IntegracaoSAP rows; every method except GetQuery opens and disposes its own
    /// context.
    /// </summary>
    public class IntegracaoSAPDAL : IDAL<IntegracaoSAP>
    {
        ClientContext context;
        /// <summary>
        /// Essa função traz todos os registros da tabela TB_IntegracaoSAP.
        /// </summary>
        /// <returns></returns>
        public IList<IntegracaoSAP> GetAll()
        {
            using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                // ToList runs the query before the using block disposes the context; returning the
                // bare queryable would fail once the context is gone.
                var integracaoSAP = context.IntegracaoSAP.Select(a => a).ToList();
                return integracaoSAP;
            }
        }

        /// <summary>
        /// Essa função retorna toda consulta da tabela TB_IntegracaoSAP, permitindo filtros depois de obter o retorno.
        /// </summary>
        /// <returns></returns>
        public IQueryable<IntegracaoSAP> GetQuery()
        {
            // Overwrites any context from an earlier call without disposing it; Dispose releases
            // only the latest one.
            this.context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider());
            return context.IntegracaoSAP.Select(a => a);
        }

        /// <summary>
        /// Essa função salva o registro IntegracaoSAP.
        /// </summary>
        /// <param name="IntegracaoSAP"></param>
        public void Save(IntegracaoSAP IntegracaoSAP)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Essa função insere o novo registro IntegracaoSAP.
        /// </summary>
        /// <param name="IntegracaoSAP"></param>
        public IntegracaoSAP Novo_Registro(IntegracaoSAP IntegracaoSAP)
        {
            using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                // Add returns the same instance it was given, so after SaveChanges the caller's
                // object carries any key the database generated.
                var integracaoSAP = context.IntegracaoSAP.Add(IntegracaoSAP);
                context.SaveChanges();
                return integracaoSAP;
            }
        }

        /// <summary>
        /// Essa função localiza um registro IntegracaoSAP pelo Id.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public IntegracaoSAP GetBydId(int id)
        {
            throw new NotImplementedException();
        }


        /// <summary>
        /// Essa função localiza um registro IntegracaoSAP pelo id_produto.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public IntegracaoSAP GetById(long id)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Essa função atualiza o registro da IntegracaoSAP.
        /// </summary>
        /// <param name="IntegracaoSAP"></param>
        /// <returns></returns>
        public void Update(IntegracaoSAP dto)
        {
            using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                // A missing id_SAP gives null; the helper then fills a new untracked object and
                // SaveChanges persists no change.
                var IntegracaoSAP = context.IntegracaoSAP.Where(o => o.id_SAP == dto.id_SAP).FirstOrDefault();
                // All fields, including the key, are copied from dto onto the tracked entity, so
                // Update overwrites every column with dto's values, nulls included.
                IntegracaoSAP = GetIntegracaoSAPDTO(dto, IntegracaoSAP);
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Fnção que atualiza os dados de um objeto do tipo  DataTable para um IntegracaoSAP, ultilizados quando for necessário uma atualização.
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="nota"></param>
        /// <returns></returns>
        private IntegracaoSAP GetIntegracaoSAPDTO(IntegracaoSAP dto, IntegracaoSAP IntegracaoSAP = null)
        {
            if (IntegracaoSAP == null)
            {
                IntegracaoSAP = new IntegracaoSAP();
            }
            IntegracaoSAP.id_SAP = dto.id_SAP;
            IntegracaoSAP.CNPJ = dto.CNPJ;
            IntegracaoSAP.Id_produto = dto.Id_produto;
            IntegracaoSAP.NumeroNota = dto.NumeroNota;
            IntegracaoSAP.Serie = dto.Serie;
            IntegracaoSAP.Tipo_Processamento = dto.Tipo_Processamento;
            IntegracaoSAP.data_inicio = dto.data_inicio;
            IntegracaoSAP.data_fim = dto.data_fim;
            IntegracaoSAP.xml = dto.xml;
            IntegracaoSAP.Retorno = dto.Retorno;
            IntegracaoSAP.StatusSincronizacaoSAP = dto.StatusSincronizacaoSAP;
            IntegracaoSAP.xmlEvento = dto.xmlEvento;
            IntegracaoSAP.RetornoEvento = dto.RetornoEvento;
            IntegracaoSAP.StatusSincronizacaoSAPEv = dto.StatusSincronizacaoSAPEv;
            IntegracaoSAP.Cod_Status_Sefaz = dto.Cod_Status_Sefaz;
            return IntegracaoSAP;
        }

        public void Delete(int id)
        {
            try
            {
                using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
                {
                    // An unknown id leaves cont null; Remove then throws and the catch below
                    // rethrows it.
                    var cont = context.IntegracaoSAP.Where(o => o.id_SAP == id).FirstOrDefault();
                    context.IntegracaoSAP.Remove(cont);
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // Rethrowing as a plain Exception with only the message discards the original
                // exception type, inner exception and stack trace.
                throw new Exception(ex.Message);
            }

        }

        public void Delete(long id)
        {
            throw new NotImplementedException();
        }

        public void Delete(IntegracaoSAP valnenex)
        {
            throw new NotImplementedException();
        }
        public void Dispose()
        {
            if (context != null)
                context.Dispose();
        }
    }
}
