namespace Beltaro.OmniPOS.Services.Monitor
{
    public abstract class ServicesThreadsClass : ModelBase.BindableBase
    {
        public class ServiceThreadErrorClass : ModelBase.BindableBase
        {
        }
    }
}
