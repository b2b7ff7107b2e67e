using System;
using System.IO.Ports;

namespace TestDxxx
{
    /// <summary>
    /// Loop test of an open serial port with a loopback plug: every byte value is sent and must
    /// come back unchanged within the port's timeouts. The result is one of form_test_serial's
    /// SER_ codes.
    /// </summary>
    internal static class serial_loop
    {
        public static uint test(SerialPort port)
        {
            byte[] tx = new byte[256];
            byte[] rx = new byte[tx.Length];
            int got = 0;

            for (int i = 0; i < tx.Length; i++)
                tx[i] = (byte)i;

            try
            {
                port.DiscardInBuffer();
                port.Write(tx, 0, tx.Length);
            }
            catch (Exception)
            {
                return form_test_serial.SER_ERRORE_TX;
            }

            try
            {
                while (got < rx.Length)
                    got += port.Read(rx, got, rx.Length - got);
            }
            catch (TimeoutException)
            {
                return form_test_serial.SER_ERRORE_TIMEOUT;
            }
            catch (Exception)
            {
                return form_test_serial.SER_ERRORE_RX;
            }

            for (int i = 0; i < tx.Length; i++)
            {
                if (rx[i] != tx[i])
                    return form_test_serial.SER_ERRORE_RX;
            }
            return form_test_serial.SER_OK;
        }
    }
}
