using System.Collections.Generic;
using System.ServiceModel;

namespace DeskTopStateManager
{
    /// <summary>
    /// Callback contract clients implement; one-way GetState receives every stored ID and state
    /// pair.
    /// </summary>
    public interface IDeskTopStateReceiver
    {
        [OperationContract(IsOneWay = true)]
        void GetState(IEnumerable<DeskTopStateService.DeskTopStateSet> state);
    }
}
