/*
 * Reads and updates MID_CADASTRO issuer rows and validates issuer, certificate and product
 * entities before they are saved. Reads through the domain service use one instance kept for the
 * object's lifetime, and each such read sets its IsSecure flag first. Other methods open their own
 * short-lived entity context, or use a scope passed in by the caller, and save at once. The update
 * methods record the last NSU, the search flags and the search timestamps. Dispose releases the
 * domain service, so instances belong in a using block.
 */
using Beltaro.MID6601.BO.MidCadastroCertificadoDS;
using Beltaro.MID6601.BO.MidCadastroDS;
using Beltaro.MID6601.BO.MidCadastroProdutoDS;
using Beltaro.MID6601.EDM;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Dynamic;
using lcn = Beltaro.MID6601.EDM.ExtendedMID6601;
using Beltaro.Tools;
using lj = Newtonsoft.Json.JsonConvert;
using System.Transactions;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidCadastroRules : IDisposable
    {
        /// <summary>
        /// Shared by every service-based read; IsSecure stays at whatever the last call set it to.
        /// </summary>
        MidCadastroDSDomainService serviceEmissor;

        public MidCadastroRules()
        {
            this.serviceEmissor = new MidCadastroDSDomainService();
        }

        /// <summary>
        /// Materializes all active issuers whose CnpjCpf matches exactly, then returns the first
        /// one, or null when there are none.
        /// </summary>
        public MidCadastro GetEmissorByCNPJ(string CNPJ, bool secure = true)
        {
            serviceEmissor.IsSecure = secure;
            var cadastro = this.GetEmissores()
                .Where(f => f.CnpjCpf == CNPJ && f.Inativo == false)
                .ToList();

            if (cadastro.Count == 0)
                return null;

            return cadastro[0];
        }

        /// <summary>
        /// Query by example: the fields filled in midCadastro act as the filter, and the first
        /// match is returned, or null when nothing matches.
        /// </summary>
        public MidCadastro GetEmissor(MidCadastro midCadastro, bool secure = true)
        {
            serviceEmissor.IsSecure = secure;
            var response = serviceEmissor.GetMidCadastroByExample(midCadastro).ToList();
            if (response.Count == 0)
                return null;

            return response[0];
        }

        /// <summary>
        /// The query is deferred and not run here, so callers can add filters before it executes.
        /// </summary>
        public IQueryable<MidCadastro> GetEmissores(bool secure = true)
        {
            serviceEmissor.IsSecure = secure;
            return this.serviceEmissor.GetMidCadastro();
        }

        /// <summary>
        /// Obtém uma lista de dados cadastrais de Emissores através dos IDs.
        /// </summary>
        /// <param name="ids">IDs dos Emissores</param>
        /// <returns>Lista de Emissores</returns>
        public IEnumerable<MidCadastro> GetEmissores(IEnumerable<int> ids)
        {
            using (var context = new ExtendedMID6601())
            {
                var query = context.MID_CADASTRO.Include(o => o.CADASTRO).Where(o => ids.Contains(o.ID_CADASTRO)).AsNoTracking();

                // ToList runs the query before the context is disposed at the end of the using
                // block. Only four fields are filled. An empty ids list gives an empty result.
                return query.Select(o => new MidCadastro()
                {
                    IdCadastro = o.ID_CADASTRO,
                    IdServidorEmail = o.ID_SERVIDOR_EMAIL_FK,
                    CnpjCpf = o.CADASTRO.CNPJ_CPF,
                    EmailCc = o.EMAIL_CC
                }).ToList();
            }
        }
        /// <summary>
        /// Método para buscar o Id do GPECON que esta ligado com o MID_Cadastro.
        /// </summary>
        public int GetIdGpecon(int idCadastro)
        {
            using (var context = new lcn())
            {
                // FirstOrDefault yields 0 when no issuer has this id, so callers get 0 rather than
                // an exception for an unknown id.
                return context.MID_CADASTRO.
                    AsNoTracking().Where(x => x.ID_CADASTRO == idCadastro).
                    Select(s => s.ID_GPECON_FK).
                    FirstOrDefault();
            }
        }

        public int GetIdGpecon(string cnpj)
        {
            using (var context = new lcn())
            {
                // Looks the id up on MID_PFJ by exact CNPJ_CPF. It returns 0 when no party
                // matches.
                return context.MID_PFJ.
                    AsNoTracking().Where(x => x.CNPJ_CPF == cnpj).
                    Select(s => s.ID_GPECON_FK).
                    FirstOrDefault();
            }
        }

        public void fvCadastro(MidCadastro pCadastro, ChangeOperation pchangeOperation)
        {
            // Only null is rejected. An empty string passes this check. The change operation
            // argument is not used by any of the fv methods.
            if (pCadastro.Uf == null)
            {
                throw new Exception("O campo UF deve estar preenchido, favor verificar.");
            }
        }

        public void fvCadastroCertificado(MidCadastroDS.MidCadastroCertificado pCertificado, ChangeOperation pchangeOperation)
        {
            // The full DateTime values are compared, time included. Equal values pass. For
            // example, a start of 10:00 and an end of 09:00 on the same day throws.
            if (pCertificado.DataValidadeInicio > pCertificado.DataValidadeTermino)
            {
                throw new Exception("A Data de Termino da Validade não pode ser menor que a data de início, favor verificar.");
            }
        }

        public void fvCadastroProduto(MidCadastroDS.MidCadastroProduto pCadastroProduto, ChangeOperation pchangeOperation)
        {
            // Only the date parts are compared, so a start of 18:00 and an end of 08:00 on the
            // same day passes.
            if (pCadastroProduto.DataInicioUtlizacao.Date > pCadastroProduto.DataFinalUtilizacao.Date)
            {
                throw new Exception("A Data final de utilização não pode ser menor que a data de início, favor verificar.");
            }

            // Each enum-like value is converted to its string form and checked against the allowed
            // values of its domain list.
            if (Domains.dmvLxAmbiente.GetValues().Validate(pCadastroProduto.LxAmbiente.ToString()) == false)
            {
                throw new DomainException("Status do Ambiente não informado ou inválido.");
            }

            if (Domains.dmvLxSituacaoServico.GetValues().Validate(pCadastroProduto.LxSituacaoServico.ToString()) == false)
            {
                throw new DomainException("Status da Situação de Serviço não informado ou inválido.");
            }
        }

        /// <summary>
        /// Atualiza os dados da Distribuição de DFE no banco de dados
        /// </summary>
        /// <param name="IdCadastro">IdCadastro do Emissor</param>
        /// <param name="maxNSU">Último NSU buscado</param>
        /// <param name="bBuscou_DFE">Flag de Busca realizada</param>
        public void UpdateMidCadastroNSU(int IdCadastro, string maxNSU, bool bBuscou_DFE)
        {
            using (var lMid6601 = new lcn())
            {
                // SingleOrDefault throws if more than one row shares this id. An unknown id makes
                // the whole call a no-op.
                var midCadastro = lMid6601.MID_CADASTRO.SingleOrDefault(o => o.ID_CADASTRO == IdCadastro);

                if (midCadastro != null)
                {
                    // A null or empty maxNSU keeps the stored NSU, but the flag and the timestamp
                    // are still updated.
                    if (!String.IsNullOrEmpty(maxNSU))
                        midCadastro.ULTIMO_NSU = maxNSU;

                    midCadastro.BUSCOU_DFE = bBuscou_DFE;
                    midCadastro.DATA_DFE = DateTime.Now;
                    lMid6601.SaveChanges();
                }
            }
        }


        internal void UpdateMidCadastroNSU(IDBScope scope, string cnpj, string maxNSU)
        {
            // Works inside the caller's scope, yet calls SaveChanges itself. Unlike the public
            // overload, it always sets the flag to true and writes maxNSU even when it is empty.
            // DATA_DFE is not touched.
            var lMid6601 = scope.ObjectContextAs<EDM.MID6601>();

            // This throws if more than one party has this cnpj.
            var pfj = lMid6601.MID_PFJ.SingleOrDefault(o => o.CNPJ_CPF.Equals(cnpj));
            if (pfj == null)
                return;
            // The issuer id is matched to the party id; if no party has this cnpj, nothing is
            // updated.
            var midCadastro = lMid6601.MID_CADASTRO.SingleOrDefault(o => o.ID_CADASTRO == pfj.ID_MID_PFJ);

            if (midCadastro != null)
            {
                midCadastro.ULTIMO_NSU = maxNSU;
                midCadastro.BUSCOU_DFE = true;
                lMid6601.SaveChanges();
            }
        }


        /// <summary>
        /// With null, every issuer flagged true is reset to false. With a list, each issuer whose
        /// party CNPJ is in the list is flagged true. Both paths are committed by the single
        /// SaveChanges at the end.
        /// </summary>
        internal void UpdateMidCadastroBuscaDFe(IEnumerable<string> cnpjs = null)
        {
            //------------------------------------------------------------------------------
            // Reset para todos
            //------------------------------------------------------------------------------
            using (var context = new ExtendedMID6601())
            {
                //------------------------------------------------------------------------------
                // Reset de todos 
                //------------------------------------------------------------------------------
                if (cnpjs == null)
                {
                    // Only rows that are currently true are changed. Rows holding null or false
                    // are left as they are.
                    context.MID_CADASTRO
                    .Where(o => o.BUSCOU_DFE.HasValue && o.BUSCOU_DFE.Value)
                    .Foreach(o => o.BUSCOU_DFE = false);
                }
                else
                {
                    //------------------------------------------------------------------------------
                    // Update dos cnpjs selecionados
                    //------------------------------------------------------------------------------
                    MID_CADASTRO cadastro = null;

                    // The Contains on the list becomes a set filter in the query. CNPJs with no
                    // matching party are simply skipped.
                    var query = context.MID_PFJ.Where(o => cnpjs.Contains(o.CNPJ_CPF));

                    foreach (var pfj in query)
                    {
                        // One query per matching party; a party with no issuer row is skipped.
                        cadastro = context.MID_CADASTRO.SingleOrDefault(o => o.ID_CADASTRO == pfj.ID_MID_PFJ);

                        if (cadastro != null)
                            cadastro.BUSCOU_DFE = true;
                    }
                }

                // One save commits every flag change made above as a single batch.
                context.SaveChanges();
            }
        }

        /// <summary>
        /// The secure argument is not used. The method joins parties to active issuers on the
        /// shared id.
        /// </summary>
        public MidCadastro GetEmissorCNPJ(string CNPJ, bool secure = true)
        {

            var retEmissor = new MidCadastro();
            using (var context = new ExtendedMID6601())
            {

                // FirstOrDefault replaces the initial instance, so the result is null when no
                // active issuer matches. Only IdCadastro is filled.
                retEmissor =
                       (from t in context.MID_PFJ
                        join cad in context.MID_CADASTRO
                        on t.ID_MID_PFJ equals cad.ID_CADASTRO

                        where t.CNPJ_CPF == CNPJ
                        && cad.INATIVO == false

                        select
                        new MidCadastro()
                        {
                            IdCadastro = t.ID_MID_PFJ
                        }).FirstOrDefault();
            }
            return retEmissor;
        }

        /// <summary>
        /// Atualiza os dados da Distribuição de DFE Destinação no banco de dados
        /// </summary>
        /// <param name="IdCadastroEmissor">IdCadastro do Emissor</param>
        /// <param name="maxNSU">Último NSU buscado</param>
        /// <param name="bBuscouDestinacao">Flag de Busca realizada</param>
        public void UpdateMidCadastroNSUDestincao(int IdCadastroEmissor, string maxNSU, bool bBuscouDestinacao)
        {
            // This mirrors UpdateMidCadastroNSU but writes the destination NSU, timestamp and
            // flag. An empty maxNSU keeps the stored value, and an unknown id does nothing.
            using (var lMid6601 = new lcn())
            {
                var midCadastro = lMid6601.MID_CADASTRO.SingleOrDefault(o => o.ID_CADASTRO == IdCadastroEmissor);

                if (midCadastro != null)
                {
                    if (!String.IsNullOrEmpty(maxNSU))
                        midCadastro.ULTIMO_NSU_DESTINACAO = maxNSU;

                    midCadastro.DATA_DESTINACAO = DateTime.Now;
                    midCadastro.BUSCOU_DESTINACAO = bBuscouDestinacao;
                    lMid6601.SaveChanges();
                }
            }
        }
        public void Dispose()
        {
            // The field is not cleared afterwards, so calling Dispose again disposes the service
            // again.
            if (serviceEmissor != null)
            {
                this.serviceEmissor.Dispose();
            }
        }
    }
}
