/*
 * Listens to a barcode reader on a serial port and republishes each read as text through the
 * static OnDataReceived event. Initialize opens the port only when local settings enable the COM
 * reader and name a port. The port and the event are static and shared application-wide.
 */
using System;
using System.IO.Ports;
using ZalmeMex.Common.Settings;

namespace ZalmeMex.Views.Helpers
{
    public class DataReadEventArgs: EventArgs
    {
        public string Value { get; private set; }

        public DataReadEventArgs(string input)
        {
            Value = input;
        }
    }
    public class SerialReaderHelper
    {
        private static SerialPort _serialPort;

        public static event EventHandler<DataReadEventArgs> OnDataReceived;

        public static void Initialize()
        {
            var localSettings = LocalSettings.Read();

            if (!localSettings.BarcodeReaderUseComBarcodeReader)
            {
                return;
            }

            if (string.IsNullOrEmpty(localSettings.BarcodeReaderComPortNumber))
            {
                return;
            }

            try
            {
                // Opens at 9600 baud with no parity, 8 data bits and one stop bit. An exception
                // while opening is swallowed, and then no reads are ever raised.
                _serialPort = new SerialPort(localSettings.BarcodeReaderComPortNumber, 9600, Parity.None, 8, StopBits.One);
                _serialPort.DataReceived += SerialPortOnDataReceived;
                _serialPort.Open();
            }
            catch (Exception)
            {
                //ignore
            }
        }

        private static void SerialPortOnDataReceived(object sender, SerialDataReceivedEventArgs serialDataReceivedEventArgs)
        {
            // Takes all buffered text and strips every CR and LF, so "123\r\n" becomes "123". A
            // code that arrives over several reads is raised as several events.
            var input = _serialPort.ReadExisting();
            if (input.Contains("\r"))
            {
                input = input.Replace("\r", string.Empty);
            }
            if (input.Contains("\n"))
            {
                input = input.Replace("\n", string.Empty);
            }
            OnDataReceived?.Invoke(sender, new DataReadEventArgs(input));
        }
    }
}
