/*
 * Exposes one LjEtlNfeDomainService through IServiceProvider, handing back the instance passed to
 * the constructor.
 */
namespace Beltaro.ETL9001.BO.LjEtlNfe
{
    public class LjEtlNfeServiceProvider :  System.IServiceProvider
    {
        private LjEtlNfeDomainService instance;

        public LjEtlNfeServiceProvider(LjEtlNfeDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        #region IServiceProvider Members

        public object GetService(System.Type serviceType)
        {
            // serviceType is ignored, so every requested type, even an unrelated one, gets this
            // same instance.
            return this.instance;
        }

        #endregion
    }
}
