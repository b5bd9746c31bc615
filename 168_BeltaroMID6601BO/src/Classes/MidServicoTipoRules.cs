/*
 * Validation run before a service type is saved; it throws a DomainException when the type's group
 * byte is not among the service group domain values.
 */
using Beltaro.MID6601.BO.MidServicoTipoDS;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6601.BO.Domains;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidServicoTipoRules
    {
        public void fvServicoTipo(MidServicoTipo pServicoTipo, ChangeOperation pchangeOperation)
        {
            if (!dmvLxGrupoServico.GetValues().Validate(pServicoTipo.LxGrupoServico.ToString())) { throw new DomainException("Status do Grupo de Serviço não informado ou inválido."); }
        }

    }
}
