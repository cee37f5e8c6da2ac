/*
 * Drives an eight-channel switch board from a user control. Each channel is one bit of a byte, and
 * a change to a channel is drawn as an on/off picture and sent to the board as the whole byte.
 * SetChannel stores the bit in controlBits and swaps the channel's picture when the control has a
 * window handle. It then calls thePinState, which packs the bits into one byte, shows it in hex in
 * label10 and passes it to proboard.pinControl. Without a handle the byte is sent only when
 * consoleMode is true. open() brings up the port and board, then steps every channel on and back
 * off.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
namespace MicArrayControl
{
    public partial class MicrophoneArrayInterface : UserControl
    {
        /// <summary>
        /// Board link that every port call and every pin byte in this class goes through; it is
        /// created along with the control.
        /// </summary>
        public proboardControl proboard = new proboardControl();

        /// <summary>
        /// One bit per channel, indexed by channel number 0–7. thePinState reads all eight at once,
        /// so a single SetChannel call resends the state of every channel, not just the one
        /// changed.
        /// </summary>
        private BitArray controlBits = new BitArray(8);

        /// <summary>
        /// Builds the designer layout only; no port is opened here, since open() or openPort() does
        /// that.
        /// </summary>
        public MicrophoneArrayInterface()
        {
            InitializeComponent();

        }
        public void intailize(){

        }
        /// <summary>
        /// Flips every bit by XOR with 0xff, so 0x05 becomes 0xFA and 0x00 becomes 0xFF.
        /// </summary>
        private byte invertme(byte inputByte)
        {
            byte mask = 0xff;


            return (byte)(inputByte ^ mask);
        }
        public UInt32 thepins { get; set; }
        /// <summary>
        /// Packs controlBits into one byte, shows it and sends it. SetChannel calls it only after
        /// storing the new bit, so the byte sent includes that change.
        /// </summary>
        private void thePinState()
        {
            
            try
            {
                // Holding the lock on controlBits while reading and sending keeps two callers from
                // interleaving the conversion and the send; the Set in SetChannel happens outside
                // this lock.
                lock(controlBits)
                {
                // Eight bits convert to exactly one byte, so element 0 is the whole state; with
                // channels 0 and 2 on, the byte is 0x05.
                byte a = BitArrayToByteArray(controlBits)[0];
                // The X format has no zero padding, so 0x05 shows as 0x5 while 0xFF shows as 0xFF.
                label10.Text = "0x" + a.ToString("X");
                proboard.pinControl(a);
                }

            }
            catch (Exception)
            {            
                // Rethrows to the caller. SetChannel rethrows it in turn.
                throw;
            }
 
        }

        /// <summary>
        /// Sizes the array as Length / 8 and lets BitArray.CopyTo pack bits low-first, so bit 0
        /// lands in the lowest bit of byte 0; for the eight bits of controlBits the result is one
        /// byte. A length that is not a multiple of 8 leaves the array one byte smaller than CopyTo
        /// needs, and CopyTo throws.
        /// </summary>
        public static byte[] BitArrayToByteArray(BitArray bits)
        {
            byte[] ret = new byte[bits.Length / 8];
            bits.CopyTo(ret, 0);
            return ret;
        }
        
        /// <summary>
        /// Stores the channel bit first, then updates the picture and sends the byte. A channel
        /// outside 0–7 makes Set throw, and the call ends with nothing shown or sent. A failure
        /// while sending is rethrown to the caller.
        /// </summary>
        public void SetChannel(int chNumber, bool state)
        {
            try
            {
                // The bit is stored before any picture change or send, so even when no branch
                // below sends, the next send from any channel carries this state.
                controlBits.Set(chNumber, state);

                // Every channel follows the same pattern: with a window handle, swap the picture
                // for the resource numbered one above the channel and send; without one, send only
                // in consoleMode and leave the picture unchanged.
                if (chNumber == 0)
                {
                    if (!state)
                    { if (IsHandleCreated)
                        lock (ch0_)
                        {
                            // The new image is assigned before sending, so the picture shows the
                            // requested state even if thePinState then throws.
                            ch0_.Image = new Bitmap(Properties.Resources._1off);
                            thePinState();
                            // Update repaints the invalidated area immediately rather than waiting
                            // for the next paint from the message loop.
                            ch0_.Update();
                        }
                        else
                        {
                            // No handle exists yet, so the picture is not swapped, but the byte is
                            // still sent when consoleMode is set.
                            if ( consoleMode)
                            { thePinState();
                                ch0_.Update();
                            }
                        }
                    }
                    else
                    {
                        if (IsHandleCreated)
                        lock (ch0_)
                        {
                            ch0_.Image = new Bitmap(Properties.Resources._1on);
                            thePinState();
                            ch0_.Update();
                        }
                        else
                        {
                            if (consoleMode)
                            {
                                thePinState();
                                ch0_.Update();
                            }
                        }
                    }
                 }
                else if (chNumber == 1)
                {  if(!state)
                   {  if (IsHandleCreated)
                        lock (ch1_)
                        {
                            ch1_.Image = new Bitmap(Properties.Resources._2off);
                            thePinState();
                            ch1_.Update();
                        }
                        else
                        {
                            if (consoleMode)
                            {
                                thePinState();
                                ch1_.Update();
                            }
                        }
                   }
                    else
                    {
                        if (IsHandleCreated)
                        lock (ch1_)
                        {
                            ch1_.Image = new Bitmap(Properties.Resources._2on);
                            thePinState();
                            ch1_.Update();
                        }
                        else
                        {
                            if (consoleMode)
                            {
                                thePinState();
                                ch1_.Update();
                            }
                        }
                          
                    }

                }
                else if (chNumber == 2)
                {if(!state)
                    {
                        if (IsHandleCreated)
                        lock (ch2_)
                        {
                            ch2_.Image = new Bitmap(Properties.Resources._3off);
                            thePinState();
                            ch2_.Update();
                        }
                        else
                        {
                            if (consoleMode)
                            {
                                thePinState();
                                ch2_.Update();
                            }
                        }
                    }
                    else
                    {
                        if (IsHandleCreated)
                        lock (ch2_)
                        {
                            ch2_.Image = new Bitmap(Properties.Resources._3on);
                            thePinState();
                            ch2_.Update();
                        }
                        else
                        {
                            if (consoleMode)
                            {
                                thePinState();
                                ch2_.Update();
                            }
                        }
                           
                    }
                   


                }
                else if (chNumber == 3)
                {if(!state)
                    { if (IsHandleCreated)
                        lock (ch3_)
                        {
                            ch3_.Image = new Bitmap(Properties.Resources._4off);
                            thePinState();
                            ch3_.Update();
                        }
                        else
                        {
                            if (consoleMode)
                            {
                                thePinState();
                                ch3_.Update();
                            }
                        }
                    }
                    else
                    { if (IsHandleCreated)
                        lock (ch3_)
                        {
                            ch3_.Image = new Bitmap(Properties.Resources._4on);
                            thePinState();
                            ch3_.Update();
                        }
                        else
                        {
                            if (consoleMode)
                            {
                                thePinState();
                                ch3_.Update();
                            }
                        }
                           
                    }


                }
                else if (chNumber == 4)
                {if(!state)
                    { if (IsHandleCreated)
                        lock (ch4_)
                        {
                            ch4_.Image = new Bitmap(Properties.Resources._5off);
                            thePinState();
                            ch4_.Update();
                        }
                        else
                        {
                            if (consoleMode)
                            {
                                thePinState();
                                ch4_.Update();
                            }
                        }
                           
                    }
                    else
                    { if (IsHandleCreated)
                        lock (ch4_)
                        {
                            ch4_.Image = new Bitmap(Properties.Resources._5on);
                            thePinState();
                            ch4_.Update();
                        }
                        else
                        {
                            if (consoleMode)
                            {
                                thePinState();
                                ch4_.Update();
                            }
                        }
                           
                    }


                }
                else if (chNumber == 5)
                {if(!state)
                    {
                        if (IsHandleCreated)
                        lock (ch5_)
                        {
                            ch5_.Image = new Bitmap(Properties.Resources._6off);
                            thePinState();
                            ch5_.Update();
                        }
                        else
                        {
                            if (consoleMode)
                            {
                                thePinState();
                                ch5_.Update();
                            }
                        }
                    }
                    else
                    {
                        if (IsHandleCreated)
                        lock (ch5_)
                        {
                            ch5_.Image = new Bitmap(Properties.Resources._6on);
                            thePinState();
                            ch5_.Update();
                        }
                        else
                        {
                            if (consoleMode)
                            {
                                thePinState();
                                ch5_.Update();
                            }
                        }
                    }

                }
                else if (chNumber == 6)
                {if(!state)
                    {
                        if (IsHandleCreated)
                        lock (ch6_)
                        {
                            ch6_.Image = new Bitmap(Properties.Resources._7off);
                            thePinState();
                            ch6_.Update();
                        }
                        else
                        {
                            if (consoleMode)
                            {
                                thePinState();
                                ch6_.Update();
                            }
                        }
                    }
                    else
                    {
                        if (IsHandleCreated)
                        lock (ch6_)
                        {
                            ch6_.Image = new Bitmap(Properties.Resources._7on);
                            thePinState();
                            ch6_.Update();
                        }
                        else
                        {
                            if (consoleMode)
                            {
                                thePinState();
                                ch6_.Update();
                            }
                        }
                    }

                }
                else if (chNumber == 7)
                {
                    if(!state)
                        { if (IsHandleCreated)
                            lock (ch7_)
                            {
                                // For channel 7 switching off, the picture is repainted before the
                                // byte is sent, the reverse of the other branches, so the repaint
                                // happens even if the send then throws.
                                ch7_.Image = new Bitmap(Properties.Resources._8off);
                                ch7_.Update();
                                thePinState();
                            }
                            else
                            {
                                if (consoleMode)
                                {
                                    ch7_.Update();
                                    thePinState();

                                }
                            }
                           
                        }
                    else
                    {
                        if (IsHandleCreated)
                        lock (ch7_)
                        {
                            ch7_.Image = new Bitmap(Properties.Resources._8on);                     
                            thePinState();
                            ch7_.Update();
                        }
                        else
                        {
                            if (consoleMode)
                            {
                                thePinState();
                                ch7_.Update();
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;

            }
        }
        /// <summary>
        /// Runs the board's initialisation through proboard; open() calls the same method right
        /// after opening the port.
        /// </summary>
        public void init_board()
        {
            proboard.intializeControlBoard();
        }
        public bool openPort()
        {
            // Returns whatever proboard.open reports, whereas open() discards that result.
            return proboard.open();
            
        }
        public void closePort()
        {
            proboard.close();
        }

        /// <summary>
        /// Opens the port, initialises the board, then sweeps the channels on and off. The rest
        /// runs whatever proboard.open returns.
        /// </summary>
        internal void open()
        {
            proboard.open();
            proboard.intializeControlBoard();

            // Each SetChannel sends the whole byte, so this loop sends 0x01, 0x03, 0x07 up to
            // 0xFF, and the next loop sends 0xFE, 0xFC down to 0x00. That is sixteen bytes when
            // the handle exists or consoleMode is set.
            for (int i = 0; i < 8; i++)
            {
                SetChannel(i, true);
            }
            // Ends with every bit cleared, so controlBits and the last byte sent are both 0x00
            // whatever state they held before.
            for (int i = 0; i < 8; i++)
            {
                SetChannel(i, false);
            }

        }
        /// <summary>
        /// Lets channel changes reach the board before the control has a window handle; only the
        /// no-handle branches of SetChannel read it.
        /// </summary>
        public bool consoleMode { get; set; }
    } }
