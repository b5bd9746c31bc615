/*
 * Declares a store authentication step and untyped calls for participant balance and registration,
 * score residue, rewards, and credit or debit operations against an account id.
 */
namespace Beltaro.MobService.Service
{
    public interface ILogReversa
    {
        void StoreAuthentication();

        object ParticipantsBalance(string data);

        object ParticipantsRegister(object data);

        object ScoreResidueList();

        object OperationsCredit(object data, string accountId);

        object RewardsList(string data);

        object OperationsDebit(object data, string accountId);
    }
}
