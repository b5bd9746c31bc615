/*
 * Declares saving a list of RupturaOms entries in one call.
 */
using Beltaro.MobService.Model.Showrooming;
using System.Collections.Generic;

namespace Beltaro.MobService.Repository
{
    public interface IRuputuraRepository
    {
        void Save(List<RupturaOms> model);
    }
}
