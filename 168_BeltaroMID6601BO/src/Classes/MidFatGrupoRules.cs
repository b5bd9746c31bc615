/*
 * Validation rules for billing groups and their movements; each check throws a DomainException
 * with a user-facing message on the first rule broken. fvFatGrupo receives the group and the
 * ChangeOperation and checks each linked emitter against the group's economic group, then against
 * links already stored in MID_FAT_GRUPO_VINCULO, then against the other links in the same group.
 * fvFatGrupoMov checks the month, year and emission date of a movement.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidFatGrupoDS;
using Beltaro.MID6601.BO.MidFatGrupoMovDS;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
namespace Beltaro.MID6601.BO.Classes
{        
    public class MidFatGrupoRules
    {
        private ExtendedMID6601 edm = new ExtendedMID6601();     
     

        /// <summary>
        /// The checks run per link in order, so the first offending link stops validation, and an
        /// empty MidFatGrupoVinculoList passes. Operations other than Insert and Update skip the
        /// stored-link check.
        /// </summary>
        public void fvFatGrupo(MidFatGrupo pFatGrupo, ChangeOperation pchangeOperation)
        {
            ExtendedMID6601 edm = new ExtendedMID6601();

            foreach (var item in pFatGrupo.MidFatGrupoVinculoList)
            {
                //EMISSORES DEVEM PERTENCER AO MESMO GRUPO ECONÔMICO DO EMISSOR DE FATURAMENTO
                if (item.IdGpeconFk != pFatGrupo.IdGpeconFk)
                    throw new DomainException("Todos os Emissores devem pertencer ao mesmo Grupo econômico do Emissor de Faturamento, favor verificar.");

                //EMISSORES SÓ PODERÃO ESTAR VINCULADO A UM GRUPO DE FATURAMENTO POR VEZ.
                if (pchangeOperation == ChangeOperation.Insert)
                {
                    // On insert, any stored link for this emitter, under any group, counts as a
                    // conflict.
                    if (edm.MID_FAT_GRUPO_VINCULO.Where(w => w.ID_CADASTRO_EMISSOR_FK == item.IdCadastro).Count() > 0)
                        throw new DomainException("O Emissor só poderá estar vinculado a um Grupo de Faturamento, favor verificar.");
                }

                if (pchangeOperation == ChangeOperation.Update)
                {
                    // On update, the link's own stored row is excluded by its IdFatGrupoVinculo.
                    // Re-saving an unchanged link therefore passes, while a stored link of the
                    // same emitter under another id fails.
                    if (edm.MID_FAT_GRUPO_VINCULO.Where(w => w.ID_CADASTRO_EMISSOR_FK == item.IdCadastro &&
                                                             w.ID_FAT_GRUPO_VINCULO != item.IdFatGrupoVinculo).Count() > 0)
                        throw new DomainException("O Emissor só poderá estar vinculado a um Grupo de Faturamento, favor verificar.");
                }

                //EMISSORES SÓ PODE SER INDICADO APENAS UMA VEZ.
                if (pFatGrupo.MidFatGrupoVinculoList.Where(w => w.IdCadastro == item.IdCadastro).Count() > 1)
                    throw new DomainException("Não é permitido indicar o Emissor mais de uma vez, favor verificar.");
            }
        }

  
        public void fvFatGrupoMov(MidFatGrupoMov pFatGrupoMov, ChangeOperation pchangeOperation)
        {
            // The month is converted to a string and checked against the dmvLxMes value list.
            if (!dmvLxMes.GetValues().Validate(pFatGrupoMov.LxMesFaturamento.ToString()))
                throw new DomainException("Mês de faturamento não informado ou inválido.");

            // A year of zero is rejected along with a missing year.
            if (pFatGrupoMov.AnoFaturamento.IsNullOrEmpty() || pFatGrupoMov.AnoFaturamento == 0)
                throw new DomainException("Ano de faturamento não informado ou inválido.");

            if (pFatGrupoMov.DataEmissao.IsNullOrEmpty())
                throw new DomainException("Data Emissão não informado ou inválido.");            
        }
    }
}
