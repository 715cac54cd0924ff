/*
 * A keypad window that drives one projector over TCP through the static RS232 helpers. The
 * constructor stores the address in RS232.IP, and each command handler parses it again, so that
 * address is state shared by every FormControl. On load the model name is fetched synchronously.
 * After that, a 200 ms timer copies RS232.curMsg into the status label. The four toggle buttons
 * first read a state with SendCommand and then send on or off through CommandSwitch, while the
 * other seven send one fixed command.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using FTClientCode.Properties;

namespace FTClientCode
{
    /// <summary>
    /// The keypad window. Every button sends its command to the projector at RS232.IP.
    /// </summary>
    partial class FormControl : Form
    {
        public FormControl(string ip)
        {
            InitializeComponent();
            // Because RS232.IP is static, a second FormControl would redirect this one's buttons
            // too. The string is only parsed later, so an address that IPAddress.Parse rejects
            // throws a FormatException in Load, not here.
            RS232.IP = ip;
        }

        /// <summary>
        /// Shows the projector's model name, or the reply itself when it holds none (an error).
        /// </summary>
        private void FormControl_Load(object sender, EventArgs e)
        {
            // This runs on the UI thread, so the first show waits until SendCommand returns either
            // a reply or an error text such as "CONNECT ERROR.".
            string reply = RS232.SendCommand(IPAddress.Parse(RS232.IP), (int)ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_MODELNAME);
            string modelName = RS232.ParseModelName(reply);
            // For example, the reply "*modelname=FT-TEST#" parses to "FT-TEST", which the label
            // then shows.
            lb_model.Text = (modelName == "") ? reply : modelName;
        }

        private void timer_status_Tick(object sender, EventArgs e)
        {
            // The label can lag curMsg by up to one 200 ms timer interval.
            lb_status.Text = RS232.curMsg;
        }

        /// <summary>
        /// Each button's bitmaps are named after it: "_2" while it is held down, "_1" otherwise.
        /// </summary>
        private void Button_MouseDown(object sender, MouseEventArgs e)
        {
            Button button = (Button)sender;
            // For bt_power this loads "bt_power_2", so each designer Name must match a resource.
            // GetObject gives null for an unknown name, and the button would then lose its image.
            button.Image = (Bitmap)Resources.ResourceManager.GetObject(button.Name + "_2", Resources.Culture);
        }

        private void Button_MouseUp(object sender, MouseEventArgs e)
        {
            Button button = (Button)sender;
            button.Image = (Bitmap)Resources.ResourceManager.GetObject(button.Name + "_1", Resources.Culture);
        }

        /// <summary>
        /// Asks the state first: a state that is "on" is turned off, any other is turned on.
        /// </summary>
        private void Toggle(ENUM_CJOB4RS232_WORK_TYPE status, ENUM_CJOB4RS232_WORK_TYPE on, ENUM_CJOB4RS232_WORK_TYPE off)
        {
            IPAddress ipAddress = IPAddress.Parse(RS232.IP);
            // Each press makes two round trips, and the status reply is read before the switch
            // goes out. With the reply "*pow=on#" the parser returns "on", so POWER_OFF is sent.
            // Any other result, including the empty one for "*pow=on" without its '#', sends the
            // on command.
            if (RS232.ParseModelName(RS232.SendCommand(ipAddress, (int)status)) == "on")
            {
                RS232.CommandSwitch(ipAddress, (int)off);
            }
            else
            {
                RS232.CommandSwitch(ipAddress, (int)on);
            }
        }

        private void bt_power_Click(object sender, EventArgs e)
        {
            Toggle(ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_POWER_STATUS, ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_POWER_ON, ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_POWER_OFF);
        }

        private void bt_blank_Click(object sender, EventArgs e)
        {
            Toggle(ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_BLANK_STATUS, ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_BLANK_ON, ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_BLANK_OFF);
        }

        private void bt_menu_Click(object sender, EventArgs e)
        {
            Toggle(ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_MENU_STATUS, ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_MENU_ON, ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_MENU_OFF);
        }

        private void bt_source_Click(object sender, EventArgs e)
        {
            Toggle(ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_SOURCEMENU_STATUS, ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_SOURCEMENU_ON, ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_SOURCEMENU_OFF);
        }

        private void bt_auto_Click(object sender, EventArgs e)
        {
            // This handler and the six below send one fixed command with no state query, so every
            // press repeats it.
            RS232.CommandSwitch(IPAddress.Parse(RS232.IP), (int)ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_AUTO);
        }

        private void arrow_up_Click(object sender, EventArgs e)
        {
            RS232.CommandSwitch(IPAddress.Parse(RS232.IP), (int)ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_UP);
        }

        private void arrow_down_Click(object sender, EventArgs e)
        {
            RS232.CommandSwitch(IPAddress.Parse(RS232.IP), (int)ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_DOWN);
        }

        private void arrow_l_Click(object sender, EventArgs e)
        {
            RS232.CommandSwitch(IPAddress.Parse(RS232.IP), (int)ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_LEFT);
        }

        private void arrow_r_Click(object sender, EventArgs e)
        {
            RS232.CommandSwitch(IPAddress.Parse(RS232.IP), (int)ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_RIGHT);
        }

        private void ok_Click(object sender, EventArgs e)
        {
            RS232.CommandSwitch(IPAddress.Parse(RS232.IP), (int)ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_ENTER);
        }

        private void back_Click(object sender, EventArgs e)
        {
            RS232.CommandSwitch(IPAddress.Parse(RS232.IP), (int)ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_BACK);
        }
    }
}
