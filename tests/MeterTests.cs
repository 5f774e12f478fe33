/*
 * Runs the window against the meter on /dev/ttyUSB0. The meter keeps its settings between tests,
 * so tests put back what they change. The tests send parameters, read them back, reset them to
 * factory values, check the reading and relay lamps, and log readings.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MD100.Tests
{
    /// <summary>
    /// Through the meter stand-in on /dev/ttyUSB0; /dev/ttyUSB1 is a port where nothing answers
    /// (both started by stubs/start-meter.sh).
    /// </summary>
    public class MeterTests : IDisposable
    {
        readonly Form1 form = Ui.Start();

        public MeterTests()
        {
            // Selecting the port is what connects. The first test expects the status text to say
            // so and the timer to run.
            Ui.Get<ComboBox>(form, "combo_port_name").SelectedItem = "/dev/ttyUSB0";
        }

        public void Dispose()
        {
            form.Dispose();
        }

        string Text(string name)
        {
            return Ui.Get<Control>(form, name).Text;
        }

        [Fact]
        public void Connect_reads_the_parameters_and_a_changed_value_reads_back()
        {
            Assert.StartsWith("Połączony: ", form.label_status.Text);
            Assert.True(form.timer1.Enabled);

            Ui.Enter(form, "edit_P1", "150,5");
            Ui.Get<ComboBox>(form, "combo_dec_point").SelectedIndex = 3;
            Ui.Get<RadioButton>(form, "radioButton3").Checked = true;
            Ui.Get<CheckBox>(form, "checkbox_beep").Checked = false;
            // Reading back returns what the meter stored for each entry, so the controls must show
            // the values just sent.
            Ui.Click(form, "param_read");
            Assert.Equal("150,5", Text("edit_P1"));
            Assert.Equal("150,5", Text("LED_P1"));
            Assert.Equal(3, Ui.Get<ComboBox>(form, "combo_dec_point").SelectedIndex);
            Assert.True(Ui.Get<RadioButton>(form, "radioButton3").Checked);
            Assert.False(Ui.Get<CheckBox>(form, "checkbox_beep").Checked);

            // The expected values match the meter's factory table: P1 is 100, decimals 1 and beep
            // 1.
            Ui.Click(form, "param_factor");
            Assert.Equal("100", Text("edit_P1"));
            Assert.Equal(1, Ui.Get<ComboBox>(form, "combo_dec_point").SelectedIndex);
            Assert.True(Ui.Get<RadioButton>(form, "radioButton1").Checked);
            Assert.True(Ui.Get<CheckBox>(form, "checkbox_beep").Checked);
        }

        [Fact]
        public void Out_of_range_value_is_clamped_and_a_wrong_one_refused()
        {
            Ui.Enter(form, "edit_coef", "200");
            Assert.Equal("Wartość poza zakresem", form.message_log.Text);
            Ui.Enter(form, "edit_coef", "1,x");
            Assert.Equal("Niepoprawna wartość", form.message_log.Text);
            Ui.Click(form, "param_read");
            // 200 was clamped to 99.9999 and sent. 1,x was refused and did not change it, so the
            // meter still holds the clamped value.
            Assert.Equal("99,9999", Text("edit_coef"));
            // Puts the coefficient back to 1 so that readings in later tests are not scaled.
            Ui.Enter(form, "edit_coef", "1");
        }

        [Fact]
        public void Timer_routine_shows_the_reading_and_the_relays()
        {
            Ui.Enter(form, "edit_P1", "-5");
            Ui.Enter(form, "edit_P2", "999999");
            // With coefficient 1 and offset 0, the meter's reading starts at zero and only grows.
            // With P1 at -5 and P2 at 999999, only the first relay is on.
            form.timer_routine();

            // The reading must parse with '.' as the decimal separator.
            float.Parse(Text("LED"), CultureInfo.InvariantCulture);
            Assert.Equal(Color.Red.ToArgb(), Ui.Get<Label>(form, "LED_PK1").BackColor.ToArgb());
            Assert.Equal(Color.FromArgb(64, 0, 0).ToArgb(), Ui.Get<Label>(form, "LED_PK2").BackColor.ToArgb());

            Ui.Enter(form, "edit_P2", "-5");
            form.timer_routine();
            Assert.Equal(Color.Red.ToArgb(), Ui.Get<Label>(form, "LED_PK2").BackColor.ToArgb());
            Assert.Equal("-5", Text("LED_P2"));
        }

        [Fact]
        public void Logging_writes_a_reading_each_period()
        {
            Ui.Enter(form, "edit_log_period", "0,2");
            Ui.Get<CheckBox>(form, "checkbox_log").Checked = true;
            Stopwatch clock = Stopwatch.StartNew();
            while (clock.ElapsedMilliseconds < 500)
            {
                form.timer_routine();
                Thread.Sleep(50);
            }

            // 500 ms at a 0.2 s period spans about 2.5 periods. The range allows for timer_routine
            // running only about every 50 ms.
            Assert.InRange(form.log_counter, 2, 4);
            Assert.Equal(form.log_counter, form.log.Lines.Length - 1);
            Assert.Equal(form.log_counter.ToString(), form.label_log.Text);
            Assert.Equal(form.log_counter, form.progress_log.Value);
            // The entry ends with a tab and a reading with one decimal.
            Assert.Matches(@"\t-?\d+\.\d$", form.log.Lines[0]);
        }

        [Fact]
        public void No_meter_on_the_port_disables_the_controls()
        {
            // Nothing answers on this port, so connecting finds no device.
            Ui.Get<ComboBox>(form, "combo_port_name").SelectedItem = "/dev/ttyUSB1";

            Assert.Equal("Nie odnaleziono urządzenia", form.label_status.Text);
            Assert.False(Ui.Get<ComboBox>(form, "combo_mode").Enabled);
            Assert.False(form.timer1.Enabled);
        }
    }
}
