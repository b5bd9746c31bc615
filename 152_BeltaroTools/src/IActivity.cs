/*
 * Declares a single settable busy flag for an object to expose.
 */
namespace Beltaro.Tools
{
    public interface IActivity
    {
        bool IsBusy { get; set; }


        
    }
}
