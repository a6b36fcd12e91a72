/*
 * Duplex service contract: clients send one-way SetState calls and receive updates through
 * IDeskTopStateReceiver.
 */
using System.ServiceModel;

namespace DeskTopStateManager
{
    [ServiceContract(CallbackContract = typeof(IDeskTopStateReceiver))]
    public interface IDeskTopStateService
    {
        [OperationContract(IsOneWay = true)]
        void SetState(string id, DeskTopStateService.DeskTopStateType type);
    }
}
