/*
 * Drives a USB adapter from a Windows Forms window to program one 24-bit register of an attached
 * chip. Main finds the adapter by vendor and product ID, loads its firmware, sets the control
 * endpoint up for vendor requests, wires every control's event and then runs the form. Checkbox
 * and scroll-bar events update shared static fields and call calc_reg5, which rewrites six text
 * boxes of binary digits from the whole current state. The Program button turns those six strings
 * into one byte each with calculate and sends the six bytes in a single vendor control request.
 */
using CyUSB;
using System;
using System.Linq;
using System.Windows.Forms;

namespace ADL5811_12_rev0
{
    static class Program
    {
        /// <summary>
        /// Result of the most recent XferData call, checked right after the call.
        /// </summary>
        static bool xferdatasuccess;
        /// <summary>
        /// Created during static initialisation, before Main runs, so Main can attach handlers to
        /// its controls before the form is shown.
        /// </summary>
        static Form1 mainform = new Form1();
        /// <summary>
        /// Passed by ref to XferData as the byte count to send.
        /// </summary>
        static int buf_len = 6;
        /// <summary>
        /// One byte per text box, each holding only a four-bit value from 0x00 to 0x0F as produced
        /// by calculate.
        /// </summary>
        static byte[] buf = new byte[6];
        /// <summary>
        /// These four values are packed into the request's Value and Index words. The button
        /// handler assigns all of them before each send, so their starting values here, such as 64,
        /// are never sent.
        /// </summary>
        static int cs_inv = 0x00;
        static int clk_inv = 0x00;
        static int nob = 64;
        static int lsb_first = 0x00;
        /// <summary>
        /// Settings read from the scroll bars, kept so calc_reg5 can rebuild every field whichever
        /// control changed. Its switches handle CDI, CDO and VGS from 0 to 7 and LPF from 0 to 3.
        /// Any other value leaves the matching text box unchanged.
        /// </summary>
        static int CDI = 0;
        static int CDO = 0;
        static int LPF = 0;
        static int VGS = 0;
        static USBDeviceList myusbdevicelist;
        static CyFX2Device mydevice;
        static string device = "ADL5812";
        static bool loaded;
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();

            // Every checkbox except checkBox_device, and every scroll bar, ends in calc_reg5, so
            // each change rebuilds all register text at once.
            mainform.button_program.Click += new EventHandler(button_program_Click);

            mainform.checkBox_device.Click += new EventHandler(checkBox_device_Click);
            mainform.checkBox_LO_out_enable.Click += new EventHandler(checkBox_LO_out_enable_Click);
            mainform.checkBox_External_lo_driver_enable.Click += new EventHandler(checkBox_External_lo_driver_enable_Click);
            mainform.checkBox_additional_div2.Click += new EventHandler(checkBox_additional_div2_Click);
            mainform.checkBox_div_channel.Click += new EventHandler(checkBox_div_channel_Click);
            mainform.checkBox_main_channel.Click += new EventHandler(checkBox_main_channel_Click);

            mainform.vScrollBar_CDI.ValueChanged += new EventHandler(vScrollBar_CDI_ValueChanged);
            mainform.vScrollBar_CDO.ValueChanged += new EventHandler(vScrollBar_CDO_ValueChanged);
            mainform.vScrollBar_LPF.ValueChanged += new EventHandler(vScrollBar_LPF_ValueChanged);
            mainform.vScrollBar_VGS.ValueChanged += new EventHandler(vScrollBar_VGS_ValueChanged);

            // These match what calc_reg5 writes when all checkboxes are unchecked. For LO output
            // that is "0101". For textBox15, the external LO bit "0", then "1", then "0", then "0"
            // are each added at the front, giving "0010".
            mainform.textBox16.Text = "0101";
            mainform.textBox15.Text = "0010";
            myusbdevicelist = new USBDeviceList(CyConst.DEVICES_CYUSB);

            // With no CyUSB device present, or none that is the adapter, the form is never shown
            // and the program ends.
            if (myusbdevicelist.Count <= 0 || !(myusbdevicelist[0x456, 0x7010] is CyFX2Device))
            {
                MessageBox.Show("RALDAREN RFG USB adapter not found");
                Application.Exit();
                return;
            }
            // The adapter is looked up again by vendor 0x456 and product 0x7010, the same pair the
            // check above required to be a CyFX2Device.
            mydevice = myusbdevicelist[0x456, 0x7010] as CyFX2Device;
            // The device is held in reset with Reset(1) while the firmware is written to its RAM,
            // and Reset(0) then lets it run. The hex file name has no folder, so it is resolved
            // against the current working directory.
            mydevice.Reset(1);
            loaded = mydevice.LoadExternalRam("ADL5811_12_rev0.hex");
            mydevice.Reset(0);
            // Without its firmware the adapter can't take the requests, so the program ends.
            if (!loaded)
            {
                MessageBox.Show("Firmware ADL5811_12_rev0.hex could not be loaded");
                Application.Exit();
                return;
            }
            // Target and request type are set once here. Later requests change only the code,
            // value, index and direction.
            mydevice.ControlEndPt.Target = CyConst.TGT_DEVICE;
            mydevice.ControlEndPt.ReqType = CyConst.REQ_VENDOR;

            // Blocks until the main form closes. All device traffic happens in the event handlers
            // during this call.
            Application.Run(mainform);
        }


        private static void vScrollBar_VGS_ValueChanged(object sender, EventArgs e)
        {


            // The bar value is subtracted from 7, so a bar value of 0 gives VGS 7, and a value of
            // 2 gives 5.
            VGS = 7 - mainform.vScrollBar_VGS.Value;
            mainform.textBox_VGS.Text = string.Format("{0}", VGS);


            calc_reg5();

        }


        private static void vScrollBar_LPF_ValueChanged(object sender, EventArgs e)
        {
            // Same inversion over a range of 0 to 3. A bar value of 1 gives LPF 2.
            LPF = 3 - mainform.vScrollBar_LPF.Value;
            mainform.textBox_LPF.Text = string.Format("{0}", LPF);


            calc_reg5();

        }


        private static void vScrollBar_CDO_ValueChanged(object sender, EventArgs e)
        {
            CDO = 7 - mainform.vScrollBar_CDO.Value;
            mainform.textBox_CDO.Text = string.Format("{0}", CDO);


            calc_reg5();

        }

        private static void vScrollBar_CDI_ValueChanged(object sender, EventArgs e)
        {
            CDI = 7 - mainform.vScrollBar_CDI.Value;
            mainform.textBox_CDI.Text = string.Format("{0}", CDI);

           
            calc_reg5();

        }



        /// <summary>
        /// Each checkbox handler recomputes the register from all controls, not only from the one
        /// clicked.
        /// </summary>
        private static void checkBox_main_channel_Click(object sender, EventArgs e)
        {
            calc_reg5();
        }

        private static void checkBox_div_channel_Click(object sender, EventArgs e)
        {

            calc_reg5();
        }

        private static void checkBox_additional_div2_Click(object sender, EventArgs e)
        {

            calc_reg5();
        }

        private static void checkBox_External_lo_driver_enable_Click(object sender, EventArgs e)
        {
            calc_reg5();
        }

        private static void checkBox_LO_out_enable_Click(object sender, EventArgs e)
        {
            calc_reg5();
        }

        /// <summary>
        /// Only the label changes here. No field or register bit depends on this checkbox.
        /// </summary>
        private static void checkBox_device_Click(object sender, EventArgs e)
        {

            if (mainform.checkBox_device.Checked)
            {
                mainform.checkBox_device.Text = "ADL5811";
            }
            else
            {
                mainform.checkBox_device.Text = "ADL5812";
            }
        }


        private static void button_program_Click(object sender, EventArgs e)
        {
            // Vendor request 0xDD, sent to the device with the fields set below.
            mydevice.ControlEndPt.ReqCode = 0xDD;
            nob = 24;
            cs_inv = 0x00;
            clk_inv = 0x00;
            lsb_first = 0x00;

            // Value carries nob in its high byte and cs_inv in its low byte: 24 * 0x100 + 0 =
            // 0x1800. Index carries lsb_first in its high byte and clk_inv in its low byte, giving
            // 0.
            mydevice.ControlEndPt.Value = (ushort)((nob * 0x100) + (cs_inv));
            mydevice.ControlEndPt.Index = (ushort)((lsb_first * 0x100) + (clk_inv));
            mydevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
            // The boxes are sent in reverse order: buf[0] comes from textBox11, which holds the
            // VGS high bits, and buf[5] from textBox16. Text that was never set by calc_reg5 or
            // Main converts to 0.
            buf[5] = calculate(mainform.textBox16.Text);
            buf[4] = calculate(mainform.textBox15.Text);
            buf[3] = calculate(mainform.textBox14.Text);
            buf[2] = calculate(mainform.textBox13.Text);
            buf[1] = calculate(mainform.textBox12.Text);
            buf[0] = calculate(mainform.textBox11.Text);


            // XferData sets buf_len to the count it sent, so it is set back to the whole array first.
            buf_len = buf.Length;
            xferdatasuccess = mydevice.ControlEndPt.XferData(ref buf, ref buf_len);
            // A failed transfer only shows a message. Nothing is retried and the fields stay
            // unchanged.
            if (!xferdatasuccess)
            {
                MessageBox.Show("Register 5 could not be programmed");
            }


        }


        /// <summary>
        /// calc_reg5() calculates the programming bits for register 5.
        /// </summary>


        private static void calc_reg5()
        {


            // textBox16 depends only on this checkbox. Checked gives "1101", which calculate turns
            // into 0x0B.
            if (mainform.checkBox_LO_out_enable.Checked)
            {
                mainform.checkBox_LO_out_enable.BackColor = System.Drawing.Color.Green;
                mainform.checkBox_LO_out_enable.Text = "LO Output Driver Enabled";
                mainform.textBox16.Text = "1101";

            }
            else
            {
                mainform.checkBox_LO_out_enable.BackColor = System.Drawing.Color.Red;
                mainform.checkBox_LO_out_enable.Text = "LO Output Driver Disabled";
                mainform.textBox16.Text = "0101";
            }




            // This block must come first for textBox15, because it assigns a fresh one-character
            // string. The three blocks after it each add one character at the front. The result
            // reads main channel, div channel, divide-by-2, external LO driver, from left to
            // right.
            if (mainform.checkBox_External_lo_driver_enable.Checked)
            {
                mainform.checkBox_External_lo_driver_enable.BackColor = System.Drawing.Color.Red;
                mainform.checkBox_External_lo_driver_enable.Text = "External LO Driver Disabled";
                mainform.textBox15.Text = "1";
            }
            else
            {
                mainform.checkBox_External_lo_driver_enable.BackColor = System.Drawing.Color.Green;
                mainform.checkBox_External_lo_driver_enable.Text = "External LO Driver Enabled";
                mainform.textBox15.Text = "0";
            }



            // Unlike the other checkboxes, checked adds "0" here and unchecked adds "1".
            if (mainform.checkBox_additional_div2.Checked)
            {
                mainform.checkBox_additional_div2.BackColor = System.Drawing.Color.Red;
                mainform.checkBox_additional_div2.Text = "Additional Divide By 2 in LO Chain - Disabled";
                mainform.textBox15.Text = "0" + mainform.textBox15.Text;
            }
            else
            {
                mainform.checkBox_additional_div2.BackColor = System.Drawing.Color.Green;
                mainform.checkBox_additional_div2.Text = "Additional Divide By 2 in LO Chain - Enabled";
                mainform.textBox15.Text = "1" + mainform.textBox15.Text;
            }

            if (mainform.checkBox_div_channel.Checked)
            {
                mainform.checkBox_div_channel.BackColor = System.Drawing.Color.Red;
                mainform.checkBox_div_channel.Text = "Div Channel Disabled";
                mainform.textBox15.Text = "1" + mainform.textBox15.Text;
            }
            else
            {
                mainform.checkBox_div_channel.BackColor = System.Drawing.Color.Green;
                mainform.checkBox_div_channel.Text = "Div Channel Enabled";
                mainform.textBox15.Text = "0" + mainform.textBox15.Text;
            }

            if (mainform.checkBox_main_channel.Checked)
            {
                mainform.checkBox_main_channel.BackColor = System.Drawing.Color.Red;
                mainform.checkBox_main_channel.Text = "Main Channel Disabled";
                mainform.textBox15.Text = "1" + mainform.textBox15.Text;
            }
            else
            {
                mainform.checkBox_main_channel.BackColor = System.Drawing.Color.Green;
                mainform.checkBox_main_channel.Text = "Main Channel Enabled";
                mainform.textBox15.Text = "0" + mainform.textBox15.Text;
            }

            // The string is CDI shifted left one place with a trailing 0. For example, CDI 3 gives
            // binary 0110, so the box reads "0110".
            switch (CDI)
            {
                case 0x00:
                    mainform.textBox14.Text = "0000";
                    break;
                case 0x01:
                    mainform.textBox14.Text = "0010";
                    break;
                case 0x02:
                    mainform.textBox14.Text = "0100";
                    break;
                case 0x03:
                    mainform.textBox14.Text = "0110";
                    break;
                case 0x04:
                    mainform.textBox14.Text = "1000";
                    break;
                case 0x05:
                    mainform.textBox14.Text = "1010";
                    break;
                case 0x06:
                    mainform.textBox14.Text = "1100";
                    break;
                case 0x07:
                    mainform.textBox14.Text = "1110";
                    break;
            }


            // Same encoding as CDI. CDO 5 gives "1010".
            switch (CDO)
            {
                case 0x00:
                    mainform.textBox13.Text = "0000";
                    break;
                case 0x01:
                    mainform.textBox13.Text = "0010";
                    break;
                case 0x02:
                    mainform.textBox13.Text = "0100";
                    break;
                case 0x03:
                    mainform.textBox13.Text = "0110";
                    break;
                case 0x04:
                    mainform.textBox13.Text = "1000";
                    break;
                case 0x05:
                    mainform.textBox13.Text = "1010";
                    break;
                case 0x06:
                    mainform.textBox13.Text = "1100";
                    break;
                case 0x07:
                    mainform.textBox13.Text = "1110";
                    break;
            }

            // Only three characters are written: LPF shifted left one place. The VGS low bit added
            // below makes the box four characters long, which is what calculate expects.
            switch (LPF)
            {
                case 0x00:
                    mainform.textBox12.Text = "000";
                    break;
                case 0x01:
                    mainform.textBox12.Text = "010";
                    break;
                case 0x02:
                    mainform.textBox12.Text = "100";
                    break;
                case 0x03:
                    mainform.textBox12.Text = "110";
                    break;

            }

            // Bit 0 of VGS goes at the front of textBox12. With LPF 2 ("100") and VGS 5, textBox12
            // becomes "1100".
            if ((VGS & 0x01) == 0x00)
            {
                mainform.textBox12.Text = "0" + mainform.textBox12.Text;
            }
            else
            {
                mainform.textBox12.Text = "1" + mainform.textBox12.Text;
            }

            // Bits 2 and 1 of VGS become the last two characters. VGS 5 masks to 0x04, which gives
            // "0010", and VGS 6 masks to 0x06, which gives "0011".
            switch (VGS & 0x06)
            {
                case 0x00:
                    mainform.textBox11.Text = "0000";
                    break;
                case 0x02:
                    mainform.textBox11.Text = "0001";
                    break;
                case 0x04:
                    mainform.textBox11.Text = "0010";
                    break;
                case 0x06:
                    mainform.textBox11.Text = "0011";
                    break;
            }


        }





        /// <summary>
        /// Converts a four-character binary string into a byte with its bit order reversed: the
        /// leftmost character becomes bit 0. For example, "0001" gives 0x08 and "1101" gives 1 + 2
        /// + 8 = 0x0B. Any string other than exactly four 0/1 characters, including an empty one,
        /// matches no case and returns 0.
        /// </summary>
        static byte calculate(string datastring)
        {
            byte tempvalue = 0;
            switch (datastring)
            {
                case "0000":
                    tempvalue = 0x00;
                    break;
                case "0001":
                    tempvalue = 0x08;
                    break;
                case "0010":
                    tempvalue = 0x04;
                    break;
                case "0011":
                    tempvalue = 0x0C;
                    break;
                case "0100":
                    tempvalue = 0x02;
                    break;
                case "0101":
                    tempvalue = 0x0A;
                    break;
                case "0110":
                    tempvalue = 0x06;
                    break;
                case "0111":
                    tempvalue = 0x0E;
                    break;
                case "1000":
                    tempvalue = 0x01;
                    break;
                case "1001":
                    tempvalue = 0x09;
                    break;
                case "1010":
                    tempvalue = 0x05;
                    break;
                case "1011":
                    tempvalue = 0x0D;
                    break;
                case "1100":
                    tempvalue = 0x03;
                    break;
                case "1101":
                    tempvalue = 0x0B;
                    break;
                case "1110":
                    tempvalue = 0x07;
                    break;
                case "1111":
                    tempvalue = 0x0F;
                    break;
            }
            return tempvalue;
        }
    }

}
