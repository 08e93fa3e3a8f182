/*
 * Plays a payment terminal on a loopback TcpListener. It checks that MainWindow.transaction sends
 * ENQ, waits for ACK, then sends the amount and two text lines separated by semicolons, and parses
 * the semicolon-separated reply into transInfo. A second theory checks amounts that are refused
 * before any connection is made.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using PC_DLL;
using Xunit;

// 004's card transaction over TCP against a terminal played by a listener on 127.0.0.1.
public class TransactionTests
{
    [Theory]
    [InlineData("100", 0, "تراکنش موفق")]
    [InlineData("300", -1, "تراکنش لغو شد")]
    public void TcpTransactionSendsEnqThenAmountAndReadsTheReply(string status, int code, string text)
    {
        // Port 0 lets the system pick a free port, which is read back from LocalEndpoint for
        // set_TCP_info.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        Task<string> terminal = Task.Run(() =>
        {
            using (Socket s = listener.AcceptSocket())
            {
                var buf = new byte[256];
                int n = s.Receive(buf);
                string enq = Encoding.ASCII.GetString(buf, 0, n);
                // Byte 6 is ACK, the answer to the ENQ (byte 5) expected first.
                s.Send(new byte[] { 6 });
                n = s.Receive(buf);
                // The amount message is decoded with code page 1256, Windows Arabic.
                string msg = Encoding.GetEncoding(1256).GetString(buf, 0, n);
                // In the reply, the second field is asserted as the reference number and the sixth
                // as the PAN. The ninth is the status: 100 maps to code 0 and 300 to code -1 in
                // the theory rows.
                s.Send(Encoding.ASCII.GetBytes("123456;987654;25000;T1;M1;6037991234;1402/01/01;12:00:00;" + status + ";"));
                return enq + "|" + msg;
            }
        });
        var mw = new MainWindow();
        mw.set_Comm_Type("TCP");
        mw.set_TCP_info("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port.ToString());
        mw.set_receive_timeout("5");

        transInfo ti = mw.transaction("25000", "Line1", "Line2");
        listener.Stop();

        Assert.Equal("\u0005|25000;Line1;Line2;", terminal.Result);
        Assert.Equal(code, ti.statusCode);
        Assert.Equal(text, ti.transactionStatus);
        Assert.Equal("987654", ti.referencenum);
        Assert.Equal("6037991234", ti.pan);
    }

    [Theory]
    [InlineData("0500", "مبلغ غیر مجاز")]
    [InlineData("999", "مبلغ باید بیشتر از 1000 ریال باشد")]
    public void AmountIsCheckedBeforeAnyLinkOpens(string amount, string text)
    {
        // No connection settings are made, so these results come from the amount check alone. The
        // first row has a leading zero and the second is below 1000; both give -1.
        transInfo ti = new MainWindow().transaction(amount, "", "");
        Assert.Equal(-1, ti.statusCode);
        Assert.Equal(text, ti.transactionStatus);
    }
}
