/*
 * Contract exposing two enumerable data sets, one of StatisticModel items and one of
 * ServerStatisticModel items.
 */
using System.Collections.Generic;

namespace Meldara.Core.Statistics
{
    public interface IStatistic
    {
        IEnumerable<StatisticModel> GetStatisticData();
        IEnumerable<ServerStatisticModel> GetServerStatisticData();
    }
}
