/*
 * Exposes a client-callable query that turns a serialized list of search criteria into an Entity
 * SQL filter over the card administrator table. It then projects each matching row into a flat
 * AdministradorasCartao object with no associations loaded. Authorization runs here only when the
 * instance isn't yet marked secure and the current operation is not one of the two listed names. A
 * successful check sets IsSecure so later checks on the same instance are skipped. The filter text
 * and its parameter list are built together from the criteria, then applied with a string-based
 * Where.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.POS9531.EDM;


namespace Beltaro.ETL9001.BO.LjEtlLxAdministradorasCartao
{
    [EnableClientAccess()]
    [LjEtlLxAdministradorasCartaoDomainServiceCustomAuthorization()]
    public partial class LjEtlLxAdministradorasCartaoDomainService
    {
        #region AdministradorasCartaoByEntitySearch
        [Query(HasSideEffects = true)]
	    [AdministradorasCartaoQueryCustomAuthorizationAuto()]
	    [AdministradorasCartaoQueryCustomAuthorization()]
        public IQueryable<AdministradorasCartao> GetAdministradorasCartaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if(!IsSecure)
            {
                // Wrapping the list and the operation name in commas makes only whole names match,
                // so ",GetAdministradorasCartaoByEntitySearch," is not found in this list. If any
                // context object is null, the check runs as well.
                if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetAdministradorasCartaoByEntitySearchNoAssociations,GetJsonAdministradorasCartaoByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult vResult = new AdministradorasCartaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if(vResult != AuthorizationResult.Allowed)
                    {
                        // A denied result stops the query with the attribute's own error message.
                        throw new DomainException(vResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // A null or empty string gives an empty criteria list, which leads to no filter at
            // all.
            List<EntitySearch> vCurrentSearchList = (serializedEntitySearch.IsNullOrEmpty()) ?
                                        new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String vFrom = string.Empty;
            List<ObjectParameter> vObjectParameterList = new List<ObjectParameter>();
            // Field names in the criteria are mapped to the entity type's data keys before any
            // filter text is built.
            List<EntitySearch> vReplacedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(vCurrentSearchList, typeof(AdministradorasCartao), true);
            // Each predicate references the alias "it", and every parameter it uses is added to
            // vObjectParameterList, so the text and the parameters must stay in step.
            vReplacedSearchList.GetEntityQueryExpression(ref vFrom, vObjectParameterList, "", "it", 0);
            if (vFrom.IsNullOrEmpty())
            {
                // With no criteria, the literal "true" keeps the Where call valid and returns
                // every row.
                vFrom = "true";
            }
            var vEntity0Query = ObjectContext.ADMINISTRADORAS_CARTAO.Where(vFrom, vObjectParameterList.ToArray());
            var query = vEntity0Query.Select(entity0 => new AdministradorasCartao()
            {                
AceitaParcelamento = entity0.ACEITA_PARCELAMENTO,
Administradora = entity0.ADMINISTRADORA,
CartaoNossoNum = entity0.CARTAO_NOSSO_NUM,
CartaoPreParcelas = entity0.CARTAO_PRE_PARCELAS,
CartaoTelefone = entity0.CARTAO_TELEFONE,
CartaoTelVoz = entity0.CARTAO_TEL_VOZ,
CodAdmLinxpay = entity0.COD_ADM_LINXPAY,
CodCredenciadora = entity0.COD_CREDENCIADORA,
CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
CodRedeControladora = entity0.COD_REDE_CONTROLADORA,
DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
DiaAcerto = entity0.DIA_ACERTO,
DiasEntreParcelas = entity0.DIAS_ENTRE_PARCELAS,
Inativo = entity0.INATIVO,
LxCodAdministradora = entity0.LX_COD_ADMINISTRADORA,
ModalidadeQr = entity0.MODALIDADE_QR,
ParcelasJurosLoja = entity0.PARCELAS_JUROS_LOJA,
ParcelasMesFechado = entity0.PARCELAS_MES_FECHADO,
RedeControladora = entity0.REDE_CONTROLADORA,
SugestaoParcelamento = entity0.SUGESTAO_PARCELAMENTO,
TaxaAdministracao = entity0.TAXA_ADMINISTRACAO,
TipoCartao = entity0.TIPO_CARTAO});
            // The projection stays part of the deferred query, so nothing runs until the result is
            // enumerated.
            return query;
        }
        #endregion                     
    }
}
