using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace CyriVel
{
    /// <summary>
    /// This singleton class handles the serial communication by sending commands to and from the Telnobex Reader
    /// </summary>
    class Telnobex
    {
        private static Telnobex me;
        /// <summary>
        /// Version of this class
        /// </summary>
        public const string CLASS_VERSION = "2.01";
        /// <summary>
        /// Represents the serial port used for communication
        /// </summary>
        public System.IO.Ports.SerialPort serialPort;
        /// <summary>
        /// Contains tags received from the downloadTags command
        /// </summary>
        public string[] tags;
        /// <summary>
        /// Flag which indicates if we are downloading tags from the reader
        /// </summary>
        public bool weAreDownloading;
        /// <summary>
        /// Buffer to receive informations
        /// </summary>
        private string receiveBuffer = "";

        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        private Telnobex()
        {
            try
            {
                // The port is created unopened; OpenComPort replaces it with a new opened
                // instance.
                this.serialPort = new System.IO.Ports.SerialPort();
                this.serialPort.ReadBufferSize = 100000;
                this.serialPort.WriteTimeout = 100;
            }
            catch (Exception)
            {

            }
        }
        #endregion


        #region Singleton
        /// <summary>
        /// Singleton accessor
        /// </summary>
        /// <returns>Instance of TelnoBex</returns>
        public static Telnobex getInstance()
        {
            // Created on the first call; later calls return the same object.
            if (me == null)
            {
                me = new Telnobex();
            }
            return me;
        }
        #endregion


        #region Private methods

        /// <summary>
        /// Send a command to the reader
        /// </summary>
        /// <param name="command">The command to send</param>
        /// <param name="param">Paramters for the command</param>
        /// <returns>True if successful, false otherwise</returns>
        private bool SendCommand(string command, string param)
        {
            bool ret = false;

            // While a download is in progress, every command is refused and reported as false
            // without touching the port.
            if (!this.weAreDownloading)
            {
                try
                {
                    if (this.IsConnected())
                    {
                        // Frame is the command letter, a carriage return, then the parameter, e.g.
                        // "A\r0250". An empty parameter gives "D\r".
                        this.serialPort.Write(command + "\r" + param);
                        ret = true;
                    }
                }
                catch (Exception)
                {
                    // Any write failure, including a TimeoutException after WriteTimeout, is
                    // reported as false.
                    ret = false;
                }
            }
            return ret;
        }

        /// <summary>
        /// Parse data received during download in a string array
        /// </summary>
        private void ParseTags()
        {
            string[] separator = { "\r\n" };
            // StringSplitOptions.None keeps empty entries, so "1\r\n2\r\n" gives {"1", "2", ""}.
            this.tags = this.receiveBuffer.Split(separator, StringSplitOptions.None);
        }

        #endregion


        #region Public methods

        /// <summary>
        /// Get the informations received by the reader
        /// </summary>
        /// <returns>String containing the data</returns>
        public string GetReceivedData()
        {
            string ret = "";
            // During a download this returns "" and leaves receiveBuffer intact. Otherwise it
            // returns the buffer and empties it.
            if (!this.weAreDownloading)
            {
                ret = this.receiveBuffer;
                this.receiveBuffer = "";
            }
            return ret;
        }

        /// <summary>
        /// Open the com port specified
        /// </summary>
        /// <param name="port">the port where the reader is connected</param>
        /// <returns>True if successful, false otherwise</returns>
        public bool OpenComPort(string port)
        {
            bool ret = false;

            try
            {
                // Replaces the port object; the previous one is closed first.
                CloseComPort();
                serialPort = new System.IO.Ports.SerialPort();
                // ReadBufferSize must be set before Open; SerialPort throws
                // InvalidOperationException if it is changed on an open port.
                serialPort.ReadBufferSize = 100000;
                serialPort.PortName = port;
                // Other settings keep the SerialPort defaults of 8 data bits, no parity and one
                // stop bit.
                serialPort.BaudRate = 9600;
                serialPort.Open();
                // Writes blocked longer than 500 ms throw TimeoutException, which SendCommand
                // turns into false.
                serialPort.WriteTimeout = 500;

                ret = true;
            }
            catch (Exception)
            {
                // cannot open port
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Open the com port specified with given baudrate
        /// </summary>
        /// <param name="port">the port where the reader is connected</param>
        /// <param name="baudRate">the baudrate for the communications</param>
        /// <returns>True if successful, false otherwise</returns>
        public bool OpenComPort(string port, int baudRate)
        {
            bool ret = false;

            try
            {
                // Same sequence as OpenComPort(string), with the caller's baud rate.
                CloseComPort();
                serialPort = new System.IO.Ports.SerialPort();
                serialPort.ReadBufferSize = 100000;
                serialPort.PortName = port;
                serialPort.BaudRate = baudRate;
                serialPort.Open();
                serialPort.WriteTimeout = 500;

                ret = true;
            }
            catch (Exception exception)
            {
                string message = exception.Message;
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Close the com port
        /// </summary>
        /// <returns>True if successful, false otherwise</returns>
        public bool CloseComPort()
        {
            bool ret = false;

            try
            {
                // Also returns true when the port was already closed.
                if (this.serialPort.IsOpen)
                {
                    this.serialPort.Close();
                }
                ret = true;
            }
            catch (Exception)
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Set variable in flash memory for the language
        /// </summary>
        /// <param name="language">
        /// 1: English
        /// 2: French
        /// </param>
        /// <returns>True if sucessfull, false otherwise</returns>
		public bool SetLanguage(int language)
		{
			return this.SendCommand("J", Convert.ToString(language));
		}

        /// <summary>
        /// Set the delay of reading on the RFID module
        /// </summary>
        /// <param name="delay">Delay in Milliseconds</param>
        /// <returns>True if sucessfull, false otherwise</returns>
		public bool SetDelayRFID(int delay)
		{
			// Zero-padded to four digits: 250 gives "0250". Values outside 0–9999 change the field
			// width.
			return this.SendCommand("A", String.Format("{0:0000}", delay));
		}

        /// <summary>
        /// Set the delay of reading on the Bluetooth module
        /// </summary>
        /// <param name="delay">Delay in Milliseconds</param>
        /// <returns>True if sucessfull, false otherwise</returns>
		public bool SetDelayBluetooth(int delay)
		{
			// Same four-digit field as SetDelayRFID.
			return this.SendCommand("B", String.Format("{0:0000}", delay));
		}

        /// <summary>
        /// Set the delay of reading on the Magnetic module
        /// </summary>
        /// <param name="delay">Delay in Milliseconds</param>
        /// <returns>True if sucessfull, false otherwise</returns>
		public bool SetDelayReader(int delay)
		{
			// Same four-digit field as SetDelayRFID.
			return this.SendCommand("O", String.Format("{0:0000}", delay));
		}

        /// <summary>
        /// Set the threashold for the low battery level
        /// </summary>
        /// <param name="threshold">Battery threashold in volt</param>
        /// <returns>True if sucessful, false otherwise</returns>
		public bool SetBatteryThreshold(double threshold)
		{
			// The "000" format drops the fraction by rounding, so 3.7 is sent as "004".
			return this.SendCommand("H", String.Format("{0:000}", threshold));
		}

        /// <summary>
        /// Set the brightness of the LCD
        /// </summary>
        /// <param name="brightness">
        /// 1 -> Low
        /// 2 -> Medium
        /// 3 -> High
        /// </param>
        /// <returns>True if sucessfull, false otherwise</returns>
		public bool SetLCDBrightness(int brightness)
		{
			// Sent as-is with no range check.
			return this.SendCommand("L", Convert.ToString(brightness));
		}

        /// <summary>
        /// Set a new power level for the Bluetooth module
        /// </summary>
        /// <param name="power">
        /// 1 -> Low
        /// 2 -> Medium
        /// 3 -> High
        /// 4 -> Very High
        /// </param>
        /// <returns>True if sucessfull, false otherwise</returns>
		public bool SetPowerBluetooth(int power)
		{
			return this.SendCommand("C", Convert.ToString(power));
		}

        /// <summary>
        /// Set a new power level for the RFID module
        /// </summary>
        /// <param name="power">
        /// 1 -> Low
        /// 2 -> Medium
        /// 3 -> High
        /// 4 -> Very High
        /// </param>
        /// <returns>True if sucessfull, false otherwise</returns>
		public bool SetPowerRFID(int power)
		{
			return this.SendCommand("S", Convert.ToString(power));
		}

        /// <summary>
        /// Set the number of characters to keep in the output format.
        /// ex: if the TAG is 0123456789
        ///     "Last 4" gives: 6789
        ///     "First 4" gives 0123
        ///     And so on..
        /// </summary>
        /// <param name="format">
        /// 0 -> Last 4
        /// 1 -> Last 3
        /// 2 -> Last 6
        /// 6 -> First 4
        /// 7 -> First 3
        /// 8 -> First 5
        /// </param>
        /// <returns>True if sucessfull, false otherwise</returns>
		public bool SetSelectedFormat(string format)
		{
			// The format code is passed through unchanged.
			return this.SendCommand("P", format);
		}

        /// <summary>
        /// Set the reader buzzer enable or not when a new tag is read
        /// </summary>
        /// <param name="enable">
        /// 0 -> No
        /// 1 -> Yes
        /// </param>
        /// <returns>True if sucessfull, false otherwise</returns>
		public bool SetEnableBuzzer(int enable)
		{
			return this.SendCommand("Z", Convert.ToString(enable));
		}

        /// <summary>
        /// Set the reader vibrator enable or not when a new tag is read
        /// </summary>
        /// <param name="enable">
        /// 0 -> No
        /// 1 -> Yes
        /// </param>
        /// <returns>True if sucessfull, false otherwise</returns>
		public bool SetEnableVibrator(int enable)
		{
			return this.SendCommand("V", Convert.ToString(enable));
		}

        /// <summary>
        /// Starts the download of all the tags in the memory
        /// </summary>
        /// <returns>True if sucessfull, false otherwise</returns>
		public bool DownloadTags()
		{
			// Cleared before the request so the download does not start with leftover replies.
			this.receiveBuffer = "";
			bool result = this.SendCommand("D", "");

			// Set only after SendCommand, because SendCommand writes nothing while this flag is
			// true, and only when the request went out.
			this.weAreDownloading = result;

			return result;
		}

        /// <summary>
        /// Erase all the tags in the memory
        /// </summary>
        /// <returns>True if sucessfull, false otherwise</returns>
		public bool EraseMemory()
		{
			return this.SendCommand("E", "");
		}
    
        /// <summary>
        /// Brings the reader to the next menu value
        /// </summary>
        /// <returns>True if successful, false otherwise</returns>
		public bool AdvanceMenu()
		{
			return this.SendCommand("+", "");
		}

        /// <summary>
        /// Get the level of battery for the reader
        /// </summary>
        /// <returns>True if successful, false otherwise</returns>
		public bool GetBatteryStatus()
		{
			// Get* methods only send the request; the return value reports the write, not a reply.
			return this.SendCommand("W", "");
		}

        /// <summary>
        /// Get the temperature status 
        /// </summary>
        /// <returns>True if successful, false otherwise</returns>
		public bool GetTemperatureStatus()
		{
			return this.SendCommand("R", "");
		}

        /// <summary>
        /// Get the firmware version of the reader
        /// </summary>
        /// <returns>True if successful, false otherwise</returns>
		public bool GetFirmwareVersion()
		{
			return this.SendCommand("F", "");
		}

        /// <summary>
        /// Set the reader date and time with the same as the computer
        /// </summary>
        /// <returns>True if successful, false otherwise</returns>
		public bool SynchroniseTimeAndDate()
		{
			DateTime date = DateTime.Now;
            // Layout is "00", seconds, minutes, hours, "00", day, month, two-digit year: 16
            // characters of local time. The year is already a two-character string, so {5:00}
            // inserts it unchanged.
            return this.SendCommand("T", String.Format("00{0:00}{1:00}{2:00}00{3:00}{4:00}{5:00}",
            date.Second, date.Minute, date.Hour, date.Day, date.Month, Convert.ToString(date.Year).Substring(2, 2)));
		}

        /// <summary>
        /// Set a site number which will be associated at the timestamp
        /// </summary>
        /// <param name="site">Number for the site</param>
        /// <returns>True if successful, false otherwise</returns>
		public bool SetSiteNumber(int site)
		{
			// Zero-padded to seven digits: 42 gives "0000042".
			return this.SendCommand("K", String.Format("{0:0000000}", site));
		}

        /// <summary>
        /// Send Command to turn reader off
        /// </summary>
        /// <returns>True if successful, false otherwise</returns>
		public bool TurnOffReader()
		{
			return this.SendCommand("Q", "");
		}

        /// <summary>
        /// Get the number of tags stored in the reader
        /// </summary>
        /// <returns>True if successful, false otherwise</returns>
		public bool GetNumberOfTag()
		{
			return this.SendCommand("G", "");
		}

        /// <summary>
        /// Get the date and time from the reader
        /// </summary>
        /// <returns>True if successful, false otherwise</returns>
		public bool GetTimeAndDate()
		{
			return this.SendCommand("M", "");
		}

        /// <summary>
        /// Get the utilitary time
        /// </summary>
        /// <returns>True if successful, false otherwise</returns>
		public bool GetUtilityTime()
		{
			return this.SendCommand("U", "");
		}

        /// <summary>
        /// Get the reader name
        /// </summary>
        /// <returns>True if successful, false otherwise</returns>
		public bool GetReaderName()
		{
			return this.SendCommand("Y", "");
		}

        /// <summary>
        /// Return the array containing the tags received from the reader
        /// </summary>
        /// <returns>Array of string containing the tags</returns>
		public String[] GetTags()
		{
			// Null until ParseTags has run.
			return this.tags;
		}

        /// <summary>
        /// Set the reader name
        /// </summary>
        /// <param name="name">The name that will be displayed on the reader</param>
        /// <returns>True if successful, false otherwise</returns>
		public bool SetReaderName(string name)
		{
			// Padded with spaces to 28 characters; longer names are sent untruncated. A null name
			// throws before anything is sent.
			return this.SendCommand("X", name.PadRight(28, ' '));
		}

        /// <summary>
        /// Return the flag which indicates if we are still downloading tags from the reader
        /// </summary>
        /// <returns>True if downloading, false otherwise</returns>
		public bool IsDownloading()
		{
			return this.weAreDownloading;
		}

        /// <summary>
        /// Return if we are connected to the serial port
        /// </summary>
        /// <returns>True if the port is open, false otherwise</returns>
		public bool IsConnected()
		{
			return this.serialPort.IsOpen;
		}
        
        /// <summary>
        /// Allows to send text to the serial port. Used when a new firmware is detected
        /// </summary>
        /// <param name="text">The text to send</param>
        /// <returns>True if successful, false otherwise</returns>
		public bool SendText(string text)
		{
			// Ignores the download flag and the command framing and writes the text verbatim.
			bool ret = false;
			try
			{
				if (IsConnected())
				{
					this.serialPort.Write(text);
					ret = true;
				}
			}
            catch (Exception)
			{
				ret = false;
			}
			return ret;
		}
        

        /// <summary>
        /// Allows to send bytes to the serial port. Used when a new firmware is detected
        /// </summary>
        /// <param name="text">An array of bytes</param>
        /// <param name="offset">Offset in byte</param>
        /// <param name="count">Numbers of byte to send</param>
        /// <returns>True if successful, false otherwise</returns>
        public bool SendBytes(byte[] text, int offset, int count)
        {
            bool ret = false;
            try
            {
                // No IsConnected check; a closed port throws InvalidOperationException, which
                // becomes false.
                this.serialPort.Write(text, offset, count);
                ret = true;
            }
            catch (Exception)
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Gets the number of bytes received from the serial port
        /// </summary>
        /// <returns>Number of bytes in the buffer</returns>
        public int GetNumberOfBytes()
        {
            try
            {
                // Throws on a closed port, so 0 means either no pending bytes or no open port.
                return this.serialPort.BytesToRead;
            }
            catch (Exception)
            {
            }
            return 0;
        }
        #endregion
	}
}
