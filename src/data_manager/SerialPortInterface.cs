/*
 * Wraps one System.IO.Ports.SerialPort for the terminal link, set up for 115200 baud, 8 data bits,
 * no parity and one stop bit unless the properties change before Open. Open reads the port name
 * from the shared MainWindow setting through c each time. transaction uses isOpen, then Open, send
 * for ENQ, receive_CB for ACK, send_string for the request, Receive for the reply, and Close, all
 * on the same port object.
 */
using System;
using System.Text;
using System.IO.Ports;


namespace data_manager
{
    public class SerialPortInterface
    {
        PC_DLL.MainWindow c = new PC_DLL.MainWindow();
        public static string ackstring;
        private SerialPort _serialPort = new SerialPort();
        /// <summary>
        /// Open overwrites this with the MainWindow setting, so a value set through PortName is
        /// replaced there.
        /// </summary>
        private string _portName = "COM1";
        private int _baudRate = 115200;
        private int _dataBits = 8;
        private StopBits _stopBits = StopBits.One;
        private Parity _parity = Parity.None;
        private string tString = string.Empty;

        public int BaudRate
        {
            get
            {
                return _baudRate;
            }
            set
            {
                _baudRate = value;
            }
        }

        public int DataBits
        {
            get
            {
                return _dataBits;
            }
            set
            {
                _dataBits = value;
            }
        }

        public Parity Parity
        {
            get
            {
                return _parity;
            }
            set
            {
                _parity = value;
            }
        }

        public string PortName
        {
            get
            {
                return _portName;
            }
            set
            {
                _portName = value;
            }
        }

        public bool Open()
        {
            _portName = c.get_serial_port();
            try
            {
                _serialPort.BaudRate = _baudRate;
                _serialPort.DataBits = _dataBits;
                _serialPort.Parity = _parity;
                _serialPort.PortName = _portName;
                _serialPort.StopBits = _stopBits;
                // This 12000 ms timeout applies to receive_CB. Receive replaces it with the
                // configured timeout, which stays in force until the next Open.
                _serialPort.ReadTimeout = 12000;
                _serialPort.Open();
            }
            catch
            {
                return false;
            }
            return true;
        }

        public bool isOpen()
        {
            return _serialPort.IsOpen;
        }

        public string[] getAvailablePorts()
        {
            return SerialPort.GetPortNames();
        }

        /// <summary>
        /// Writes through SerialPort's text encoding, which is ASCII by default, while send_string
        /// uses code page 1256. A closed port returns false.
        /// </summary>
        public bool send(string msg)
        {
            try
            {
                if (_serialPort.IsOpen)
                    _serialPort.Write(msg);
                else
                    return false;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// ReadTo consumes and discards everything up to and including cb. A timeout or any other
        /// error returns false.
        /// </summary>
        public bool receive_CB(string cb)
        {
            string msg = string.Empty;
            try
            {
                _serialPort.ReadTo(cb);
                return true;
            }
            catch
            {
                return false;
            }
        }


        public bool send_string(string str)
        {
            byte[] _strToSend = Encoding.GetEncoding(1256).GetBytes(str.ToString());

            try
            {
                if (_serialPort.IsOpen)
                    _serialPort.Write(_strToSend,0,_strToSend.Length);
                else
                    return false;
                return true;
            }
            catch
            {
                return false;
            }
        }
        public string Receive()
        {
            string msg = string.Empty;

            _serialPort.ReadTimeout = (c.get_receive_timeout()) * 1000;
            try
            {
                int bytesToRead = _serialPort.BytesToRead;
                // The reply ends with ETX (0x03). ReadTo returns the text before it and consumes
                // the ETX; on timeout the result is string.Empty.
                msg = _serialPort.ReadTo("\u0003");
            }
            catch
            {
                return string.Empty;
            }
            return msg;
        }

        public bool Close()
        {
            try
            {
                // DiscardInBuffer throws when the port is not open, so closing a port that is
                // already closed returns false.
                _serialPort.DiscardInBuffer();
                _serialPort.Close();
            }
            catch
            {
                return false;
            }
            return true;
        }
    }
}
