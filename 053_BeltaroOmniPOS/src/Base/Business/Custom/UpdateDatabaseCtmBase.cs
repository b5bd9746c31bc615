/*
 * Defines two methods, each taking an optional object list (default null) and returning bool.
 */
using System.Collections.Generic;

namespace Beltaro.OmniPOS.Base.Business.Custom
{
    public interface UpdateDatabaseCtmBase
    { 
        bool UpdateDatabaseBefore(List<object> parameters = null);
        bool UpdateDatabaseAfter(List<object> parameters = null);
    }
}
