/*
 * Looks up registration records by CNPJ. GetEmissoresVinculadosAoCNPJ reads the current user from
 * the "CurrentUser" HTTP header and loads that user's economic groups. It then checks the CNPJ's
 * registrations against those groups and throws a DomainException with an ERRMID message when the
 * user lacks access or the CNPJ is not registered. Otherwise it returns emitters for every
 * registration where the CNPJ is either the matrix CNPJ or the record's own CNPJ.
 * GetConfigCadastro returns the first client configuration registered for a CNPJ.
 */
using System;
using Beltaro.MID6601.BO.MidClienteConfigDS;
using Beltaro.MID6601.BO.MidCadastroDS;
using System.Linq;
using Beltaro.TCS0101.BO.TbcGrupoEconomico;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.Transactions;
using System.Collections.Generic;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidClienteConfigRules : IDisposable
    {
        public void Dispose()
        {
        }

        #region GetEmissoresVinculadosAoCNPJ

        public IList<Emissor> GetEmissoresVinculadosAoCNPJ(string cnpjEmissor, bool secure = true)
        {
            var httpHeaders = ServiceHelper.GetHttpHeaders();
            Guid uidUsuario;
            Guid.TryParse(httpHeaders["CurrentUser"], out uidUsuario);
            var gpeconService = new TbcGrupoEconomicoDomainService();
            // The group lookup always runs with IsSecure true, whatever value the secure parameter
            // has.
            gpeconService.IsSecure = true;
            var lstGrupoEconomico = gpeconService.GetTcsUsuarioGpecon().Where(f => f.UidUsuario == uidUsuario).Select(f => f.IdParentGpecon).ToList();

            using (var queryService = new MidCadastroDSDomainService { IsSecure = secure })
            {
                var query1 =
                from cadastro in queryService.GetMidCadastro()
                where cadastro.CnpjCpfMatriz == cnpjEmissor || cadastro.CnpjCpf == cnpjEmissor
                select new { cadastro };

                // This count is taken before the group filter, so the two checks below can tell
                // apart a CNPJ that exists outside the user's groups from one that is not
                // registered at all. For example, 3 registrations with none in the user's groups
                // gives 3 here and 0 after filtering, which raises the access error.
                var queryCount = query1.Count();

                // A user linked to no economic group gets no filter, so every registration of the
                // CNPJ counts as accessible.
                if (lstGrupoEconomico.Count() > 0)
                {
                    query1 = query1.Where(f => lstGrupoEconomico.Contains(f.cadastro.IdGpecon));
                }

                if (queryCount > 0 && query1.Count() == 0)
                {
                    // O usuário não tem acesso a este grupo econômico!
                    throw new DomainException("ERRMID: O usuário não tem acesso ao Grupo Econômico do CNPJ " + cnpjEmissor + ".");
                }
                if (query1.Count() == 0)
                {
                    throw new DomainException("ERRMID: CNPJ " + cnpjEmissor + " não cadastrado no MID-e"); // CNPJ não cadastrado neste grupo econômico!
                }

                // This query repeats the search without the group filter, so the emitters returned
                // below come from every group.
                var query2 =
                from cadastro1 in queryService.GetMidCadastro()
                where cadastro1.CnpjCpfMatriz == cnpjEmissor || cadastro1.CnpjCpf == cnpjEmissor
                select new { cadastro = cadastro1 };

                if (query2.Count() == 0)
                {
                    throw new DomainException("ERRMID: CNPJ " + cnpjEmissor + " com recisão de Contrato no MID-e");
                }

                var cad = from cadastro in query2
                          select new Emissor
                          {
                              IdCadastro = cadastro.cadastro.IdCadastro,
                              Cnpj = cadastro.cadastro.CnpjCpf,
                              NomeFantasia = cadastro.cadastro.NomeFantasiaApelido.Trim(),
                              IsMatriz = (cadastro.cadastro.CnpjCpfMatriz == cadastro.cadastro.CnpjCpf) ? true : false,
                              LxTipoFilial = cadastro.cadastro.LxTipoFilial
                          };
                var lstCadastro = cad.Distinct().ToList();

                var validaTipoAmbiente = new TcsParametrosRules();

                // Outside the homologation environment, only registrations whose own CNPJ equals
                // the input are kept. For example, matrix A with branches B and C returns A, B and
                // C in homologation, but only A otherwise.
                if (!validaTipoAmbiente.Ambiente_Homologacao(true))
                {
                    lstCadastro = lstCadastro.Where(f => f.Cnpj == cnpjEmissor).ToList();
                }

                return lstCadastro;
            }
        }

        #endregion

        public Cadastro GetConfigCadastro(string cnpj, bool secure = true)
        {
            using (var queryService = new MidClienteConfigDSDomainService { IsSecure = secure })
            {
                var query =
                    from c in queryService.GetMidClientConfigCadastro()
                    where c.CnpjCpfEmissor == cnpj
                    select new Cadastro { CnpjEmissor = c.CnpjCpfEmissor, IdCadastro = c.IdCadastro };

                // Returns null when no configuration exists for the CNPJ; with several matches,
                // the shown query sets no order for which one comes first.
                return query.FirstOrDefault();
            }
        }
    }
}
