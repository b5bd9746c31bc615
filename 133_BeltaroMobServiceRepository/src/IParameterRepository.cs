/*
 * Declares access to two parameter sets. Parameter records can be read all at once or by title,
 * and updated as a batch. PosParameter records can be read by title, by a list of keys, or by keys
 * together with store and terminal.
 */
using Beltaro.MobService.Model;
using Beltaro.MobService.Model.POS;
using System.Collections.Generic;

namespace Beltaro.MobService.Repository
{
    public interface IParameterRepository
    {
        void Update(List<Parameter> parameter);

        IList<Parameter> GetAll();

        Parameter GetByTitle(string title);

        /// <summary>
        /// terminal is typed object, so callers can pass any value for it.
        /// </summary>
        IList<PosParameter> GetPosParameters(string storeId, object terminal, List<string> keyParameters);

        IList<PosParameter> GetUXParameters(List<string> keyParameters);

        PosParameter PosGetByTitle(string title);

    }
}
