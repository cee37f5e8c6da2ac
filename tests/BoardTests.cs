using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Xunit;

// The board is one, so the tests that use it run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MicArrayControl
{
    /// <summary>
    /// Runs under stubs/with-board: the board's port COM4 lies in BOARD_DIR, and BOARD_LOG has a line
    /// of hex for each frame the board received.
    /// </summary>
    public class BoardTests
    {
        static readonly string[] Init = { "D3 4E 01 00 00", "D3 4E 00 FF 00" };

        public BoardTests()
        {
            Directory.SetCurrentDirectory(Environment.GetEnvironmentVariable("BOARD_DIR"));
        }

        static string[] Frames(Action action)
        {
            string log = Environment.GetEnvironmentVariable("BOARD_LOG");
            int before = File.ReadAllLines(log).Length;
            action();
            Thread.Sleep(500);
            return File.ReadAllLines(log).Skip(before).Select(line => line.Trim().ToUpper()).ToArray();
        }

        static string[] States(params int[] bytes)
        {
            return bytes.Select(b => "D3 4E 00 00 " + b.ToString("X2")).ToArray();
        }

        static void Main(params string[] args)
        {
            typeof(Form1).Assembly.EntryPoint.Invoke(null, new object[] { args });
        }

        [Fact]
        public void WindowStepsEveryChannelOnAndBackOff()
        {
            Form1 form = new Form1();
            string[] frames = Frames(form.Show);
            string value = form.microphoneArrayInterface1.Controls["label10"].Text;
            form.microphoneArrayInterface1.closePort();
            form.Close();
            Assert.Equal(Init.Concat(States(0x01, 0x03, 0x07, 0x0F, 0x1F, 0x3F, 0x7F, 0xFF, 0xFE, 0xFC, 0xF8, 0xF0, 0xE0, 0xC0, 0x80, 0x00)), frames);
            Assert.Equal("0x0", value);
        }

        [Fact]
        public void OneShotCommandSetsOneChannelOrPrintsUsage()
        {
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            Assert.Equal(Init.Concat(States(0x08)), Frames(() => Main("3", "true")));
            Assert.Empty(Frames(() => Main("3")));
            Assert.Empty(Frames(() => Assert.IsType<FormatException>(Assert.Throws<TargetInvocationException>(() => Main("1", "yes")).InnerException)));
            Assert.Equal(new[] { "OK", "the syntax is MicrophoneController.exe 1 true", "the syntax is channel 1 - 7" }, output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void SweepSendsEveryStateFrom00ToFE()
        {
            MicrophoneArrayInterface control = new MicrophoneArrayInterface();
            control.openPort();
            string[] frames = Frames(control.proboard.controlBoard_test1);
            control.closePort();
            Assert.Equal(Init.Concat(States(Enumerable.Range(0, 255).ToArray())), frames);
        }

        [Fact]
        public void PortIsTheLastFriendlyNameStartingWithTheDescriptionInAnyCase()
        {
            string ports = Environment.GetEnvironmentVariable("SETUPAPI_PORTS");
            try
            {
                Environment.SetEnvironmentVariable("SETUPAPI_PORTS", "Calbelia Proboard (COM7);Communications Port (COM1);CALBELIA PROBOARD (COM12);USB Calbelia Proboard (COM3)");
                Assert.Equal("COM12", new proboardControl().GetComPortByDescription("Calbelia Proboard"));
                Environment.SetEnvironmentVariable("SETUPAPI_PORTS", "Communications Port (COM1)");
                Assert.Equal("", new proboardControl().GetComPortByDescription("Calbelia Proboard"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("SETUPAPI_PORTS", ports);
            }
        }

        [Fact]
        public void SetChannelSendsTheWholeByteAndReportsAnUnknownChannelOrAFailedWrite()
        {
            MicrophoneArrayInterface control = new MicrophoneArrayInterface();
            control.openPort();
            string[] frames = Frames(() =>
            {
                // Without a window handle or console mode the bit is stored but not sent.
                control.SetChannel(1, true);
                control.consoleMode = true;
                Assert.Throws<ArgumentOutOfRangeException>(() => control.SetChannel(8, true));
                control.SetChannel(2, true);
            });
            control.closePort();
            Assert.Equal(States(0x06), frames);
            // A write to the closed port fails, and the failure reaches the caller.
            Assert.Throws<InvalidOperationException>(() => control.SetChannel(3, true));
        }
    }
}
