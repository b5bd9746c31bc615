using System;
using System.Linq;
using Beltaro.MID6601.BO.MidStatusSefazDS;
using Beltaro.MID6601.EDM;
using System.Security.Cryptography;
using System.Security.AccessControl;
using System.Data;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6601.BO.Classes.Contracts;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Beltaro.MID6601.BO.Domains;
using Beltaro.Tools;
using System.Web;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidStatusSefazRules : IMidStatusSefazRules, IDisposable
    {
        private ExtendedMID6601 _MID6601;

        /// <summary>
        /// Inclui uma instância da classe ExtendedMID6601 para utilização na classe
        /// </summary>
        public MidStatusSefazRules()
        {
            _MID6601 = new ExtendedMID6601();
        }

        /// <summary>
        /// Faz a validação dos dados para poder incluir o Status Sefaz, de acordo com as regras de negócios
        /// </summary>
        /// <param name="pStatusSefaz">Representa uma instância do Status Sefaz do tipo Beltaro.MID6601.BO.MidStatusSefazDS.MidStatusSefaz</param>
        /// <param name="pchangeOperation">Define o tipo de opreação do registro</param>
        public void fvStatusSefaz(MidStatusSefaz pStatusSefaz, System.ServiceModel.DomainServices.Server.ChangeOperation pchangeOperation)
        {

            // Faz a validação se já foi indicado algum campo de nome "Indica**" como TRUE no Status Sefaz para poder incluir outro com o mesmo campo
            int vMarcado = 0;
            // Each set outcome flag adds one to the count. The e-mail, MID and PDV flags are not
            // counted.
            if (pStatusSefaz.IndicaRejeicao) { vMarcado++; }
            if (pStatusSefaz.IndicaAprovado) { vMarcado++; }
            if (pStatusSefaz.IndicaDenegado) { vMarcado++; }
            if (pStatusSefaz.IndicaContingencia) { vMarcado++; }
            
            // At most one of the four outcome flags may be true. Zero flags set passes, so a
            // status with no outcome is accepted.
            if (vMarcado > 1)
            {
                throw new DomainException("Não poderá indicar mais de uma destas opções (Rejeição, Aprovado, Denegado e Contingência), favor verificar.");
            }
            else
            {
                //SERVER SIDE VALIDATION RULES (FAZ A CONSULTA NO BANCO DE DADOS PARA PODER SEGUIR COM A OPERAÇÃO) 
                ExtendedMID6601 vMID6601Codigo = new ExtendedMID6601();

                if (pchangeOperation == System.ServiceModel.DomainServices.Server.ChangeOperation.Insert)
                {
                    // On Insert only, any existing row with the same code rejects the new status.
                    // Updates skip this check, so changing a code to one already in use is not
                    // caught here.
                    if (vMID6601Codigo.MID_STATUS_SEFAZ.
                        Where(w => w.COD_STATUS_SEFAZ == pStatusSefaz.CodStatusSefaz).
                        Select(w => w.COD_STATUS_SEFAZ).Count() > 0)
                    {
                        throw new DomainException("Código já está cadastrado, favor verificar.");
                    }
                }
            }
        }

        /// <summary>
        /// Realiza a busca de um Status Sefaz, através do código informado
        /// </summary>
        /// <param name="codigo">Representa qual o código do Status Sefaz que deseja realizar a busca</param>
        /// <returns>Retorna um novo Status Sefaz do tipo Beltaro.MID6601.BO.MidStatusSefazDS.MidStatusSefaz</returns>
        public MidStatusSefaz GetByCodigo(String codigo)
        {
            // The code comparison is run by the database, so whether case matters depends on the
            // column collation.
            IQueryable<MID_STATUS_SEFAZ> vMID_STATUS_SEFAZ = _MID6601.MID_STATUS_SEFAZ.Where(o => o.COD_STATUS_SEFAZ.Equals(codigo));

            // An unknown code gives null from FirstOrDefault instead of throwing. If codes were
            // duplicated, which row is returned is not defined, since no ordering is applied.
            MidStatusSefaz vMidStatusSefaz = vMID_STATUS_SEFAZ.Select(o => new MidStatusSefaz
            {
                IdStatusSefaz = o.ID_STATUS_SEFAZ,
                CodStatusSefaz = o.COD_STATUS_SEFAZ,
                DescrStatusSefaz = o.DESCR_STATUS_SEFAZ,
                IndicaRejeicao = o.INDICA_REJEICAO,
                IndicaEnvioEmail = o.INDICA_ENVIO_EMAIL,
                IndicaStatusMid = o.INDICA_STATUS_MID,
                IndicaDenegado = o.INDICA_DENEGADO,
                IndicaAprovado = o.INDICA_APROVADO,
                IndicaContingencia = o.INDICA_CONTINGENCIA,

                IndicaPdvAutorizacao = o.INDICA_PDV_AUTORIZACAO,
                IndicaPdvCancInut = o.INDICA_PDV_CANC_INUT,
                IndicaPdvConsulta = o.INDICA_PDV_CONSULTA,

                GerarNovoLote = o.GERAR_NOVO_LOTE
            }).FirstOrDefault();

            return vMidStatusSefaz;
        }

        /// <summary>
        /// Destroi a instância da classe _MID6601
        /// </summary>
        public void Dispose()
        {
            // The context is created in the constructor, so disposing releases the single context
            // this instance keeps.
            if (_MID6601 != null)
            {
                _MID6601.Dispose();
            }
        }
    }
}
