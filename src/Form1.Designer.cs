using System;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace MD100
{

    public partial class Form1
    {

        /// <summary>
        /// Zmienna wymagana przez Projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components;

       

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przypadku przeciwnym.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();


                }

                ini_settings.Dispose();


            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana dla obsługi projektanta - nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.LED = new System.Windows.Forms.Label();
            this.rs = new System.IO.Ports.SerialPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.combo_mode = new System.Windows.Forms.ComboBox();
            this.combo_in_mode = new System.Windows.Forms.ComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.reset = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LED_PK2 = new System.Windows.Forms.Label();
            this.LED_PK1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.LED_P1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.LED_P2 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.status = new System.Windows.Forms.StatusStrip();
            this.label_status = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.password_lock = new System.Windows.Forms.Button();
            this.edit_password = new System.Windows.Forms.MaskedTextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.param_factor = new System.Windows.Forms.Button();
            this.param_save = new System.Windows.Forms.Button();
            this.param_read = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkbox_c_zero = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.checkbox_beep = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.edit_coef = new System.Windows.Forms.TextBox();
            this.edit_offset = new System.Windows.Forms.TextBox();
            this.combo_dec_point = new System.Windows.Forms.ComboBox();
            this.edit_P1 = new System.Windows.Forms.TextBox();
            this.edit_P2 = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.combo_port_name = new System.Windows.Forms.ComboBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.checkbox_log = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.erase = new System.Windows.Forms.Button();
            this.status_log = new System.Windows.Forms.StatusStrip();
            this.message_log = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.label_log = new System.Windows.Forms.ToolStripStatusLabel();
            this.progress_log = new System.Windows.Forms.ToolStripProgressBar();
            this.edit_log_period = new System.Windows.Forms.TextBox();
            this.save = new System.Windows.Forms.Button();
            this.log = new System.Windows.Forms.RichTextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.combo_autosave_period = new System.Windows.Forms.ComboBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.update_start = new System.Windows.Forms.Button();
            this.programmer_log = new System.Windows.Forms.RichTextBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.address = new System.Windows.Forms.Label();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.status.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.status_log.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.SuspendLayout();

            this.LED.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.LED, "LED");
            this.LED.ForeColor = System.Drawing.Color.Red;
            this.LED.Name = "LED";
            this.toolTip1.SetToolTip(this.LED, resources.GetString("LED.ToolTip"));
            this.LED.Click += new System.EventHandler(this.LED_Click);
            this.rs.BaudRate = 57600;
            this.rs.PortName = "COM5";
            this.rs.ReadTimeout = 1000;
            this.rs.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(this.rs_ErrorReceived);
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.combo_mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_mode.DropDownWidth = 255;
            resources.ApplyResources(this.combo_mode, "combo_mode");
            this.combo_mode.FormattingEnabled = true;
            this.combo_mode.Items.AddRange(new object[] { 
            resources.GetString("combo_mode.Items"), resources.GetString("combo_mode.Items1")});
            this.combo_mode.Name = "combo_mode";
            this.combo_mode.SelectedIndexChanged += new System.EventHandler(this.combo_mode_SelectedIndexChanged);
            this.combo_in_mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_in_mode.DropDownWidth = 200;
            resources.ApplyResources(this.combo_in_mode, "combo_in_mode");
            this.combo_in_mode.FormattingEnabled = true;
            this.combo_in_mode.Items.AddRange(new object[] {
            resources.GetString("combo_in_mode.Items"),
            resources.GetString("combo_in_mode.Items1"),
            resources.GetString("combo_in_mode.Items2")});
            this.combo_in_mode.Name = "combo_in_mode";
            this.combo_in_mode.SelectedIndexChanged += new System.EventHandler(this.combo_in_mode_SelectedIndexChanged);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabPage1.Controls.Add(this.reset);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.LED);
            this.tabPage1.Controls.Add(this.groupBox2);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.reset, "reset");
            this.reset.Name = "reset";
            this.reset.UseVisualStyleBackColor = true;
            this.reset.Click += new System.EventHandler(this.reset_Click);
            this.groupBox1.Controls.Add(this.LED_PK2);
            this.groupBox1.Controls.Add(this.LED_PK1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.LED_PK2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            resources.ApplyResources(this.LED_PK2, "LED_PK2");
            this.LED_PK2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LED_PK2.Name = "LED_PK2";
            this.toolTip1.SetToolTip(this.LED_PK2, resources.GetString("LED_PK2.ToolTip"));
            this.LED_PK1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            resources.ApplyResources(this.LED_PK1, "LED_PK1");
            this.LED_PK1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LED_PK1.Name = "LED_PK1";
            this.toolTip1.SetToolTip(this.LED_PK1, resources.GetString("LED_PK1.ToolTip"));
            this.LED_PK1.Click += new System.EventHandler(this.LED_PK1_Click);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.LED_P1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.LED_P2);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            this.label1.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Lime;
            this.label1.Name = "label1";
            this.LED_P1.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.LED_P1, "LED_P1");
            this.LED_P1.ForeColor = System.Drawing.Color.Lime;
            this.LED_P1.Name = "LED_P1";
            this.toolTip1.SetToolTip(this.LED_P1, resources.GetString("LED_P1.ToolTip"));
            this.LED_P1.Click += new System.EventHandler(this.LED_P1_Click);
            this.label2.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.Lime;
            this.label2.Name = "label2";
            this.LED_P2.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.LED_P2, "LED_P2");
            this.LED_P2.ForeColor = System.Drawing.Color.Lime;
            this.LED_P2.Name = "LED_P2";
            this.toolTip1.SetToolTip(this.LED_P2, resources.GetString("LED_P2.ToolTip"));
            this.LED_P2.Click += new System.EventHandler(this.LED_P2_Click);
            this.tabPage2.Controls.Add(this.status);
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Controls.Add(this.groupBox9);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.label_status});
            resources.ApplyResources(this.status, "status");
            this.status.Name = "status";
            this.status.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.label_status.Name = "label_status";
            resources.ApplyResources(this.label_status, "label_status");
            this.groupBox7.Controls.Add(this.label16);
            this.groupBox7.Controls.Add(this.password_lock);
            this.groupBox7.Controls.Add(this.edit_password);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            this.groupBox7.Enter += new System.EventHandler(this.groupBox7_Enter);
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            resources.ApplyResources(this.password_lock, "password_lock");
            this.password_lock.Name = "password_lock";
            this.toolTip1.SetToolTip(this.password_lock, resources.GetString("password_lock.ToolTip"));
            this.password_lock.UseVisualStyleBackColor = true;
            this.password_lock.Click += new System.EventHandler(this.password_lock_Click);
            resources.ApplyResources(this.edit_password, "edit_password");
            this.edit_password.Name = "edit_password";
            this.toolTip1.SetToolTip(this.edit_password, resources.GetString("edit_password.ToolTip"));
            this.edit_password.UseSystemPasswordChar = true;
            this.edit_password.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.edit_password_MaskInputRejected);
            this.edit_password.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edit_password_KeyPress);
            this.groupBox6.Controls.Add(this.groupBox3);
            this.groupBox6.Controls.Add(this.param_factor);
            this.groupBox6.Controls.Add(this.param_save);
            this.groupBox6.Controls.Add(this.param_read);
            this.groupBox6.Controls.Add(this.groupBox4);
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Controls.Add(this.groupBox5);
            this.groupBox6.Controls.Add(this.label8);
            this.groupBox6.Controls.Add(this.label9);
            this.groupBox6.Controls.Add(this.label11);
            this.groupBox6.Controls.Add(this.label12);
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.edit_coef);
            this.groupBox6.Controls.Add(this.combo_mode);
            this.groupBox6.Controls.Add(this.edit_offset);
            this.groupBox6.Controls.Add(this.combo_in_mode);
            this.groupBox6.Controls.Add(this.combo_dec_point);
            this.groupBox6.Controls.Add(this.edit_P1);
            this.groupBox6.Controls.Add(this.edit_P2);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            this.groupBox3.Controls.Add(this.radioButton4);
            this.groupBox3.Controls.Add(this.radioButton3);
            this.groupBox3.Controls.Add(this.radioButton2);
            this.groupBox3.Controls.Add(this.radioButton1);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
            resources.ApplyResources(this.radioButton4, "radioButton4");
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton4, resources.GetString("radioButton4.ToolTip"));
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            resources.ApplyResources(this.radioButton3, "radioButton3");
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton3, resources.GetString("radioButton3.ToolTip"));
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton2, resources.GetString("radioButton2.ToolTip"));
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton1, resources.GetString("radioButton1.ToolTip"));
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            resources.ApplyResources(this.param_factor, "param_factor");
            this.param_factor.Name = "param_factor";
            this.toolTip1.SetToolTip(this.param_factor, resources.GetString("param_factor.ToolTip"));
            this.param_factor.UseVisualStyleBackColor = true;
            this.param_factor.Click += new System.EventHandler(this.param_factor_Click);
            resources.ApplyResources(this.param_save, "param_save");
            this.param_save.Name = "param_save";
            this.toolTip1.SetToolTip(this.param_save, resources.GetString("param_save.ToolTip"));
            this.param_save.UseVisualStyleBackColor = true;
            this.param_save.Click += new System.EventHandler(this.param_save_Click);
            resources.ApplyResources(this.param_read, "param_read");
            this.param_read.Name = "param_read";
            this.toolTip1.SetToolTip(this.param_read, resources.GetString("param_read.ToolTip"));
            this.param_read.UseVisualStyleBackColor = true;
            this.param_read.Click += new System.EventHandler(this.param_read_Click);
            this.groupBox4.Controls.Add(this.checkbox_c_zero);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            resources.ApplyResources(this.checkbox_c_zero, "checkbox_c_zero");
            this.checkbox_c_zero.Name = "checkbox_c_zero";
            this.toolTip1.SetToolTip(this.checkbox_c_zero, resources.GetString("checkbox_c_zero.ToolTip"));
            this.checkbox_c_zero.UseVisualStyleBackColor = true;
            this.checkbox_c_zero.CheckedChanged += new System.EventHandler(this.checkbox_c_zero_CheckedChanged);
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            this.groupBox5.Controls.Add(this.checkbox_beep);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            resources.ApplyResources(this.checkbox_beep, "checkbox_beep");
            this.checkbox_beep.Name = "checkbox_beep";
            this.toolTip1.SetToolTip(this.checkbox_beep, resources.GetString("checkbox_beep.ToolTip"));
            this.checkbox_beep.UseVisualStyleBackColor = true;
            this.checkbox_beep.Click += new System.EventHandler(this.checkbox_beep_Click);
            this.checkbox_beep.CheckedChanged += new System.EventHandler(this.checkbox_beep_CheckedChanged);
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            resources.ApplyResources(this.edit_coef, "edit_coef");
            this.edit_coef.Name = "edit_coef";
            this.edit_coef.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edit_coef_KeyPress);
            resources.ApplyResources(this.edit_offset, "edit_offset");
            this.edit_offset.Name = "edit_offset";
            this.edit_offset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edit_offset_KeyPress);
            this.combo_dec_point.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.combo_dec_point, "combo_dec_point");
            this.combo_dec_point.FormattingEnabled = true;
            this.combo_dec_point.Items.AddRange(new object[] {
            resources.GetString("combo_dec_point.Items"),
            resources.GetString("combo_dec_point.Items1"),
            resources.GetString("combo_dec_point.Items2"),
            resources.GetString("combo_dec_point.Items3"),
            resources.GetString("combo_dec_point.Items4")});
            this.combo_dec_point.Name = "combo_dec_point";
            this.combo_dec_point.SelectedIndexChanged += new System.EventHandler(this.combo_dec_point_SelectedIndexChanged);
            resources.ApplyResources(this.edit_P1, "edit_P1");
            this.edit_P1.Name = "edit_P1";
            this.edit_P1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edit_P1_KeyPress);
            resources.ApplyResources(this.edit_P2, "edit_P2");
            this.edit_P1.TextChanged += new System.EventHandler(this.edit_P1_TextChanged);
            this.edit_P2.Name = "edit_P2";
            this.edit_P2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edit_P2_KeyPress);
            this.groupBox9.Controls.Add(this.combo_port_name);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            this.combo_port_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_port_name.FormattingEnabled = true;
            resources.ApplyResources(this.combo_port_name, "combo_port_name");
            this.combo_port_name.Name = "combo_port_name";
            this.toolTip1.SetToolTip(this.combo_port_name, resources.GetString("combo_port_name.ToolTip"));
            this.combo_port_name.SelectedIndexChanged += new System.EventHandler(this.combo_port_name_SelectedIndexChanged);
            this.tabPage3.Controls.Add(this.checkbox_log);
            this.tabPage3.Controls.Add(this.label17);
            this.tabPage3.Controls.Add(this.erase);
            this.tabPage3.Controls.Add(this.status_log);
            this.tabPage3.Controls.Add(this.edit_log_period);
            this.tabPage3.Controls.Add(this.save);
            this.tabPage3.Controls.Add(this.log);
            this.tabPage3.Controls.Add(this.groupBox8);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.checkbox_log, "checkbox_log");
            this.checkbox_log.Name = "checkbox_log";
            this.toolTip1.SetToolTip(this.checkbox_log, resources.GetString("checkbox_log.ToolTip"));
            this.checkbox_log.UseVisualStyleBackColor = true;
            this.checkbox_log.CheckedChanged += new System.EventHandler(this.checkbox_log_CheckedChanged);
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            this.erase.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.erase, "erase");
            this.erase.Name = "erase";
            this.toolTip1.SetToolTip(this.erase, resources.GetString("erase.ToolTip"));
            this.erase.UseVisualStyleBackColor = true;
            this.erase.Click += new System.EventHandler(this.erase_Click);
            this.status_log.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.message_log,
            this.toolStripStatusLabel1,
            this.label_log,
            this.progress_log});
            resources.ApplyResources(this.status_log, "status_log");
            this.status_log.Name = "status_log";
            this.status_log.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.message_log.Name = "message_log";
            resources.ApplyResources(this.message_log, "message_log");
            this.message_log.Spring = true;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            this.label_log.Name = "label_log";
            resources.ApplyResources(this.label_log, "label_log");
            this.progress_log.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.progress_log, "progress_log");
            this.progress_log.Maximum = 65535;
            this.progress_log.Name = "progress_log";
            this.progress_log.Step = 1;
            this.progress_log.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            resources.ApplyResources(this.edit_log_period, "edit_log_period");
            this.edit_log_period.Name = "edit_log_period";
            this.toolTip1.SetToolTip(this.edit_log_period, resources.GetString("edit_log_period.ToolTip"));
            this.edit_log_period.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edit_log_period_KeyPress_1);
            this.edit_log_period.TextChanged += new System.EventHandler(this.edit_log_period_TextChanged);
            resources.ApplyResources(this.save, "save");
            this.save.Name = "save";
            this.toolTip1.SetToolTip(this.save, resources.GetString("save.ToolTip"));
            this.save.UseVisualStyleBackColor = true;
            this.save.Click += new System.EventHandler(this.save_Click_1); 
            this.log.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            resources.ApplyResources(this.log, "log");
            this.log.Name = "log";
            this.log.ReadOnly = true;
            this.toolTip1.SetToolTip(this.log, resources.GetString("log.ToolTip"));
            this.groupBox8.Controls.Add(this.combo_autosave_period);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            this.combo_autosave_period.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_autosave_period.FormattingEnabled = true;
            this.combo_autosave_period.Items.AddRange(new object[] {
            resources.GetString("combo_autosave_period.Items"),
            resources.GetString("combo_autosave_period.Items1"),
            resources.GetString("combo_autosave_period.Items2"),
            resources.GetString("combo_autosave_period.Items3"),
            resources.GetString("combo_autosave_period.Items4"),
            resources.GetString("combo_autosave_period.Items5")});
            resources.ApplyResources(this.combo_autosave_period, "combo_autosave_period");
            this.combo_autosave_period.Name = "combo_autosave_period";
            this.toolTip1.SetToolTip(this.combo_autosave_period, resources.GetString("combo_autosave_period.ToolTip"));
            this.combo_autosave_period.SelectedIndexChanged += new System.EventHandler(this.combo_autosave_period_SelectedIndexChanged);
            this.tabPage4.Controls.Add(this.update_start);
            this.tabPage4.Controls.Add(this.programmer_log);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.update_start, "update_start");
            this.update_start.Name = "update_start";
            this.update_start.UseVisualStyleBackColor = true;
            this.update_start.Click += new System.EventHandler(this.update_start_Click);
            this.programmer_log.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.programmer_log.DetectUrls = false;
            resources.ApplyResources(this.programmer_log, "programmer_log");
            this.programmer_log.Name = "programmer_log";
            this.programmer_log.ReadOnly = true;

            this.tabPage5.Controls.Add(this.address);
            this.tabPage5.Controls.Add(this.webBrowser1);
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.address, "address");
            this.address.Name = "address";
            resources.ApplyResources(this.webBrowser1, "webBrowser1");
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Url = new System.Uri("", System.UriKind.Relative);
            this.timer2.Enabled = true;
            this.timer2.Interval = 10000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip1_Popup);
            this.openFileDialog1.FileName = "openFileDialog1";
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.erase;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tabControl1);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.status.ResumeLayout(false);
            this.status.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.status_log.ResumeLayout(false);
            this.status_log.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.ResumeLayout(false);

        }




        private void button1_Click(object sender, EventArgs e)
        {
            rs.Open();
        }
      






        private void timer1_Tick(object sender, EventArgs e)
        {

            timer_routine();
            
        }



        private void Form1_Load(object sender, EventArgs e)
        {
      
            DataRow dr;
            string settings_path = Application.StartupPath;
            ini_settings.ReadXml(settings_path+"\\ini.xml");
            dr = ini_settings.Tables[0].Rows[0];



            String[] ports = SerialPort.GetPortNames();
            combo_port_name.Items.AddRange(ports);
            tabControl1.SelectedIndex=1;
            int port_index=0;
            for(port_index=0;port_index<ports.Length ;port_index++)
            {
                if ( string.Compare(dr["com"].ToString(), ports[port_index])==0 )
                {
                   combo_port_name.SelectedIndex=port_index;
                   if (rs.IsOpen)
                   {
                       timer1.Enabled=true;
                       read_parameters();
                       tabControl1.SelectedIndex=0;
                   }
                    break;
                }

             }


            log_period_value=Convert.ToDouble(dr["log_period_value"]);
            edit_log_period.Text=log_period_value.ToString();

            combo_autosave_period.SelectedIndex=Convert.ToInt32(dr["combo_autosave_period_index"]);
            checkbox_log.Checked=Convert.ToBoolean(dr["checkbox_log_enabled"]); 

            programmer_info="";

            Thread.Sleep(1000);
        }

        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
          
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void combo_mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (controls_locked==0)
            {
                rs.Write("!m"+combo_mode.SelectedIndex.ToString()+"\r");
            }
          
        }



        private void combo_in_mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (controls_locked==0)
            {
                rs.Write("!i"+combo_in_mode.SelectedIndex.ToString()+"\r");
            }
        }

        private void LED_P1_Click(object sender, EventArgs e)
        {

        }

        private void LED_PK1_Click(object sender, EventArgs e)
        {

        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void save_Click(object sender, EventArgs e)
        {

        }
        
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            rs.Close();
            timer1.Stop();
            timer1.Dispose();
            timer2.Stop();
            timer2.Dispose();

            save_ini();

            if (combo_autosave_period.SelectedIndex>0)
                save_log();
           
        }

        private void log_start_Click(object sender, EventArgs e)
        {

        }

        private void edit_log_period_Enter(object sender, EventArgs e)
        {

        }

        private void edit_log_period_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void checkbox_beep_CheckedChanged(object sender, EventArgs e)
        {
            if (controls_locked==0)
            {
                if (checkbox_beep.Checked)
                {
                    rs.Write("!b1\r");
                }
                else
                {
                    rs.Write("!b0\r");
                }
            }
        }


        private void param_read_Click(object sender, EventArgs e)
        {

            read_parameters();
        }

        private void checkbox_beep_Click(object sender, EventArgs e)
        {

        }

        private void checkbox_c_zero_CheckedChanged(object sender, EventArgs e)
        {
            if (controls_locked==0)
            {
                if (checkbox_c_zero.Checked)
                {
                    rs.Write("!c1\r");
                }
                else
                {
                    rs.Write("!c0\r");
                }
            }
        }

        private void combo_dec_point_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (controls_locked==0)
            {
                rs.Write("!d"+combo_dec_point.SelectedIndex.ToString()+"\r");
            }
        }

        private void edit_log_period_TextChanged(object sender, EventArgs e)
        {

        }

        private void edit_log_period_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar=='\r' ) //jeżeli naciśnięto klawisz zatwierdzenia
            {
                 
                if (numerical_check(edit_log_period.Text)!=0)
                {
               
                     double tmp=Convert.ToDouble(edit_log_period.Text);
                 
                     if (tmp>60)
                     {
                        edit_log_period.Text="60,0";
                        log_period_value=60;

                     	message_log.Text="Wartość poza zakresem";
                     }
                     else if (tmp<0.1)
                     {
                        edit_log_period.Text="0,1";
                        log_period_value=0.1;

                     	message_log.Text="Wartość poza zakresem";
                     }
                     else
                     {
                         log_period_value=tmp;  
                         message_log.Text="Gotowy"; 
                     }
                }
                else
                {
                    edit_log_period.Text="1,0";
                    log_period_value=1;  
                    message_log.Text="Niepoprawna wartość";
                }
            }
        }

        private void log_start_Click_1(object sender, EventArgs e)
        {
            log_period=DateTime.Now;
        }

        private void save_Click_1(object sender, EventArgs e)
        {
             choose_file_name();
             save_log();
        }

        private void edit_password_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void password_lock_Click(object sender, EventArgs e)
        {
            disable_controls();
        }

        private void edit_password_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar=='\r') //jeżeli naciśnięto klawisz zatwierdzenia
            {
                if (edit_password.Text==ini_settings.Tables[0].Rows[0]["password"].ToString())
                {
                    enable_controls();
                    label_status.Text="Dostęp odblokowany";
                }
                else
                {
                    label_status.Text="Niepoprawne hasło";
                }
                edit_password.Text="";
            }
        }

        private void combo_port_name_SelectedIndexChanged(object sender, EventArgs e)
        {
            timer1.Enabled=false;
            if (rs.IsOpen)
                rs.Close();
            rs.PortName=combo_port_name.SelectedItem.ToString();
            connect();
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab==tabPage5)
                webBrowser1.Navigate(address.Text);
        }

        private void edit_P1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ( (controls_locked==0) && (e.KeyChar=='\r') ) //jeżeli naciśnięto klawisz zatwierdzenia
            {
                if (numerical_check(edit_P1.Text)!=0)
                {
               
                   float t=Convert.ToSingle(edit_P1.Text);
                 
                   if (t>999999)
                   {
                       edit_P1.Text="999999,0";
                       message_log.Text="Wartość poza zakresem";
                       rs.Write("!P1\r");
                       rs_write_float(999999);
                   }
                   else if (t<-99999)
                   {
                       edit_P1.Text="-99999,0";
                       message_log.Text="Wartość poza zakresem";
                       rs.Write("!P1\r");
                       rs_write_float(-99999);
                   }
                   else
                   {
                       rs.Write("!P1\r");
                       rs_write_float(t);
                       message_log.Text="Gotowy"; 
                   }
                }
                else
                {
                    message_log.Text="Niepoprawna wartość";
                }
            }
        }

        private void edit_P2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ( (controls_locked==0) && (e.KeyChar=='\r') ) //jeżeli naciśnięto klawisz zatwierdzenia
            {
                if (numerical_check(edit_P2.Text)!=0)
                {
               
                   float t=Convert.ToSingle(edit_P2.Text);
                 
                   if (t>999999)
                   {
                       edit_P2.Text="999999,0";
                       message_log.Text="Wartość poza zakresem";
                       rs.Write("!P2\r");
                       rs_write_float(999999);
                   }
                   else if (t<-99999)
                   {
                       edit_P2.Text="-99999,0";
                       message_log.Text="Wartość poza zakresem";
                       rs.Write("!P2\r");
                       rs_write_float(-99999);
                   }
                   else
                   {
                       rs.Write("!P2\r");
                       rs_write_float(t);
                       message_log.Text="Gotowy"; 
                   }
                }
                else
                {
                    message_log.Text="Niepoprawna wartość";
                }
            }
        }

        private void edit_offset_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ( (controls_locked==0) && (e.KeyChar=='\r') ) //jeżeli naciśnięto klawisz zatwierdzenia
            {
                if (numerical_check(edit_offset.Text)!=0)
                {
               
                   float t=Convert.ToSingle(edit_offset.Text);
                 
                   if (t>999999)
                   {
                       edit_offset.Text="999999,0";
                       message_log.Text="Wartość poza zakresem";
                       rs.Write("!o\r");
                       rs_write_float(999999);
                   }
                   else if (t<-99999)
                   {
                       edit_offset.Text="-99999,0";
                       message_log.Text="Wartość poza zakresem";
                       rs.Write("!o\r");
                       rs_write_float(-99999);
                   }
                   else
                   {
                       rs.Write("!o\r");
                       rs_write_float(t);
                       message_log.Text="Gotowy"; 
                   }
                }
                else
                {
                    message_log.Text="Niepoprawna wartość";
                }
            }
        }

        private void edit_coef_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ( (controls_locked==0) && (e.KeyChar=='\r') ) //jeżeli naciśnięto klawisz zatwierdzenia
            {
                if (numerical_check(edit_coef.Text)!=0)
                {
               
                   float t=Convert.ToSingle(edit_coef.Text);
                 
                   if (t>99.9999)
                   {
                       edit_coef.Text="99,9999";
                       message_log.Text="Wartość poza zakresem";
                       rs.Write("!f\r");
                       rs_write_float(99.9999f);
                   }
                   else if (t<0.0001)
                   {
                       edit_coef.Text="0,0001";
                       message_log.Text="Wartość poza zakresem";
                       rs.Write("!f\r");
                       rs_write_float(0.0001f);
                   }
                   else
                   {
                       rs.Write("!f\r");
                       rs_write_float(t);
                       message_log.Text="Gotowy"; 
                   }
                }
                else
                {
                    message_log.Text="Niepoprawna wartość";
                }
             }
        }

        private void param_factor_Click(object sender, EventArgs e)
        {
            timer1.Stop();
            rs.Write("!D\r");
            Thread.Sleep(1000);
            read_parameters();
            timer1.Start();
        }

        private void groupBox7_Enter(object sender, EventArgs e)
        {

        }

        private void erase_Click(object sender, EventArgs e)
        {
            log.Text="";
            log_counter=0;
        }

        private void checkbox_log_CheckedChanged(object sender, EventArgs e)
        {
            log_period=DateTime.Now;
        }

        private void comboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {

        }

        private void combo_autosave_period_SelectedIndexChanged(object sender, EventArgs e)
        {
            autosave_period=DateTime.Now;
                
            switch (combo_autosave_period.SelectedIndex )
            {
			case 0:  autosave_period_value=0;
				     break;

			case 1:  autosave_period_value=1;  // co 1 minute
				     break;

			case 2:  autosave_period_value=5;  // co 5 minut
				     break;

			case 3:  autosave_period_value=10; // co 10 minut
                     break;

			case 4:  autosave_period_value=30; // co 30 minut
					 break;

			case 5:  autosave_period_value=60; // co 1 godzinę
				     break;

            }

        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            autosave_routine();
        }

        private void param_save_Click(object sender, EventArgs e)
        {
           timer1.Stop();
           rs.Write("!w\r");
           Thread.Sleep(1000);
           read_parameters();
           timer1.Start();
        }

        private void rs_ErrorReceived(object sender, System.IO.Ports.SerialErrorReceivedEventArgs e)
        {
            String tmp;
            tmp=e.EventType.ToString();
            this.BeginInvoke(new MethodInvoker(delegate { label_status.Text="Błąd transmisji: "+tmp; }));

        }

        private void LED_P2_Click(object sender, EventArgs e)
        {

        }

        private void reset_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this,"Jesteś pewien?", "Potwierdzenie", MessageBoxButtons.YesNo,MessageBoxIcon.Question, MessageBoxDefaultButton.Button2 )==DialogResult.Yes)
            {
               if (rs.IsOpen)
               {
                   rs.Write("!r\r");
               }
            }
                
        }

        private void edit_P1_TextChanged(object sender, EventArgs e)
        {

        }

        private void update_start_Click(object sender, EventArgs e)
        {
	        proc = new Process();
            openFileDialog1.Filter = "Intel HEX File|*.hex";
            openFileDialog1.FileName="";
            openFileDialog1.Title  = "Wybierz nazwę pliku";
            openFileDialog1.ShowDialog();

            if(openFileDialog1.FileName!="")
            {
            String arg = "-dATmega16 -pf -vf -if\"" + openFileDialog1.FileName + "\" -e";

                ProcessStartInfo procStartInfo = new ProcessStartInfo();
                procStartInfo.FileName = "avrosp.exe";
                procStartInfo.WorkingDirectory = Directory.GetCurrentDirectory();

                procStartInfo.Arguments = arg;
                procStartInfo.UseShellExecute = false;

                procStartInfo.RedirectStandardInput = true;
                procStartInfo.RedirectStandardError  = true;
                procStartInfo.RedirectStandardOutput = true;
                procStartInfo.CreateNoWindow = true;
               

                progress_thread = new Thread(new ThreadStart(programmer_thread));
                progress_thread.IsBackground = true;

                proc    = new Process();
                proc.StartInfo = procStartInfo;
    
                progress_thread.Start();
                proc.Start();

                sw  = proc.StandardInput;
                sr  = proc.StandardOutput;
                err = proc.StandardError;
                sr_line = null; err_line = null;
                sw.AutoFlush = true;

            }
            else
            {
                programmer_log.Text="Nie wybrano nazwy pliku\n";
            }
        }

        private void proc_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            if(!String.IsNullOrEmpty(e.Data))
		        programmer_info+=e.Data;
        }

        private void process1_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {

        }

        private void timer3_Tick(object sender, EventArgs e)
        {
            programmer_log.AppendText(programmer_info);
            programmer_info = "";
        }

        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {

        }

        private void LED_Click(object sender, EventArgs e)
        {

        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
           if ( (controls_locked==0)&&(radioButton1.Checked))
           {
               rs.Write("!u0\r");
           }
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if ( (controls_locked==0)&&(radioButton2.Checked))
            {
               rs.Write("!u1\r");
            }
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if ( (controls_locked==0)&&(radioButton3.Checked))
            {
               rs.Write("!u2\r");
            }
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            if ( (controls_locked==0)&&(radioButton4.Checked))
            {
               rs.Write("!u3\r");
            }
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button reset;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Button update_start;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.TabPage tabPage5;
        public System.Windows.Forms.RichTextBox programmer_log;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Label address;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.ComboBox combo_in_mode;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label LED_P1;
        private System.Windows.Forms.Label LED_P2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label LED_PK1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label LED_PK2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.StatusStrip status;
        public System.Windows.Forms.ToolStripStatusLabel label_status;
        private System.Windows.Forms.ComboBox combo_dec_point;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox checkbox_c_zero;
        private System.Windows.Forms.CheckBox checkbox_beep;
        private System.Windows.Forms.Button param_read;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox edit_offset;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox edit_P2;
        private System.Windows.Forms.TextBox edit_P1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox edit_coef;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button param_save;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.MaskedTextBox edit_password;
        private System.Windows.Forms.Button password_lock;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button param_factor;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button erase;
        private System.Windows.Forms.StatusStrip status_log;
        public System.Windows.Forms.ToolStripStatusLabel message_log;
        public System.Windows.Forms.ToolStripStatusLabel label_log;
        public System.Windows.Forms.ToolStripProgressBar progress_log;
        private System.Windows.Forms.TextBox edit_log_period;
        private System.Windows.Forms.Button save;
        public System.Windows.Forms.RichTextBox log;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox checkbox_log;
        private System.Windows.Forms.ComboBox combo_autosave_period;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.ComboBox combo_port_name;
        private System.Windows.Forms.Label LED;
        public System.IO.Ports.SerialPort rs;
        public System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ComboBox combo_mode;

    }
}
