/*
 * Carries terminal data over one TCP connection held in a static Socket, so every instance shares
 * the socket that openClientSocket last created. transaction calls openClientSocket, then sendData
 * and receiveData in turn, then closeClientSocket, and each later call needs that socket to exist.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;


namespace TCP_manager
{
    public class mimeriaTCPClient
    {
        /// <summary>
        /// Used only to read the shared receive timeout.
        /// </summary>
        PC_DLL.MainWindow m = new PC_DLL.MainWindow();

        public static Socket socketClient;

        public bool openClientSocket(string ip, int port)
        {
            try
            {
                // The address must be a literal IP, because IPAddress.Parse does no name lookup.
                // Parse or Connect failures return false.
                IPAddress ipAddress = IPAddress.Parse(ip);
                IPEndPoint remoteEP = new IPEndPoint(ipAddress, port);

                socketClient = new Socket(ipAddress.AddressFamily,SocketType.Stream, ProtocolType.Tcp);
                socketClient.Connect(remoteEP);
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        public bool sendData(string strToSend)
        {
            try
            {
                // Encodes with code page 1256 before sending.
                byte[] _strToSend = Encoding.GetEncoding(1256).GetBytes(strToSend.ToString());
                socketClient.Send(_strToSend);

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Makes one Receive call of up to 256 bytes. "ACK" checks only the first byte for 6, and
        /// "DATA" decodes the received count as ASCII. A timeout or socket error returns
        /// string.Empty.
        /// </summary>
        public string receiveData(string data_type)
        {
            string msg = string.Empty;
            byte[] receiveBytes = new byte[256];

            // Converts seconds to milliseconds, e.g. "120" gives 120000. This runs outside the
            // try, so a timeout value that does not parse throws to the caller.
            socketClient.ReceiveTimeout = (m.get_receive_timeout()) * 1000;
           
            try
            {
                int received = socketClient.Receive(receiveBytes);

                switch (data_type)
                {
                    case "ACK":
                        if (receiveBytes[0] == 6)
                            msg = "ACK";
                        break;
                    case "DATA":
                        // Only the bytes actually received are decoded.
                        msg = Encoding.ASCII.GetString(receiveBytes, 0, received);
                        break;
                    default:
                        msg = "NOT RECEIVE";
                        break;
                }
            }
            catch
            {
                return string.Empty;
            }
            return msg;
        }

        public void closeClientSocket()
        {
            socketClient.Close();
        }
    }
}
