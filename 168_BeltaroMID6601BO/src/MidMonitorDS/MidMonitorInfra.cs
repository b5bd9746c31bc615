/*
 * Supplies a replacement search result: whatever criteria arrive, OnSearchingReplacement returns a
 * list holding one new MidMonitorInfra.
 */
using System.Collections.Generic;
using Beltaro.Tools;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using Beltaro.MID6601.EDM;
using Beltaro.TCS0101.EDM;

namespace Beltaro.MID6601.BO.MidMonitorDS
{
    public class MidMonitorInfra
    {
        public static IEnumerable<MidMonitorInfra> OnSearchingReplacement(List<EntitySearch> entitySearchList)
        {
            return new List<MidMonitorInfra> { new MidMonitorInfra() };
        }

    }
}
