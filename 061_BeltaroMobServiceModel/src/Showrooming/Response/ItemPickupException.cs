/*
 * Reports a SKU with its requested and available totals and an untyped lot id.
 */
using System;

namespace Beltaro.MobService.Model.Showrooming.Response
{
    public class ItemPickupException
    {
        public string skuId { get; set; }
        public Object lotId { get; set; }
        public int totalRequested { get; set; }
        public int totalAvailable { get; set; }
    }
}
