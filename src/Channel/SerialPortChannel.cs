using System.IO.Ports;
using log4net;

namespace CholesterolInformationManager.Channel
{
    /// <summary>
    /// The meter's USB serial port.
    /// </summary>
    public class SerialPortChannel
    {
        private readonly SerialPort port;
        private readonly ILog logger;

        public SerialPortChannel(string portName, ILog logger)
        {
            this.port = new SerialPort(portName, 9600, Parity.None, 8, StopBits.One);
            this.port.ReadTimeout = 500;
            this.logger = logger;
        }

        public bool IsOpen
        {
            get { return this.port.IsOpen; }
        }

        /// <summary>
        /// Returns the meter's port, or an empty string when none is connected. The meters are the
        /// USB serial ports; connected counts them.
        /// </summary>
        public static string GetPortName(ref int connected)
        {
            string meterPort = string.Empty;
            connected = 0;
            foreach (string name in SerialPort.GetPortNames())
            {
                if (name.Contains("ttyUSB") || name.Contains("ttyACM"))
                {
                    connected++;
                    meterPort = name;
                }
            }
            return meterPort;
        }

        public void Open()
        {
            this.port.Open();
            this.logger.InfoFormat("Opened {0}", this.port.PortName);
        }

        /// <summary>
        /// Throws TimeoutException when the meter sends nothing for the read timeout.
        /// </summary>
        public int Read(byte[] buffer, int offset, int count)
        {
            return this.port.Read(buffer, offset, count);
        }

        public void Close()
        {
            if (this.port.IsOpen)
            {
                this.port.Close();
                this.logger.InfoFormat("Closed {0}", this.port.PortName);
            }
        }
    }
}
