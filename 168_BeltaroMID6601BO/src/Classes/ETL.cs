using Beltaro.Data;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// The hand-off of a saved registration row (emitter, product, token, ...) to the ETL replication,
    /// called by the entities' OnTransactingChanges inside the save's transaction, on insert and update,
    /// with the service's own context. The replication's target is no part of the MID6601 model nor of
    /// any part in the tree: in this build nothing is replicated and the save goes on unchanged.
    /// </summary>
    public static class ETL
    {
        public static void InsereDadosETL(Entity entity, MID6601.EDM.MID6601 context)
        {
        }
    }
}
