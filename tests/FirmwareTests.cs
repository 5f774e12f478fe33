/*
 * Runs the firmware update through the window. The open dialog gets a HEX file, the form runs the
 * programmer on its progress thread, and the test pumps window messages until that thread ends. It
 * then reads the programmer log.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MD100.Tests
{
    public class FirmwareTests : IDisposable
    {
        readonly Form1 form = Ui.Start();

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>
        /// Longest DoEvents call seen. Each test gets a new instance, so this starts at zero.
        /// </summary>
        long longest_stall;

        string Update(string hex)
        {
            string file = null;
            if (hex != null)
            {
                file = Path.GetTempFileName() + ".hex";
                File.WriteAllText(file, hex);
            }
            Ui.ClickAndChoose(form, "update_start", Ui.Get<OpenFileDialog>(form, "openFileDialog1"), file);
            Stopwatch clock = Stopwatch.StartNew();
            // Polls for up to 20 seconds. If no progress thread was started, the loop ends at
            // once.
            while (form.progress_thread != null && form.progress_thread.IsAlive && clock.ElapsedMilliseconds < 20000)
            {
                long start = clock.ElapsedMilliseconds;
                Application.DoEvents();
                longest_stall = Math.Max(longest_stall, clock.ElapsedMilliseconds - start);
                Thread.Sleep(20);
            }
            return form.programmer_log.Text;
        }

        [Fact]
        public void Update_shows_the_programmer_output()
        {
            string output = Update(":100000000C942A000C9447000C9447000C94470071\n:0400100001020304E2\n:00000001FF\n");

            Assert.False(form.progress_thread.IsAlive);
            // The programmer pauses for one second, so a window that waited on it would stall for
            // at least 1000 ms.
            Assert.True(longest_stall < 500, "window stalled for " + longest_stall + " ms");
            Assert.Contains("Device: ATmega16\n", output);
            // The two data records hold 16 and 4 data bytes, giving 20. The end-of-file record is
            // not counted.
            Assert.Contains("data records: 2, bytes: 20", output);
            Assert.Contains("Verifying Flash: 20 bytes... OK", output);
        }

        [Fact]
        public void Broken_file_shows_the_error_and_no_file_says_so()
        {
            Assert.Contains("bad record in line 1", Update(":100000000C942A000C9447000C9447000C94470072\n"));
            Assert.Equal("Nie wybrano nazwy pliku\n", Update(null));
        }
    }
}
