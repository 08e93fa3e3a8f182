// Stands in for PosInterface.PCPos, the Asan Pardakht PC-POS library.
// No terminal is attached: a payment fails with ErrorCode -1, so no payment is reported.
using System;

namespace PosInterface
{
    public class PCPos
    {
        public void InitLAN(string ip, int port)
        {
        }

        public PaymentResult DoSyncPayment(string amount, string payerId, string invoiceNumber, DateTime date)
        {
            return new PaymentResult { ErrorCode = -1 };
        }

        public void DoASyncPayment(string amount, string payerId, string invoiceNumber, DateTime date, ITransactionDoneHandler handler)
        {
            handler.OnTransactionDone(new TransactionResult { ErrorCode = -1 });
        }
    }
}
