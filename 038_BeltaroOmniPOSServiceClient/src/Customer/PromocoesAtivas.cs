/*
 * COM-visible link between a customer id and a promotion id, both DataMembers with pass-through
 * properties.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.Customer
{
    /// <summary>
    /// The AutoDual class interface lets COM clients bind to both properties directly.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), ProgId("PriviNia.ServiceClient.Customer.PromocoesAtivas")]
    [DataContract]
    public class PromocoesAtivas
    {
        private int _IdCrmPfj;

        private int _IdPromocao;


        [DataMember]
        public int IdCrmPfj { get => _IdCrmPfj; set => _IdCrmPfj = value; }
        [DataMember]
        public int IdPromocao { get => _IdPromocao; set => _IdPromocao = value; }
    }
}
