/*
 * Form1 drives a meter over the serial port rs with short text commands: questions start with '?'
 * and their answers end with NUL, while settings are sent as '!' commands ended by CR. connect
 * probes the port and, once the meter answers, fills the controls through read_parameters and
 * starts timer1, whose tick polls the reading, the relays and the thresholds and can log the
 * reading on a schedule. controls_locked stays set while read_parameters fills the controls, so
 * the change handlers do not send those values back to the meter. During a firmware upload, a
 * background thread posts progress_show to the UI thread every 100 ms, and progress_show copies
 * the programmer's output into programmer_log until that process exits.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace MD100

{
     public partial class Form1 : System.Windows.Forms.Form 
     {

         /// <summary>
         /// Redirected standard input, output and error of the programmer process, assigned right
         /// after proc.Start.
         /// </summary>
         public StreamWriter sw;
         public StreamReader sr;
         public StreamReader err;
         /// <summary>
         /// Null means no read is pending, and progress_show then starts a new ReadLineAsync.
         /// </summary>
         public Task<String> sr_line, err_line; // lines being read, so a tick never waits for one

         /// <summary>
         /// Runs programmer_thread; interrupting it ends the polling loop.
         /// </summary>
         public Thread progress_thread;
         public Thread proc_thread;

         public Process proc;

         /// <summary>
         /// Output gathered by the output handler and moved into programmer_log on each timer3
         /// tick.
         /// </summary>
         public String programmer_info;


         /// <summary>
         /// Loaded from ini.xml at start; row 0 of table 0 holds com, log_period_value,
         /// combo_autosave_period_index, checkbox_log_enabled and password.
         /// </summary>
         public readonly System.Data.DataSet ini_settings = new System.Data.DataSet("settings");

        
         /// <summary>
         /// Seconds between log entries; the period text box clamps it to 0.1–60.
         /// </summary>
         double log_period_value;

         public volatile byte global_counter_mode;
         public volatile byte global_counter_in_mode;
         /// <summary>
         /// Nonzero stops the control change handlers from writing to the meter.
         /// </summary>
         public volatile int  controls_locked;
         /// <summary>
         /// Minutes between autosaves, set from the combo box; 0 turns autosave off.
         /// </summary>
         public volatile int  autosave_period_value;

         public volatile int log_counter;

         /// <summary>
         /// Time of the current timer1 tick, shared by login, save_log and autosave_routine.
         /// </summary>
         public DateTime global_time;
         /// <summary>
         /// Next logging deadline; ticking checkbox_log resets it to now.
         /// </summary>
         public DateTime log_period;
         public DateTime autosave_period;


         public Form1()
         {
             InitializeComponent();
         }


         public void login(String message)
         {

             // The timestamp is the poll moment in global_time, not the clock at write time. The
             // milliseconds are not padded, so 5 ms prints as ":5".
             int ms = global_time.Millisecond;

             log.AppendText
                 ( global_time.ToShortDateString() + "\t"
                 + global_time.ToLongTimeString()  + ":"
                 + ms.ToString()                   + "\t"
                 + message + "\n");
             log.ScrollToCaret();
         }

         public void autosave_routine()
         {
             
             
                 // global_time advances only in timer1's tick, so autosave follows polling. The
                 // next deadline is counted from the old one; after a long stall, each 10 s timer2
                 // tick saves again until the deadline catches up.
                 if ( (global_time > autosave_period) &&  (autosave_period_value > 0)  ) 
                 {
                     save_log();
                     autosave_period=autosave_period.AddMinutes(autosave_period_value);
                 }
            
         }


         public void choose_file_name()
         {
             // save_log later reads the name chosen here from saveFileDialog1.FileName.
             saveFileDialog1.Filter = "Text File|*.txt";
             saveFileDialog1.Title  = "Wybierz nazwę pliku";
             saveFileDialog1.ShowDialog();
         }



         public void save_log()
         {
             // An empty name means no file has been chosen yet, so autosave and closing only
             // report that.
             if ( saveFileDialog1.FileName!="" )
             {
                 log.SaveFile(saveFileDialog1.FileName, RichTextBoxStreamType.PlainText);
                 message_log.Text= "Zapisano plik rejestracji: "+global_time.ToLongTimeString();
             }
             else
             {
                 message_log.Text="Nie wybrano nazwy pliku";
             }
         }


         public void save_ini()
         {
             string settings_path = Application.StartupPath;
             // Values are stored as strings; Form1_Load converts them back with Convert.
             ini_settings.Tables[0].Rows[0]["com"]=rs.PortName;
            
             ini_settings.Tables[0].Rows[0]["log_period_value"]=log_period_value.ToString();
             ini_settings.Tables[0].Rows[0]["combo_autosave_period_index"]=combo_autosave_period.SelectedIndex.ToString();
             ini_settings.Tables[0].Rows[0]["checkbox_log_enabled"]=checkbox_log.Checked.ToString();
             
             ini_settings.WriteXml(settings_path+"\\ini.xml");
         }




         public void enable_controls()
         {
             combo_mode.Enabled=true;
             combo_in_mode.Enabled=true;
             combo_dec_point.Enabled=true;
             edit_P1.Enabled=true;
             edit_P2.Enabled=true;
             edit_offset.Enabled=true;
             edit_coef.Enabled=true;

             param_read.Enabled=true;
             param_save.Enabled=true;
             param_factor.Enabled=true;

             checkbox_beep.Enabled=true;
             checkbox_c_zero.Enabled=true;

             radioButton1.Enabled=true;
             radioButton2.Enabled=true;
             radioButton3.Enabled=true;
             radioButton4.Enabled=true;
         }

         public void disable_controls()
         {
             combo_mode.Enabled=false;
             combo_in_mode.Enabled=false;
             combo_dec_point.Enabled=false;
             edit_P1.Enabled=false;
             edit_P2.Enabled=false;
             edit_offset.Enabled=false;
             edit_coef.Enabled=false;

             param_read.Enabled=false;
             param_save.Enabled=false;
             param_factor.Enabled=false;

             checkbox_beep.Enabled=false;
             checkbox_c_zero.Enabled=false;

             radioButton1.Enabled=false;
             radioButton2.Enabled=false;
             radioButton3.Enabled=false;
             radioButton4.Enabled=false;

             label_status.Text="Dostęp zablokowany";
         }





    /// <summary>
    /// Each tick takes at most one line from stdout and one from stderr, and only a line that has
    /// already arrived. The poller is stopped only after stdout is drained and the programmer
    /// process has exited, so trailing output is still shown.
    /// </summary>
    public void progress_show()
	{

		String line;
        // A completed read whose Result is null means stdout has ended. sr_line is then kept, so
        // every later tick goes straight to the exit check.
        if (sr_line == null) sr_line = sr.ReadLineAsync();
        if (sr_line.IsCompleted && sr_line.Result != null)
        {
		   line=sr_line.Result; sr_line = null;
           programmer_log.AppendText(line + "\n"); 
           programmer_log.Refresh();
           programmer_log.ScrollToCaret();

        }
        else if(sr_line.IsCompleted && proc.HasExited)
        {
            // Stops only when stdout has ended and the process has exited, so no trailing line is
            // lost.
            programmer_thread_stop();
        }


        // stderr only adds lines; it never decides when polling stops.
        if (err_line == null) err_line = err.ReadLineAsync();
        if (err_line.IsCompleted && err_line.Result != null)
        {
		   line=err_line.Result; err_line = null;
           programmer_log.AppendText(line + "\n");
           programmer_log.Refresh();
           programmer_log.ScrollToCaret();

        }    
      


	}


    

   
    public int connect()
    {
      rs.Open();

      // The meter counts as present if more than 10 bytes arrive within 200 ms. The text up to the
      // NUL is shown as its identification.
      rs.Write("?h\r");
      Thread.Sleep(200);
      if (rs.BytesToRead>10)
      {
          label_status.Text="Połączony: "+rs.ReadTo("\0");
          read_parameters();
          timer1.Enabled=true;
          return 1;
      }
      else
      {
          // On failure the settings controls are locked and the port is closed, and 0 is returned.
          disable_controls();
          label_status.Text="Nie odnaleziono urządzenia";
          rs.BaseStream.Flush();
          rs.Close();
          return 0;
      }


    }

    /// <summary>
    /// Sends a question to the meter and returns its answer, the text up to the NUL terminator.
    /// </summary>
    public String rs_read(String question)
    {
      rs.Write(question+"\r");
      // ReadTo blocks until a NUL arrives or rs.ReadTimeout (1000 ms) runs out, and on timeout it
      // throws TimeoutException.
      return rs.ReadTo("\0");
    }

    /// <summary>
    /// Writes the value as the meter reads it: text with '.' as the decimal point, ended by CR.
    /// </summary>
    public void rs_write_float(float value)
    {
      // Example: 12.5f is sent as "12.5\r". The callers send the "!P1\r"-style command just before
      // the value.
      rs.Write(value.ToString(CultureInfo.InvariantCulture)+"\r");
    }

    /// <summary>
    /// The meter's numbers come with '.', the text boxes take the user's culture (a comma).
    /// </summary>
    public String rs_read_number(String question)
    {
      // Example: "12.5" becomes 12.5, which shows as "12,5" in a comma culture, the form
      // numerical_check accepts.
      return Convert.ToSingle(rs_read(question), CultureInfo.InvariantCulture).ToString();
    }

    /// <summary>
    /// Fills the controls from the meter. controls_locked keeps their handlers from sending
    /// the values back.
    /// </summary>
    public void read_parameters()
    {
      controls_locked=1;

      combo_mode.SelectedIndex=Convert.ToInt32(rs_read("?m"));
      combo_in_mode.SelectedIndex=Convert.ToInt32(rs_read("?i"));
      combo_dec_point.SelectedIndex=Convert.ToInt32(rs_read("?d"));
      edit_P1.Text=rs_read_number("?P1");
      edit_P2.Text=rs_read_number("?P2");
      edit_offset.Text=rs_read_number("?o");
      edit_coef.Text=rs_read_number("?f");
      checkbox_beep.Checked=(rs_read("?b")=="1");
      checkbox_c_zero.Checked=(rs_read("?c")=="1");

      // Any value outside 0–3 leaves the radio buttons as they were.
      switch (Convert.ToInt32(rs_read("?u")))
      {
      case 0:  radioButton1.Checked=true;
               break;
      case 1:  radioButton2.Checked=true;
               break;
      case 2:  radioButton3.Checked=true;
               break;
      case 3:  radioButton4.Checked=true;
               break;
      }

      LED_P1.Text=edit_P1.Text;
      LED_P2.Text=edit_P2.Text;

      controls_locked=0;
    }

    /// <summary>
    /// timer1 tick: shows the reading, the relays and the thresholds; with logging on, logs the
    /// reading each log_period_value seconds, the next deadline moved on from the previous one.
    /// </summary>
    public void timer_routine()
    {
      int relays;
      global_time=DateTime.Now;

      LED.Text=rs_read("?v");
      relays=Convert.ToInt32(rs_read("?k"));
      // The relay answer is a bitmask: bit 0 lights LED_PK1 and bit 1 lights LED_PK2. For example,
      // 3 lights both and 2 lights only PK2; an unlit LED goes back to the dark red it starts
      // with.
      LED_PK1.BackColor = ((relays & 1)!=0) ? Color.Red : Color.FromArgb(64, 0, 0);
      LED_PK2.BackColor = ((relays & 2)!=0) ? Color.Red : Color.FromArgb(64, 0, 0);
      LED_P1.Text=rs_read_number("?P1");
      LED_P2.Text=rs_read_number("?P2");

      if ( checkbox_log.Checked && (global_time > log_period) )
      {
          login(LED.Text);
          // The deadline moves on from the previous one rather than from now, so entries keep the
          // set spacing even though ticks drift.
          log_period=log_period.AddSeconds(log_period_value);
          log_counter++;
          label_log.Text=log_counter.ToString();
          // The bar stops at its Maximum of 65535, while label_log keeps counting.
          progress_log.Value=Math.Min(log_counter, progress_log.Maximum);
      }
    }

    public void programmer_thread()
    {
       try
       {  
          // BeginInvoke runs progress_show on the UI thread, which owns programmer_log.
          MethodInvoker method = new MethodInvoker(progress_show);
           while(true)
           {
              this.BeginInvoke(method);
              // An Interrupt lands here as a ThreadInterruptedException, which the catch below
              // swallows to end the thread.
              Thread.Sleep(100);
           }
            
       }
        catch (Exception) {
                          }
                                        }



    public void programmer_thread_stop()
    {
     // Called from progress_show on the UI thread, so it only signals the poller and does not wait
     // for it.
     Thread t = progress_thread;
        if (t != null)
            t.Interrupt();  
        }




    /// <summary>
    /// Returns 1 for digits with at most one comma and an optional sign in the first position, and
    /// 0 otherwise. For example, "-1,5" gives 1, "1,2,3" gives 0 at the second comma, "1.5" gives
    /// 0, and "" gives 0.
    /// </summary>
    public int numerical_check(String str)
    {
        
        int i;
        int comma_count=0;
        if (str.Length==0)
            return 0;
      
          for (i=0;i<str.Length;i++)
          {
              if (str[i]==',')
                  comma_count++;

              if( (!Char.IsDigit(str[i] ))     &&    
                    ( (!(str[i]==','))||(comma_count>=2) )   &&
                    ( (!(str[i]=='-'))||(i>0) ) &&
                    ( (!(str[i]=='+'))||(i>0) )
                                                     ) 
                          return 0;
          }

      // On success it also resets the status text on the settings tab.
      label_status.Text="Gotowy";      
      return 1;



    }



    }
}
