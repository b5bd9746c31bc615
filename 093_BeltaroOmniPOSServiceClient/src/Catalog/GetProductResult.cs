using System.Collections.Generic;
using Beltaro.OmniPOS.ServiceClient.RemoteControl;

namespace Beltaro.OmniPOS.ServiceClient.Catalog
{
    /// <summary>A product of the catalog as the local bus sends it, with the code it was found by.</summary>
    public class CatVwSkuClient : CatVwSkuModel
    {
        public string CodigoBarra { get; set; }
    }

    /// <summary>A product of a search list, with its price and first barcode.</summary>
    public class CatVwSkuIntellisense : CatVwSkuModel
    {
        public decimal? LimiteDesconto { get; set; }

        public string CodigoBarra { get; set; }
    }

    [System.Runtime.Serialization.DataContract()]
    public class GetProductResult : RemoteControlResult
    {
        [System.Runtime.Serialization.DataMember()]
        public CatVwSkuClient Product { get; set; }
    }

    [System.Runtime.Serialization.DataContract()]
    public class GetProductListResult : RemoteControlResult
    {
        [System.Runtime.Serialization.DataMember()]
        public int QtdeProdutos { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public List<CatVwSkuIntellisense> ListaProdutos { get; set; }
    }
}
