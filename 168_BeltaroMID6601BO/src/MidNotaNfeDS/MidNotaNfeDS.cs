/*
 * Gives MidNotaNfe, published as a non-updatable view keyed on ID_NOTA, two service methods. One
 * reads an event's distribution XML through MidNotaNfeEventoRules, and the other passes a status
 * update to MidNotaNfeRules. Each opens its rules object in a using block, so the object is
 * disposed when the call ends, even on an exception.
 */
using System;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6601.EDM;
using Beltaro.Data;
using Beltaro.Tools;
using System.Transactions;
using System.Linq;
using Beltaro.MID6601.BO.Classes;
using MidNotaNfeEventoDS = Beltaro.MID6601.BO.MidNotaNfeEventoDS;

namespace Beltaro.MID6601.BO.MidNotaNfeDS
{
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "MID_NOTA_NFE.ID_NOTA", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "MidNotaNfe", IsReference = false)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidNotaNfe];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNota];ReadOnly[false];Entities[MID_NOTA_NFE:IdNota|MID_CADASTRO:IdCadastro|TBC_GRUPO_ECONOMICO:IdGpecon];SubQueryInfo[];EdmEntityName[MID_NOTA_NFE];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class MidNotaNfe : Entity, INotaEspecifica, IRegrasEventosNotaEspecifica
    {
        public String GetXmlDistribuicaoDoEventoDeCancelamento(int id, String protocoloCancelamento)
        {
            String xmlDistribuicaoDoEventoCancelamento = null;
            using (MidNotaNfeEventoRules notaNfeRules = new MidNotaNfeEventoRules())
            {
                var notasEvento = notaNfeRules.GetNotasNfeEvento(true);
                // Needs both the note id and the event protocol to match. FirstOrDefault returns
                // null when nothing matches, and when several rows match it returns only the
                // first.
                var query = from f in notasEvento
                            where f.IdNota == id && f.ProtocoloEvento == protocoloCancelamento
                            select f.XmlEventoDistribuicao;
                xmlDistribuicaoDoEventoCancelamento = query.FirstOrDefault();
            }
            return xmlDistribuicaoDoEventoCancelamento;
        }

        public void ProcessoIncompleto(int id, int LxStatusNota, string CodStatus)
        {
            using (MidNotaNfeRules notaNfeRules = new MidNotaNfeRules(true))
            {
                // Forwards id, status and code unchanged and returns nothing. It does not touch
                // this entity's own LxStatusNota or CodStatus properties.
                notaNfeRules.Atualiza_Status_nota(id, LxStatusNota, CodStatus);
            }
        }
    }
}
