namespace Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco
{
    public partial class ArtigoStkPrecoDomainService
    {
        /// <summary>
        /// Called first by the counting and paged list operations with the "method not
        /// implemented" text, to stop them when the service runs as the MobHelper demo. Nothing in
        /// the tree sets up or names a MobHelper demo, so the operation always goes on.
        /// </summary>
        void ProcessIfIsMobHelperDemo(string message)
        {
        }
    }
}
