namespace Beltaro.MID6601.BO.MidNotaDS {
    public class MidNotaDSServiceProvider : System.IServiceProvider {
        /// <summary>
        /// Set only by the constructor.
        /// </summary>
        MidNotaDSDomainService instance;

        public MidNotaDSServiceProvider(MidNotaDSDomainService serviceInstance) {
            instance = serviceInstance;
        }

        /// <summary>
        /// Ignores serviceType and returns the instance given to the constructor for any requested
        /// type.
        /// </summary>
        public object GetService(System.Type serviceType) {
            return instance;
        }
    }
}
