namespace ADL5811_12_rev0
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBox_device = new System.Windows.Forms.CheckBox();
            this.checkBox_LO_out_enable = new System.Windows.Forms.CheckBox();
            this.checkBox_External_lo_driver_enable = new System.Windows.Forms.CheckBox();
            this.checkBox_additional_div2 = new System.Windows.Forms.CheckBox();
            this.checkBox_div_channel = new System.Windows.Forms.CheckBox();
            this.checkBox_main_channel = new System.Windows.Forms.CheckBox();
            this.label_CDI = new System.Windows.Forms.Label();
            this.vScrollBar_CDI = new System.Windows.Forms.VScrollBar();
            this.textBox_CDI = new System.Windows.Forms.TextBox();
            this.label_CDO = new System.Windows.Forms.Label();
            this.vScrollBar_CDO = new System.Windows.Forms.VScrollBar();
            this.textBox_CDO = new System.Windows.Forms.TextBox();
            this.label_LPF = new System.Windows.Forms.Label();
            this.vScrollBar_LPF = new System.Windows.Forms.VScrollBar();
            this.textBox_LPF = new System.Windows.Forms.TextBox();
            this.label_VGS = new System.Windows.Forms.Label();
            this.vScrollBar_VGS = new System.Windows.Forms.VScrollBar();
            this.textBox_VGS = new System.Windows.Forms.TextBox();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.button_program = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // checkBox_device
            // 
            this.checkBox_device.Location = new System.Drawing.Point(12, 12);
            this.checkBox_device.Name = "checkBox_device";
            this.checkBox_device.Size = new System.Drawing.Size(100, 24);
            this.checkBox_device.TabIndex = 0;
            this.checkBox_device.Text = "ADL5812";
            // 
            // checkBox_LO_out_enable
            // 
            this.checkBox_LO_out_enable.Location = new System.Drawing.Point(12, 42);
            this.checkBox_LO_out_enable.Name = "checkBox_LO_out_enable";
            this.checkBox_LO_out_enable.Size = new System.Drawing.Size(300, 24);
            this.checkBox_LO_out_enable.TabIndex = 1;
            this.checkBox_LO_out_enable.Text = "LO Output Driver Disabled";
            // 
            // checkBox_External_lo_driver_enable
            // 
            this.checkBox_External_lo_driver_enable.Location = new System.Drawing.Point(12, 72);
            this.checkBox_External_lo_driver_enable.Name = "checkBox_External_lo_driver_enable";
            this.checkBox_External_lo_driver_enable.Size = new System.Drawing.Size(300, 24);
            this.checkBox_External_lo_driver_enable.TabIndex = 2;
            this.checkBox_External_lo_driver_enable.Text = "External LO Driver Enabled";
            // 
            // checkBox_additional_div2
            // 
            this.checkBox_additional_div2.Location = new System.Drawing.Point(12, 102);
            this.checkBox_additional_div2.Name = "checkBox_additional_div2";
            this.checkBox_additional_div2.Size = new System.Drawing.Size(300, 24);
            this.checkBox_additional_div2.TabIndex = 3;
            this.checkBox_additional_div2.Text = "Additional Divide By 2 in LO Chain - Enabled";
            // 
            // checkBox_div_channel
            // 
            this.checkBox_div_channel.Location = new System.Drawing.Point(12, 132);
            this.checkBox_div_channel.Name = "checkBox_div_channel";
            this.checkBox_div_channel.Size = new System.Drawing.Size(300, 24);
            this.checkBox_div_channel.TabIndex = 4;
            this.checkBox_div_channel.Text = "Div Channel Enabled";
            // 
            // checkBox_main_channel
            // 
            this.checkBox_main_channel.Location = new System.Drawing.Point(12, 162);
            this.checkBox_main_channel.Name = "checkBox_main_channel";
            this.checkBox_main_channel.Size = new System.Drawing.Size(300, 24);
            this.checkBox_main_channel.TabIndex = 5;
            this.checkBox_main_channel.Text = "Main Channel Enabled";
            // 
            // label_CDI
            // 
            this.label_CDI.Location = new System.Drawing.Point(330, 12);
            this.label_CDI.Name = "label_CDI";
            this.label_CDI.Size = new System.Drawing.Size(50, 13);
            this.label_CDI.TabIndex = 6;
            this.label_CDI.Text = "CDI";
            // 
            // vScrollBar_CDI
            // 
            this.vScrollBar_CDI.LargeChange = 1;
            this.vScrollBar_CDI.Location = new System.Drawing.Point(330, 30);
            this.vScrollBar_CDI.Maximum = 7;
            this.vScrollBar_CDI.Name = "vScrollBar_CDI";
            this.vScrollBar_CDI.Size = new System.Drawing.Size(17, 120);
            this.vScrollBar_CDI.TabIndex = 7;
            this.vScrollBar_CDI.Value = 7;
            // 
            // textBox_CDI
            // 
            this.textBox_CDI.Location = new System.Drawing.Point(330, 156);
            this.textBox_CDI.Name = "textBox_CDI";
            this.textBox_CDI.Size = new System.Drawing.Size(50, 20);
            this.textBox_CDI.TabIndex = 8;
            // 
            // label_CDO
            // 
            this.label_CDO.Location = new System.Drawing.Point(390, 12);
            this.label_CDO.Name = "label_CDO";
            this.label_CDO.Size = new System.Drawing.Size(50, 13);
            this.label_CDO.TabIndex = 9;
            this.label_CDO.Text = "CDO";
            // 
            // vScrollBar_CDO
            // 
            this.vScrollBar_CDO.LargeChange = 1;
            this.vScrollBar_CDO.Location = new System.Drawing.Point(390, 30);
            this.vScrollBar_CDO.Maximum = 7;
            this.vScrollBar_CDO.Name = "vScrollBar_CDO";
            this.vScrollBar_CDO.Size = new System.Drawing.Size(17, 120);
            this.vScrollBar_CDO.TabIndex = 10;
            this.vScrollBar_CDO.Value = 7;
            // 
            // textBox_CDO
            // 
            this.textBox_CDO.Location = new System.Drawing.Point(390, 156);
            this.textBox_CDO.Name = "textBox_CDO";
            this.textBox_CDO.Size = new System.Drawing.Size(50, 20);
            this.textBox_CDO.TabIndex = 11;
            // 
            // label_LPF
            // 
            this.label_LPF.Location = new System.Drawing.Point(450, 12);
            this.label_LPF.Name = "label_LPF";
            this.label_LPF.Size = new System.Drawing.Size(50, 13);
            this.label_LPF.TabIndex = 12;
            this.label_LPF.Text = "LPF";
            // 
            // vScrollBar_LPF
            // 
            this.vScrollBar_LPF.LargeChange = 1;
            this.vScrollBar_LPF.Location = new System.Drawing.Point(450, 30);
            this.vScrollBar_LPF.Maximum = 3;
            this.vScrollBar_LPF.Name = "vScrollBar_LPF";
            this.vScrollBar_LPF.Size = new System.Drawing.Size(17, 120);
            this.vScrollBar_LPF.TabIndex = 13;
            this.vScrollBar_LPF.Value = 3;
            // 
            // textBox_LPF
            // 
            this.textBox_LPF.Location = new System.Drawing.Point(450, 156);
            this.textBox_LPF.Name = "textBox_LPF";
            this.textBox_LPF.Size = new System.Drawing.Size(50, 20);
            this.textBox_LPF.TabIndex = 14;
            // 
            // label_VGS
            // 
            this.label_VGS.Location = new System.Drawing.Point(510, 12);
            this.label_VGS.Name = "label_VGS";
            this.label_VGS.Size = new System.Drawing.Size(50, 13);
            this.label_VGS.TabIndex = 15;
            this.label_VGS.Text = "VGS";
            // 
            // vScrollBar_VGS
            // 
            this.vScrollBar_VGS.LargeChange = 1;
            this.vScrollBar_VGS.Location = new System.Drawing.Point(510, 30);
            this.vScrollBar_VGS.Maximum = 7;
            this.vScrollBar_VGS.Name = "vScrollBar_VGS";
            this.vScrollBar_VGS.Size = new System.Drawing.Size(17, 120);
            this.vScrollBar_VGS.TabIndex = 16;
            this.vScrollBar_VGS.Value = 7;
            // 
            // textBox_VGS
            // 
            this.textBox_VGS.Location = new System.Drawing.Point(510, 156);
            this.textBox_VGS.Name = "textBox_VGS";
            this.textBox_VGS.Size = new System.Drawing.Size(50, 20);
            this.textBox_VGS.TabIndex = 17;
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(12, 200);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(50, 20);
            this.textBox11.TabIndex = 18;
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(72, 200);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(50, 20);
            this.textBox12.TabIndex = 19;
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(132, 200);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(50, 20);
            this.textBox13.TabIndex = 20;
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(192, 200);
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(50, 20);
            this.textBox14.TabIndex = 21;
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(252, 200);
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new System.Drawing.Size(50, 20);
            this.textBox15.TabIndex = 22;
            // 
            // textBox16
            // 
            this.textBox16.Location = new System.Drawing.Point(312, 200);
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new System.Drawing.Size(50, 20);
            this.textBox16.TabIndex = 23;
            // 
            // button_program
            // 
            this.button_program.Location = new System.Drawing.Point(420, 198);
            this.button_program.Name = "button_program";
            this.button_program.Size = new System.Drawing.Size(75, 23);
            this.button_program.TabIndex = 24;
            this.button_program.Text = "Program";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 240);
            this.Controls.Add(this.button_program);
            this.Controls.Add(this.textBox16);
            this.Controls.Add(this.textBox15);
            this.Controls.Add(this.textBox14);
            this.Controls.Add(this.textBox13);
            this.Controls.Add(this.textBox12);
            this.Controls.Add(this.textBox11);
            this.Controls.Add(this.textBox_VGS);
            this.Controls.Add(this.vScrollBar_VGS);
            this.Controls.Add(this.label_VGS);
            this.Controls.Add(this.textBox_LPF);
            this.Controls.Add(this.vScrollBar_LPF);
            this.Controls.Add(this.label_LPF);
            this.Controls.Add(this.textBox_CDO);
            this.Controls.Add(this.vScrollBar_CDO);
            this.Controls.Add(this.label_CDO);
            this.Controls.Add(this.textBox_CDI);
            this.Controls.Add(this.vScrollBar_CDI);
            this.Controls.Add(this.label_CDI);
            this.Controls.Add(this.checkBox_main_channel);
            this.Controls.Add(this.checkBox_div_channel);
            this.Controls.Add(this.checkBox_additional_div2);
            this.Controls.Add(this.checkBox_External_lo_driver_enable);
            this.Controls.Add(this.checkBox_LO_out_enable);
            this.Controls.Add(this.checkBox_device);
            this.Name = "Form1";
            this.Text = "ADL5811_12_rev0";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.CheckBox checkBox_device;
        public System.Windows.Forms.CheckBox checkBox_LO_out_enable;
        public System.Windows.Forms.CheckBox checkBox_External_lo_driver_enable;
        public System.Windows.Forms.CheckBox checkBox_additional_div2;
        public System.Windows.Forms.CheckBox checkBox_div_channel;
        public System.Windows.Forms.CheckBox checkBox_main_channel;
        private System.Windows.Forms.Label label_CDI;
        public System.Windows.Forms.VScrollBar vScrollBar_CDI;
        public System.Windows.Forms.TextBox textBox_CDI;
        private System.Windows.Forms.Label label_CDO;
        public System.Windows.Forms.VScrollBar vScrollBar_CDO;
        public System.Windows.Forms.TextBox textBox_CDO;
        private System.Windows.Forms.Label label_LPF;
        public System.Windows.Forms.VScrollBar vScrollBar_LPF;
        public System.Windows.Forms.TextBox textBox_LPF;
        private System.Windows.Forms.Label label_VGS;
        public System.Windows.Forms.VScrollBar vScrollBar_VGS;
        public System.Windows.Forms.TextBox textBox_VGS;
        public System.Windows.Forms.TextBox textBox11;
        public System.Windows.Forms.TextBox textBox12;
        public System.Windows.Forms.TextBox textBox13;
        public System.Windows.Forms.TextBox textBox14;
        public System.Windows.Forms.TextBox textBox15;
        public System.Windows.Forms.TextBox textBox16;
        public System.Windows.Forms.Button button_program;
    }
}
