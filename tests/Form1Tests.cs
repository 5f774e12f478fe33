/*
 * Checks the main window without a meter: settings loaded from ini.xml and written back on close,
 * the password lock, range checks on the log period, the numeric format test, and the autosave and
 * log-save routines. Each test gets its own window started from the shipped ini.xml and disposes
 * it afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MD100.Tests
{
    public class Form1Tests : IDisposable
    {
        readonly Form1 form = Ui.Start();

        public void Dispose()
        {
            form.Dispose();
        }

        [Fact]
        public void Start_applies_ini_and_labels_the_tabs()
        {
            Assert.Equal("1", Ui.Get<TextBox>(form, "edit_log_period").Text);
            Assert.Equal(0, Ui.Get<ComboBox>(form, "combo_autosave_period").SelectedIndex);
            Assert.False(Ui.Get<CheckBox>(form, "checkbox_log").Checked);
            Assert.Equal(new[] { "Pomiar", "Ustawienia", "Rejestracja", "Aktualizacja", "Informacje" },
                         Ui.Get<TabControl>(form, "tabControl1").TabPages.Cast<TabPage>().Select(page => page.Text));
        }

        [Fact]
        public void Settings_written_on_close_come_back_at_next_start()
        {
            Ui.Enter(form, "edit_log_period", "2,5");
            Ui.Get<ComboBox>(form, "combo_autosave_period").SelectedIndex = 2;
            Ui.Get<CheckBox>(form, "checkbox_log").Checked = true;
            // Closing is what writes the settings. Ui.Open does not copy the shipped ini.xml
            // again, so the next window reads what this close wrote.
            form.Close();

            using (Form1 next = Ui.Open())
            {
                Assert.Equal("2,5", Ui.Get<TextBox>(next, "edit_log_period").Text);
                Assert.Equal(2, Ui.Get<ComboBox>(next, "combo_autosave_period").SelectedIndex);
                Assert.True(Ui.Get<CheckBox>(next, "checkbox_log").Checked);
            }
        }

        [Fact]
        public void Lock_holds_against_a_wrong_password_and_opens_for_the_right_one()
        {
            ComboBox mode = Ui.Get<ComboBox>(form, "combo_mode");
            Ui.Click(form, "password_lock");
            Assert.False(mode.Enabled);
            Assert.Equal("Dostęp zablokowany", form.label_status.Text);

            // A wrong password keeps the controls locked and changes only the status text.
            Ui.Enter(form, "edit_password", "4321");
            Assert.False(mode.Enabled);
            Assert.Equal("Niepoprawne hasło", form.label_status.Text);

            Ui.Enter(form, "edit_password", "1234");
            Assert.True(mode.Enabled);
        }

        /// <summary>
        /// Input outside 0.1 to 60 is clamped and shown with one decimal, so 100 becomes 60,0. Text
        /// that fails the numeric check sets the period to 1,0.
        /// </summary>
        [Theory]
        [InlineData("2,5", "2,5", 2.5, "Gotowy")]
        [InlineData("100", "60,0", 60, "Wartość poza zakresem")]
        [InlineData("0,01", "0,1", 0.1, "Wartość poza zakresem")]
        [InlineData("1,2,3", "1,0", 1, "Niepoprawna wartość")]
        public void Log_period_is_checked_and_clamped(string typed, string shown, double period, string message)
        {
            Ui.Enter(form, "edit_log_period", typed);
            Assert.Equal(shown, Ui.Get<TextBox>(form, "edit_log_period").Text);
            Assert.Equal(period, Ui.Get<double>(form, "log_period_value"));
            Assert.Equal(message, form.message_log.Text);
        }

        /// <summary>
        /// A comma decimal and a leading sign are accepted. A second comma, a sign inside the
        /// number, a letter or empty text give 0.
        /// </summary>
        [Theory]
        [InlineData("-12,5", 1)]
        [InlineData("+7", 1)]
        [InlineData("1,2,3", 0)]
        [InlineData("3-4", 0)]
        [InlineData("1a", 0)]
        [InlineData("", 0)]
        public void Numerical_check_rules(string text, int result)
        {
            Assert.Equal(result, form.numerical_check(text));
        }

        [Fact]
        public void Autosave_saves_when_due_and_not_when_off()
        {
            string file = Path.GetTempFileName();
            Ui.Get<SaveFileDialog>(form, "saveFileDialog1").FileName = file;
            form.log.Text = "12,5";
            DateTime due = new DateTime(2026, 1, 1, 12, 0, 0);
            // The clock is five seconds past the due time, so a save is due whenever autosave is
            // on.
            form.global_time = due.AddSeconds(5);

            // Index 0 means off, so the empty temporary file stays empty.
            Ui.Get<ComboBox>(form, "combo_autosave_period").SelectedIndex = 0;
            form.autosave_period = due;
            form.autosave_routine();
            Assert.Equal("", File.ReadAllText(file));

            Ui.Get<ComboBox>(form, "combo_autosave_period").SelectedIndex = 2;
            form.autosave_period = due;
            form.autosave_routine();
            Assert.Contains("12,5", File.ReadAllText(file));
            // Index 2 moves the next due time five minutes on from the previous due time, not from
            // the current clock.
            Assert.Equal(due.AddMinutes(5), form.autosave_period);
        }

        [Fact]
        public void Save_log_without_a_file_name_says_so()
        {
            form.save_log();
            Assert.Equal("Nie wybrano nazwy pliku", form.message_log.Text);
        }
    }
}
