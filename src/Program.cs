/*
 * Runs the Windows Forms window when started with no arguments, and otherwise sets one channel
 * from the command line and exits. That command path uses the form's interface object without
 * showing the form. It opens the port, initialises the board, sets the channel and closes the
 * port, in that order.
 */
using System;
using System.Windows.Forms;

namespace MicArrayControl
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Form1());
                return;
            }

            if (args.Length < 2 || args[0] == null || args[1] == null)
            {
                Console.WriteLine("the syntax is MicrophoneController.exe 1 true");
                Console.WriteLine("the syntax is channel 1 - 7");
                return;
            }
            Form1 form = new Form1();
            // int.Parse and bool.Parse throw on unparsable text, and nothing here catches that.
            int channel = int.Parse(args[0]);
            bool setvalue = bool.Parse(args[1]);
            form.microphoneArrayInterface1.consoleMode = true;
            form.microphoneArrayInterface1.openPort();
            form.microphoneArrayInterface1.init_board();
            form.microphoneArrayInterface1.SetChannel(channel, setvalue);
            form.microphoneArrayInterface1.closePort();
            Console.WriteLine("OK");
            return;
        }
    }
}
