using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.Promocao.Promotion
{
    /// <summary>
    /// A promotion's offer type (PRM_PROMOCAO_TIPO_OFERTA) as a composition of its parent PRM_PROMOCAO:
    /// the same columns, read by a search whose fields may be the parent's (the report data source sends the parent's filter under this class's name).
    /// </summary>
    [DataContract(IsReference = false, Name = "PrmPromocaoTipoOferta")]
    public class PrmPromocaoTipoOfertaParentComposition : PrmPromocaoTipoOferta
    {
    }
}
