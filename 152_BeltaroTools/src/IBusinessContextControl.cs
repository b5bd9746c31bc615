/*
 * Adds toolbar status, a top data view and cancellable messaging to IActivity.
 */
using System.Collections;

namespace Beltaro.Tools
{
    public interface IBusinessContextControl : IActivity
    {
        ToolbarStatus ControlStatus { get; set; }
        IEnumerable TopDataView { get; }
        void SendMessage(string message, object data, ref bool cancel);
    }
}
