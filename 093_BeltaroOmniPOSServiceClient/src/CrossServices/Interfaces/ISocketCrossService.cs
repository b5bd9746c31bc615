/*
 * Declares four parameterless socket calls: create, start, stop and close.
 */
namespace Beltaro.OmniPOS.ServiceClient.CrossServices.Interfaces
{
    public interface ISocketCrossService
    {
        void CreateSockets();

        void StartSockets();

        void StopSockets();

        void CloseSockets();
    }
}
