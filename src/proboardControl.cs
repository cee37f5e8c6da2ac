/*
 * Drives an output board over a serial port by writing five-byte frames. open finds the port by
 * matching a device friendly name through the Windows SetupAPI, then opens it.
 * intializeControlBoard sends a mask frame and then a state frame, after which pinControl sets the
 * output byte. Every write needs the port to be open first, and close releases it. Write errors
 * are rethrown unchanged to the caller.
 */
using System;
using System.Text;
using System.IO.Ports;
using System.Threading;
using MicArrayControls;
using System.Runtime.InteropServices;

namespace MicArrayControl
{
    public class proboardControl
    {
        public enum CH_PINS
        {
            pin0 = 0x00000001,
            pin1 = 0x00000002,
            pin2 = 0x00000004,
            pin3 = 0x00000008,
            pin4 = 0x00000010+0x00000004+0x00000002,
            pin5 = 0x00000020+0x00000010+0x00000002,
            pin6 = 0x00000040+0x00000020+0x00000004+0x00000000,
            pin7 = 0x00000100+0x00000020+0x00000004+0x00000004
        }

        /// <summary>
        /// This one port is shared by every method and stays closed until open is called, so open
        /// and close can each be called repeatedly.
        /// </summary>
        SerialPort proboard = new SerialPort();

        public void intializeControlBoard()
        {
            try
            {
                /* Setting mask... */
                byte[] buffer = new byte[5];
                buffer[0] = 0xD3;
                buffer[1] = 0x4E;
                buffer[2] = 0x01;
                buffer[3] = 0x00;
                buffer[4] = 0x00;
                proboard.Write(buffer, 0, buffer.Length);

                //sleep to allow writing finish
                Thread.Sleep(200);

                /* Setting state... */
                buffer[0] = 0xD3;
                buffer[1] = 0x4E;
                // The third byte is 0x01 in the mask frame above and 0x00 in this state frame.
                buffer[2] = 0x00;
                buffer[3] = 0xFF;   //for high
                buffer[4] = 0x00;
                proboard.Write(buffer, 0, buffer.Length);

                //sleep to allow button unpressing at the end
                Thread.Sleep(200);

                buffer = null;
            }
            catch (Exception ex)
            {
                // A bare throw keeps the original stack trace, and a failed write skips the
                // remaining frame and the sleep.
                throw;
            }
            return;
        }

        /// <summary>
        /// Writes pinNum as the output state byte in the same five-byte frame that initialisation
        /// uses. A write error is rethrown to the caller.
        /// </summary>
        public void pinControl(byte pinNum)
        {
            try
            {
                /* Setting state... */
                byte[] buffer = new byte[5];
                buffer[0] = 0xD3;
                buffer[1] = 0x4E;
                buffer[2] = 0x00;
                buffer[3] = 0x00;   //for set output
                // Only this last slot varies between calls, and the fourth byte stays zero.
                buffer[4] = pinNum;
                proboard.Write(buffer, 0, buffer.Length);

                //sleep to allow unpressing at the end
                Thread.Sleep(200);

                buffer = null;
            }
            catch (Exception ex)
            {
                throw;
            }
            return;
        }
        public void controlBoard_test1()
        {
            try
            {
                /* Setting mask... */
                byte[] buffer = new byte[5];
                buffer[0] = 0xD3;
                buffer[1] = 0x4E;
                buffer[2] = 0x01;
                buffer[3] = 0x00;
                buffer[4] = 0x00;
                proboard.Write(buffer, 0, buffer.Length);

                buffer[0] = 0xD3;
                buffer[1] = 0x4E;
                buffer[2] = 0x00;
                buffer[3] = 0xFF;   //for high
                buffer[4] = 0x00;
                proboard.Write(buffer, 0, buffer.Length);

                // Steps the output byte from 0 to 254, because the bound excludes 255, with no
                // pause between frames; a single 250 ms wait follows the loop.
                for (int i = 0; i < 255; i++)
                {
                    /* Setting state... */
                    buffer[0] = 0xD3;
                    buffer[1] = 0x4E;
                    buffer[2] = 0x00;
                    buffer[3] = 0x00;   //for set output
                    buffer[4] = (byte)i;
                    proboard.Write(buffer, 0, buffer.Length);
                }
                //sleep to allow button unpressing at the end
                Thread.Sleep(250);
            }
            catch (Exception ex)
            {
                throw;
            }
            return;
        }

        internal bool open()
        {
            if (!proboard.IsOpen)
            {
                // The lookup runs only while the port is closed, so an already open port keeps its
                // name; failures surface as exceptions from Open, and true is returned otherwise.
                proboard.PortName = GetComPortByDescription("Calbelia Proboard");
                proboard.Open();
            }
            return true;
        }

        internal string GetComPortByDescription(string Description)
        {
            string functionReturnValue = string.Empty;

            Guid comPortsClassGuid = PInvoke.GUID_DEVCLASS.GUID_DEVCLASS_PORTS;
            UInt32 index = 0;
            UInt32 requiredSize = 300;
            byte[] PropertyValueBuffer = new byte[requiredSize];
            UInt32 ReturnLength = 0;
            UInt32 PropertyRegDataType = 0;
            PInvoke.SP_DEVINFO_DATA oDevInfoData = new PInvoke.SP_DEVINFO_DATA();

            // cbSize must hold the struct size before SetupDiEnumDeviceInfo will fill the struct.
            oDevInfoData.cbSize = (uint)Marshal.SizeOf(typeof(PInvoke.SP_DEVINFO_DATA));
            // Lists only devices currently present in the ports class, and the handle is freed
            // before returning.
            IntPtr hDevInfo = PInvoke.SetupDiGetClassDevs(ref comPortsClassGuid, null, IntPtr.Zero, PInvoke.DIGCF_.DIGCF_PRESENT);
            while (PInvoke.SetupDiEnumDeviceInfo(hDevInfo, index++, ref oDevInfoData))
            {
                // The whole 300-byte buffer is decoded as UTF-16, giving 150 characters, and its
                // first Description.Length characters are compared ignoring case, so the
                // description works as a prefix.
                if (PInvoke.SetupDiGetDeviceRegistryProperty(hDevInfo, ref oDevInfoData, PInvoke.SPDRP_.SPDRP_FRIENDLYNAME, out PropertyRegDataType, PropertyValueBuffer, requiredSize, out ReturnLength)
                    && Encoding.Unicode.GetString(PropertyValueBuffer).Substring(0, Description.Length).ToLower() == Description.ToLower())
                {   //  SPDRP_FRIENDLYNAME
                    string com_text = Encoding.Unicode.GetString(PropertyValueBuffer);
                    // Keeps the text from "COM" up to but not including ')', so "Port (COM5)"
                    // gives "COM5". A later match overwrites an earlier one.
                    functionReturnValue = com_text.Substring(com_text.IndexOf("COM"), com_text.IndexOf(')') - com_text.IndexOf("COM"));  //  opening comm port
                }
            }

            PInvoke.SetupDiDestroyDeviceInfoList(hDevInfo);
            return functionReturnValue;
        }
        internal bool close()
        {
            // Closing only an open port makes repeated calls harmless.
            if (proboard.IsOpen)
            {
                proboard.Close();
            }

            return true;
        }
    }
}
