// Stands in for PosInterface.ITransactionDoneHandler, the Asan Pardakht async callback.
namespace PosInterface
{
    public interface ITransactionDoneHandler
    {
        void OnTransactionDone(TransactionResult result);
    }
}
