/*
 * Drives a CAN converter and one I/O node through the VxCAN_DotNET library from a single Windows
 * form. Its buttons are numbered in the order the on-screen steps expect: search, list modules,
 * open a port, pick the node ID, enter operation mode, then read inputs and set outputs. The port
 * chosen when opening is kept in VxCAN_port, and every later send, receive, buffer clear and close
 * uses that field, while reset and status always address port 0. Inputs are polled by timer2 after
 * Start DI and appended to a grid. Outputs are mirrored in DO_data, which the four DO buttons
 * change and send and Get ouput status refreshes from the node; the lamps are painted into an
 * off-screen bitmap.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using VxCAN_DotNET;   //V1.0.0.0:This is VxCAN Library's name
namespace CAN_2060C_demo
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Port number set by Btn_OpenCAN from the selected row index of the module list; until
        /// then it is 0, so close, send and receive go to port 0.
        /// </summary>
        private byte VxCAN_port;
        /// <summary>
        /// Draws into img rather than onto the screen, so lamps persist between repaints of the
        /// picture box.
        /// </summary>
        private Graphics g;
        private Pen p;
        /// <summary>
        /// Off-screen bitmap the size of pictureBox1; it reaches the screen only once CAN2055_Paint
        /// assigns it as the picture box image.
        /// </summary>
        private Bitmap img;
        /// <summary>
        /// Local copy of the four output bits, bit n for DOn; shared by DO_Status, which overwrites
        /// it from the node's answer, and the DO button handlers, which flip one bit and send the
        /// whole byte.
        /// </summary>
        private uint DO_data;
        private System.ComponentModel.IContainer components;
        private PictureBox pictureBox1;
        /// <summary>
        /// Started by Start DI and stopped by Stop DI; its Interval is not set, so it ticks at the
        /// WinForms default of 100 ms.
        /// </summary>
        private System.Windows.Forms.Timer timer2;
        private Button btn_DO3;
        private Button btn_DO2;
        private Button btn_DO1;
        private Button btn_DO0;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label9;
        private DataGridView dataGridView2;
        private Button Btn_SendStopMsg;
        private Button Btn_SendCANMsg;
        private Label label8;
        private Button get_status;
        private Label label11;
        private Button button1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private GroupBox groupBox3;
        private ComboBox comboBox3;
        private Button Btn_CloseCAN;
        private Button Btn_OpenCAN;
        private DataGridView dataGridView1;
        private ProgressBar pBar_SearchModule;
        private Button Btn_SearchModule;
        private Button Btn_GetModuleList;
        private Button Btn_CANStatus;
        private Button Btn_ResetCAN;
        private Button Btn_GetDLLVersion;

        public Form1()
        {
            InitializeComponent();
            // Sized once from the picture box at construction (314 x 46); later resizing of the
            // box does not resize the bitmap.
            img = new Bitmap(pictureBox1.Width, pictureBox1.Height);
            g = Graphics.FromImage(img);
        }

        private void Btn_GetDLLVersion_Click(object sender, EventArgs e)
        {
            uint VxCAN_return;
            // Buffer the library fills with the version text; the whole 600-char array becomes the
            // shown string, trailing NULs included.
            char[] VxCAN_DLL_Ver_Text = new char[600];

            VxCAN_return = VxCAN_DotNET.VxCAN_DotNET.VxCAN_DLL_Ver(VxCAN_DLL_Ver_Text);
            if (VxCAN_return == 0)
            {
                MessageBox.Show(new string(VxCAN_DLL_Ver_Text));
            }
       }

        private void Btn_SearchModule_Click(object sender, EventArgs e)
        {
            uint VxCAN_return;
            byte CANPortCount = 0;

            // Progress restarts from zero on each search, since the loop below only ends when the
            // bar reaches its Maximum.
            pBar_SearchModule.Value = 0;

            VxCAN_return = VxCAN_DotNET.VxCAN_DotNET.VxCAN_SearchCANModule();
            if (VxCAN_return == 0)
            {
                // Polls on the UI thread with no delay, so the form does not repaint or take input
                // until the value written into CANPortCount reaches the bar's Maximum (default
                // 100); the return value inside the loop is not checked.
                while (pBar_SearchModule.Value < pBar_SearchModule.Maximum)
                {
                    VxCAN_return = VxCAN_DotNET.VxCAN_DotNET.VxCAN_IsSearchCANModuleOK(ref CANPortCount);
                    pBar_SearchModule.Value = CANPortCount;
                }
                MessageBox.Show("Search Done!");
            }
        }

        private void Btn_GetModuleList_Click(object sender, EventArgs e)
        {
            byte VxCAN_TotalCANNum = 0;
            // Every list holds 50 slots; only the first VxCAN_TotalCANNum entries are read back.
            byte[] VxCAN_LocalPortIDList = new byte[50];
            uint VxCAN_return = 0;
            uint[] VxCAN_NameIDList = new uint[50];
            uint[] VxCAN_ProductIDList = new uint[50];
            uint[] VxCAN_COMPortBaudRate = new uint[50];
            string[] VxCAN_NameStr = new string[50];
            string[] VxCAN_VerStr = new string[50];

            // Columns are rebuilt on every click, so a repeated click shows only the latest list
            // rather than appending to it.
            dataGridView1.Columns.Clear();  //Clear DataGridView Display
            dataGridView1.Rows.Clear();     //Clear DataGridView Display
            dataGridView1.Columns.Add("VxCANPort", "VxCANPort");
            dataGridView1.Columns.Add("VxCAN_NameIDList", "VxCAN_NameIDList");
            dataGridView1.Columns.Add("VxCAN_IDList", "VxCAN_IDList");
            dataGridView1.Columns.Add("VxCAN_COMPortBaudRate", "VxCAN_COMPortBaudRate");
            dataGridView1.Columns.Add("VxCAN_NameStr", "VxCAN_NameStr");
            dataGridView1.Columns.Add("VxCAN_VerStr", "VxCAN_VerStr");
            dataGridView1.Columns.Add("VxCAN_LocalPortIDList", "VxCAN_LocalPortIDList");

            // Each name and version slot starts as a 50-character string of NULs before being
            // handed to the library.
            for (int i = 0; i < 50; i++)
            {
                VxCAN_NameStr[i] = new string('\0', 50);
                VxCAN_VerStr[i] = new string('\0', 50);
            }


            VxCAN_return = VxCAN_DotNET.VxCAN_DotNET.VxCAN_TotalCANPort(ref VxCAN_TotalCANNum, VxCAN_NameIDList, VxCAN_ProductIDList, VxCAN_COMPortBaudRate, VxCAN_NameStr, VxCAN_VerStr, VxCAN_LocalPortIDList);
            if (VxCAN_return == 0)
            {
                for (int j = 0; j < VxCAN_TotalCANNum; j++)
                {
                    dataGridView1.Rows.Add();
                    // The port number shown is the row index j, and Btn_OpenCAN opens the port
                    // equal to the selected row's index, so rows must stay in this order.
                    dataGridView1["VxCANPort", dataGridView1.Rows.Count - 1].Value = j;
                    dataGridView1["VxCAN_NameIDList", dataGridView1.Rows.Count - 1].Value = VxCAN_NameIDList[j];
                    dataGridView1["VxCAN_IDList", dataGridView1.Rows.Count - 1].Value = VxCAN_ProductIDList[j];
                    // An all-ones baud rate is shown as -1; any other value is shown as returned.
                    if(VxCAN_COMPortBaudRate[j] == 0xffffffff)
                    {
                        dataGridView1["VxCAN_COMPortBaudRate", dataGridView1.Rows.Count - 1].Value = -1;
                    }else
                    {
                        dataGridView1["VxCAN_COMPortBaudRate", dataGridView1.Rows.Count - 1].Value = VxCAN_COMPortBaudRate[j];
                    }
                    dataGridView1["VxCAN_NameStr", dataGridView1.Rows.Count - 1].Value = VxCAN_NameStr[j];
                    dataGridView1["VxCAN_VerStr", dataGridView1.Rows.Count - 1].Value = VxCAN_VerStr[j];
                    dataGridView1["VxCAN_LocalPortIDList", dataGridView1.Rows.Count - 1].Value = VxCAN_LocalPortIDList[j];

                }
            }
        }

        private void Btn_OpenCAN_Click(object sender, EventArgs e)
        {
            uint VxCAN_return = 0;

            // Before 2_Get Module List there is no row, and so no port, to open.
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            // Opens at 1,000,000 bit/s, matching the "Baud rate : 1000kbps" label.
            VxCAN_return = VxCAN_DotNET.VxCAN_DotNET.VxCAN_OpenCAN((byte)dataGridView1.CurrentRow.Index, 1000000);
            if (VxCAN_return == 0)
            {
                MessageBox.Show("Open CAN Port 0 done!!");
            }
            // Stored even when the open call fails, so later calls still target this row's port.
            VxCAN_port = (byte)dataGridView1.CurrentRow.Index;
        }

        private void Btn_CloseCAN_Click(object sender, EventArgs e)
        {
            // Both buffers are emptied before the close so no queued frames are left on the port.
            VxCAN_DotNET.VxCAN_DotNET.VxCAN_ClearRxBuffer(VxCAN_port);
            VxCAN_DotNET.VxCAN_DotNET.VxCAN_ClearTxBuffer(VxCAN_port);
            VxCAN_DotNET.VxCAN_DotNET.VxCAN_CloseCAN(VxCAN_port);
        }

        private void Btn_ResetCAN_Click(object sender, EventArgs e)
        {
            uint VxCAN_return = 0;

            // Always resets port 0, whatever port was opened.
            VxCAN_return = VxCAN_DotNET.VxCAN_DotNET.VxCAN_ResetCAN(0);
            if (VxCAN_return == 0)
            {
                MessageBox.Show("Reset CAN Port 0 done!");
            }
        }

        private void Btn_CANStatus_Click(object sender, EventArgs e)
        {
            uint VxCAN_return = 0;
            uint VxCAN_MdlStatus = 0;
            uint VxCAN_ChipStatus = 0;

            // Always queries port 0; the two statuses are shown as raw numbers in two message
            // boxes.
            VxCAN_return = VxCAN_DotNET.VxCAN_DotNET.VxCAN_CANStatus(0, ref VxCAN_MdlStatus, ref VxCAN_ChipStatus);
            if (VxCAN_return == 0)
            {
                MessageBox.Show("Module Status = " + VxCAN_MdlStatus);
                MessageBox.Show("CAN Chip Status = " + VxCAN_ChipStatus);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            uint VxCAN_return = 0;
            // Combo index 0 is node 1, so index 4 gives node 5; with nothing selected the index is
            // -1 and node_id becomes 0.
            byte node_id = (byte)(comboBox3.SelectedIndex + 1);
            byte VxCAN_MsgType = 0;
            byte VxCAN_WaitMe = 0;
            byte VxCAN_MsgLen = 0;
            uint VxCAN_MsgID = 0;
            byte[] VxCAN_MsgData = new byte[8];

            // A two-byte frame on ID 0 carrying 1 and the node ID; success is reported only if the
            // send call returns 0.
            VxCAN_MsgID = 0;
            VxCAN_MsgLen = 2;
            VxCAN_MsgData[0] = 1;
            VxCAN_MsgData[1] = node_id;
            VxCAN_return = VxCAN_DotNET.VxCAN_DotNET.VxCAN_Send(VxCAN_port, VxCAN_MsgID, VxCAN_MsgType, VxCAN_WaitMe, VxCAN_MsgLen, VxCAN_MsgData);
            if (VxCAN_return == 0)
            {
                MessageBox.Show("CAN2060C is in operation mode!");
            }
        }

        private void Btn_SendCANMsg_Click(object sender, EventArgs e)
        {
            // Same node mapping as button1; for node 5 the frame ID is 0x600 + 5 = 0x605.
            uint node_id = (uint)(comboBox3.SelectedIndex + 1);
            byte VxCAN_MsgType = 0;
            byte VxCAN_WaitMe = 0;
            byte VxCAN_MsgLen = 0;
            uint VxCAN_MsgID = 0;
            byte[] VxCAN_MsgData = new byte[8];

            // Earlier input rows are discarded on each start.
            dataGridView2.Columns.Clear();  //Clear DataGridView Display
            dataGridView2.Rows.Clear();     //Clear DataGridView Display

            VxCAN_MsgID = 0x600 + node_id;
            VxCAN_MsgLen = 8;
            // Start DI and Stop DI send the same 8-byte frame except bytes 4-5, which are 0xE8 and
            // 0x03 here and 0 in the stop frame.
            VxCAN_MsgData[0] = 0x2B;
            VxCAN_MsgData[1] = 0x00;
            VxCAN_MsgData[2] = 0x18;
            VxCAN_MsgData[3] = 5;
            VxCAN_MsgData[4] = 0xE8;
            VxCAN_MsgData[5] = 3;
            VxCAN_MsgData[6] = 0;
            VxCAN_MsgData[7] = 0;

            // The send result is ignored; the grid columns are built and polling starts whether or
            // not the frame went out.
            VxCAN_DotNET.VxCAN_DotNET.VxCAN_Send(VxCAN_port, VxCAN_MsgID, VxCAN_MsgType, VxCAN_WaitMe, VxCAN_MsgLen, VxCAN_MsgData);

           
            dataGridView2.Columns.Add("DI0", "DI0");
            dataGridView2.Columns.Add("DI1", "DI1");
            dataGridView2.Columns.Add("DI2", "DI2");
            dataGridView2.Columns.Add("DI3", "DI3");
            dataGridView2.Columns["DI0"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridView2.Columns["DI1"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridView2.Columns["DI2"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridView2.Columns["DI3"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            
            // Polling begins only after the DI0-DI3 columns exist, which timer2_Tick needs for its
            // cell writes.
            timer2.Enabled = true;
        }

        /// <summary>
        /// Fills a 15 x 15 circle at (x, y) in the bitmap, yellow-green when lit and gray
        /// otherwise, then forces the picture box to repaint so the change shows at once.
        /// </summary>
        private void drawLed(int x, int y, bool lit)
        {
            SolidBrush brush = new SolidBrush(Color.White);
            if (lit == true)
            {
                brush.Color = Color.GreenYellow;
            }
            else
            {
                brush.Color = Color.Gray;
            }
            g.FillEllipse(brush, x, y, 15, 15);
            // Each call creates a brush, so it is disposed here rather than kept.
            brush.Dispose();
            pictureBox1.Refresh();
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            uint VxCAN_return = 0;
            // The node is read from the combo box on every tick, so changing the selection while
            // polling switches which frames are accepted.
            uint node_id = (uint)(comboBox3.SelectedIndex + 1);
            byte VxCAN_MsgType = 0;
            byte VxCAN_WaitMe = 0;
            byte VxCAN_MsgLen = 0;
            uint VxCAN_MsgID = 0;
            byte[] VxCAN_MsgData = new byte[8];
            double VxCAN_RecvTimeStamp = 0;
            int[] data = new int[8];

            // Reads at most one frame per tick.
            VxCAN_return = VxCAN_DotNET.VxCAN_DotNET.VxCAN_Receive(VxCAN_port, ref VxCAN_MsgID, ref VxCAN_MsgType, ref VxCAN_WaitMe, ref VxCAN_MsgLen, VxCAN_MsgData, ref VxCAN_RecvTimeStamp);

            if (VxCAN_return == 0)
            {
                // Any further queued frames are dropped after a successful read, so each tick
                // handles one frame and then starts empty.
                VxCAN_DotNET.VxCAN_DotNET.VxCAN_ClearRxBuffer(VxCAN_port);

                // Only frames from ID 0x180 + node are shown; for node 5 that is 0x185, and frames
                // with other IDs are discarded.
                if (VxCAN_MsgID == 0x180 + node_id)
                {

                    // Splits bits 0-3 of the first data byte into 0/1 values; byte 0x0A gives
                    // DI0=0, DI1=1, DI2=0, DI3=1.
                    for (int h = 0; h < 4; h++)
                    {
                        data[h] = (VxCAN_MsgData[0] & (1 << h)) >> h;
                    }
                    dataGridView2.Rows.Add();
                    dataGridView2["DI0", dataGridView2.Rows.Count - 1].Value = data[0].ToString();
                    dataGridView2["DI1", dataGridView2.Rows.Count - 1].Value = data[1].ToString();
                    dataGridView2["DI2", dataGridView2.Rows.Count - 1].Value = data[2].ToString();
                    dataGridView2["DI3", dataGridView2.Rows.Count - 1].Value = data[3].ToString();

                    // Moving the current cell to the new row keeps the latest reading scrolled
                    // into view.
                    dataGridView2.CurrentCell = dataGridView2[0, dataGridView2.Rows.Count - 1];
                }
            }
        }

        private void Btn_SendStopMsg_Click(object sender, EventArgs e)
        {
            uint node_id = (uint)(comboBox3.SelectedIndex + 1);
            byte VxCAN_MsgType = 0;
            byte VxCAN_WaitMe = 0;
            byte VxCAN_MsgLen = 0;
            uint VxCAN_MsgID = 0;
            byte[] VxCAN_MsgData = new byte[8];

            VxCAN_MsgID = (0x600 + node_id);
            VxCAN_MsgLen = 8;
            VxCAN_MsgData[0] = 0x2B;
            VxCAN_MsgData[1] = 0x00;
            VxCAN_MsgData[2] = 0x18;
            VxCAN_MsgData[3] = 0x05;
            VxCAN_MsgData[4] = 0x00;
            VxCAN_MsgData[5] = 0x00;
            VxCAN_MsgData[6] = 0;
            VxCAN_MsgData[7] = 0;

            VxCAN_DotNET.VxCAN_DotNET.VxCAN_Send(VxCAN_port, VxCAN_MsgID, VxCAN_MsgType, VxCAN_WaitMe, VxCAN_MsgLen, VxCAN_MsgData);

            // Polling stops even if the stop frame could not be sent.
            timer2.Enabled = false;
        }
        /// <summary>
        /// Requests the output byte from the node, waits 10 ms, reads one frame and, if it is the
        /// matching answer, copies byte 4 into DO_data; then sets each button caption and lamp from
        /// bits 0-3 of DO_data. Runs on the UI thread, so the sleep blocks the form.
        /// </summary>
        public void DO_Status()
        {
            uint node_id = (uint)(comboBox3.SelectedIndex + 1);
            byte VxCAN_MsgType = 0;
            byte VxCAN_WaitMe = 0;
            byte VxCAN_MsgLen = 0;
            uint VxCAN_MsgID = 0;
            byte[] VxCAN_MsgData = new byte[8];
            byte[] VxCAN_RData = new byte[8];

            uint VxCAN_return = 0;
            uint VxCAN_RMsgID = 0;
            byte VxCAN_RMsgType = 0;
            byte VxCAN_RWaitMe = 0;
            byte VxCAN_RMsgLen = 0;
            double VxCAN_RecvTimeStamp = 0;

            VxCAN_MsgID = (0x600 + node_id);
            VxCAN_MsgLen = 8;
            // An 8-byte request to 0x600 + node naming index 0x6200, sub 1, with bytes 4-7 zero.
            VxCAN_MsgData[0] = 0x40;
            VxCAN_MsgData[1] = 0x00;
            VxCAN_MsgData[2] = 0x62;
            VxCAN_MsgData[3] = 0x01;
            VxCAN_MsgData[4] = 0;
            VxCAN_MsgData[5] = 0;
            VxCAN_MsgData[6] = 0;
            VxCAN_MsgData[7] = 0;

            // Frames left from earlier requests are dropped, so the receive below reads this request's answer.
            VxCAN_DotNET.VxCAN_DotNET.VxCAN_ClearRxBuffer(VxCAN_port);
            VxCAN_DotNET.VxCAN_DotNET.VxCAN_Send(VxCAN_port, VxCAN_MsgID, VxCAN_MsgType, VxCAN_WaitMe, VxCAN_MsgLen, VxCAN_MsgData);
            // The reply is not awaited beyond this fixed 10 ms; if it arrives later the receive
            // finds nothing and DO_data stays unchanged.
            Thread.Sleep(10);
            VxCAN_return = VxCAN_DotNET.VxCAN_DotNET.VxCAN_Receive(VxCAN_port, ref VxCAN_RMsgID, ref VxCAN_RMsgType, ref VxCAN_RWaitMe, ref VxCAN_RMsgLen, VxCAN_RData, ref VxCAN_RecvTimeStamp);

            if (VxCAN_return == 0)
            {
                VxCAN_DotNET.VxCAN_DotNET.VxCAN_ClearRxBuffer(VxCAN_port);

                // The answer to the upload arrives on 0x580 + node ID, and bytes 1-2 echo the index
                // 0x6200, with the output byte in byte 4. Otherwise DO_data keeps
                // its previous value and the lamps below are redrawn from it.
                if (VxCAN_RMsgID == (0x580 + node_id) && VxCAN_RData[1] == 0x00 && VxCAN_RData[2] == 0x62)
                {
                    DO_data = VxCAN_RData[4];
                }
            }

            // A set bit means the output is on, so the button offers "off"; e.g. DO_data 0x05
            // gives DO0 and DO2 lit with "off", DO1 and DO3 gray with "on".
            if ((DO_data & 0x01) == 0x01)
            {
                btn_DO0.Text = ("off");
                // Lamp x positions step by 80 px (23, 103, 183, 263), the same spacing as the DO
                // buttons above them.
                drawLed(23, 10, true);
            }
            else
            {
                btn_DO0.Text = ("on");
                drawLed(23, 10, false);
            }

            if ((DO_data & 0x02) == 0x02)
            {
                btn_DO1.Text = ("off");
                drawLed(103, 10, true);
            }
            else
            {
                btn_DO1.Text = ("on");
                drawLed(103, 10, false);
            }

            if ((DO_data & 0x04) == 0x04)
            {
                btn_DO2.Text = ("off");
                drawLed(183, 10, true);
            }
            else
            {
                btn_DO2.Text = ("on");
                drawLed(183, 10, false);
            }

            if ((DO_data & 0x08) == 0x08)
            {
                btn_DO3.Text = ("off");
                drawLed(263, 10, true);
            }
            else
            {
                btn_DO3.Text = ("on");
                drawLed(263, 10, false);
            }
        }

        /// <summary>
        /// The four DO handlers differ only in bit mask and lamp position: the caption picks
        /// whether to set or clear the bit, the lamp and caption flip, then the full DO_data byte
        /// is written to the node.
        /// </summary>
        private void btn_DO0_Click(object sender, EventArgs e)
        {
            uint node_id = (uint)(comboBox3.SelectedIndex + 1);
            byte VxCAN_MsgType = 0;
            byte VxCAN_WaitMe = 0;
            byte VxCAN_MsgLen = 0;
            uint VxCAN_MsgID = 0;
            byte[] VxCAN_MsgData = new byte[8];

            // The caption, not a reading from the node, decides the new state, so captions and
            // DO_data must agree; DO_Status and this handler keep them in step.
            if (btn_DO0.Text == "on")
            {
                DO_data |= 0x01;
                drawLed(23, 10, true);
                btn_DO0.Text = "off";
            }
            else
            {
                DO_data &= ~0x01u;
                drawLed(23, 10, false);
                btn_DO0.Text = "on";
            }

            VxCAN_MsgID = (0x600 + node_id);
            VxCAN_MsgLen = 8;
            VxCAN_MsgData[0] = 0x2F;
            VxCAN_MsgData[1] = 0x00;
            VxCAN_MsgData[2] = 0x62;
            VxCAN_MsgData[3] = 0x01;
            // All four outputs are sent together; with DO_data 0x05, turning DO1 on sends 0x07.
            VxCAN_MsgData[4] = (byte)DO_data;
            VxCAN_MsgData[5] = 0;
            VxCAN_MsgData[6] = 0;
            VxCAN_MsgData[7] = 0;

            // The send result is ignored; the lamp and caption have already changed even if the
            // frame was not sent.
            VxCAN_DotNET.VxCAN_DotNET.VxCAN_Send(VxCAN_port, VxCAN_MsgID, VxCAN_MsgType, VxCAN_WaitMe, VxCAN_MsgLen, VxCAN_MsgData);
        }
        private void btn_DO1_Click(object sender, EventArgs e)
        {
            uint node_id = (uint)(comboBox3.SelectedIndex + 1);
            byte VxCAN_MsgType = 0;
            byte VxCAN_WaitMe = 0;
            byte VxCAN_MsgLen = 0;
            uint VxCAN_MsgID = 0;
            byte[] VxCAN_MsgData = new byte[8];

            if (btn_DO1.Text == "on")
            {
                // Sets bit 1 only; e.g. 0x01 becomes 0x03.
                DO_data |= 0x02;
                drawLed(103, 10, true);
                btn_DO1.Text = "off";
            }
            else
            {
                // The uint literal keeps the complement in DO_data's unsigned type, clearing bit 1
                // and leaving the others.
                DO_data &= ~0x02u;
                drawLed(103, 10, false);
                btn_DO1.Text = "on";
            }

            VxCAN_MsgID = (0x600 + node_id);
            VxCAN_MsgLen = 8;
            VxCAN_MsgData[0] = 0x2F;
            VxCAN_MsgData[1] = 0x00;
            VxCAN_MsgData[2] = 0x62;
            VxCAN_MsgData[3] = 0x01;
            VxCAN_MsgData[4] = (byte)DO_data;
            VxCAN_MsgData[5] = 0;
            VxCAN_MsgData[6] = 0;
            VxCAN_MsgData[7] = 0;

            VxCAN_DotNET.VxCAN_DotNET.VxCAN_Send(VxCAN_port, VxCAN_MsgID, VxCAN_MsgType, VxCAN_WaitMe, VxCAN_MsgLen, VxCAN_MsgData);
        }
        private void btn_DO2_Click(object sender, EventArgs e)
        {
            uint node_id = (uint)(comboBox3.SelectedIndex + 1);
            byte VxCAN_MsgType = 0;
            byte VxCAN_WaitMe = 0;
            byte VxCAN_MsgLen = 0;
            uint VxCAN_MsgID = 0;
            byte[] VxCAN_MsgData = new byte[8];

            if (btn_DO2.Text == "on")
            {
                // Same pattern for DO2, bit 2 (0x04).
                DO_data |= 0x04;
                drawLed(183, 10, true);
                btn_DO2.Text = "off";
            }
            else
            {
                DO_data &= ~0x04u;
                drawLed(183, 10, false);
                btn_DO2.Text = "on";
            }

            VxCAN_MsgID = (0x600 + node_id);
            VxCAN_MsgLen = 8;
            VxCAN_MsgData[0] = 0x2F;
            VxCAN_MsgData[1] = 0x00;
            VxCAN_MsgData[2] = 0x62;
            VxCAN_MsgData[3] = 0x01;
            VxCAN_MsgData[4] = (byte)DO_data;
            VxCAN_MsgData[5] = 0;
            VxCAN_MsgData[6] = 0;
            VxCAN_MsgData[7] = 0;

            VxCAN_DotNET.VxCAN_DotNET.VxCAN_Send(VxCAN_port, VxCAN_MsgID, VxCAN_MsgType, VxCAN_WaitMe, VxCAN_MsgLen, VxCAN_MsgData);

        }

        private void btn_DO3_Click(object sender, EventArgs e)
        {
            uint node_id = (uint)(comboBox3.SelectedIndex + 1);
            byte VxCAN_MsgType = 0;
            byte VxCAN_WaitMe = 0;
            byte VxCAN_MsgLen = 0;
            uint VxCAN_MsgID = 0;
            byte[] VxCAN_MsgData = new byte[8];

            if (btn_DO3.Text == "on")
            {
                // Same pattern for DO3, bit 3 (0x08).
                DO_data |= 0x08;
                drawLed(263, 10, true);
                btn_DO3.Text = "off";
            }
            else
            {
                DO_data &= ~0x08u;
                drawLed(263, 10, false);
                btn_DO3.Text = "on";
            }

            VxCAN_MsgID = (0x600 + node_id);
            VxCAN_MsgLen = 8;
            VxCAN_MsgData[0] = 0x2F;
            VxCAN_MsgData[1] = 0x00;
            VxCAN_MsgData[2] = 0x62;
            VxCAN_MsgData[3] = 0x01;
            VxCAN_MsgData[4] = (byte)DO_data;
            VxCAN_MsgData[5] = 0;
            VxCAN_MsgData[6] = 0;
            VxCAN_MsgData[7] = 0;

            VxCAN_DotNET.VxCAN_DotNET.VxCAN_Send(VxCAN_port, VxCAN_MsgID, VxCAN_MsgType, VxCAN_WaitMe, VxCAN_MsgLen, VxCAN_MsgData);

        }
        private void get_status_Click(object sender, EventArgs e)
        {
            // Does not start or stop input polling; it only refreshes outputs.
            DO_Status();
        }

        private void CAN2055_Paint(object sender, PaintEventArgs e)
        {
            // Attaches the shared bitmap to the picture box whenever the form paints, so drawing
            // done through g before the first paint becomes visible then.
            pictureBox1.Image = img;
        }

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer's component container, which owns timer2; g and img are
            // not disposed here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改此
        /// 方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.btn_DO3 = new System.Windows.Forms.Button();
            this.btn_DO2 = new System.Windows.Forms.Button();
            this.btn_DO1 = new System.Windows.Forms.Button();
            this.btn_DO0 = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.Btn_SendStopMsg = new System.Windows.Forms.Button();
            this.Btn_SendCANMsg = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.get_status = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.Btn_CloseCAN = new System.Windows.Forms.Button();
            this.Btn_OpenCAN = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.pBar_SearchModule = new System.Windows.Forms.ProgressBar();
            this.Btn_SearchModule = new System.Windows.Forms.Button();
            this.Btn_GetModuleList = new System.Windows.Forms.Button();
            this.Btn_CANStatus = new System.Windows.Forms.Button();
            this.Btn_ResetCAN = new System.Windows.Forms.Button();
            this.Btn_GetDLLVersion = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Location = new System.Drawing.Point(359, 378);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(314, 46);
            this.pictureBox1.TabIndex = 93;
            this.pictureBox1.TabStop = false;
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // btn_DO3
            // 
            this.btn_DO3.Location = new System.Drawing.Point(620, 349);
            this.btn_DO3.Name = "btn_DO3";
            this.btn_DO3.Size = new System.Drawing.Size(27, 23);
            this.btn_DO3.TabIndex = 88;
            this.btn_DO3.Text = "on";
            this.btn_DO3.UseVisualStyleBackColor = true;
            this.btn_DO3.Click += new System.EventHandler(this.btn_DO3_Click);
            // 
            // btn_DO2
            // 
            this.btn_DO2.Location = new System.Drawing.Point(540, 349);
            this.btn_DO2.Name = "btn_DO2";
            this.btn_DO2.Size = new System.Drawing.Size(27, 23);
            this.btn_DO2.TabIndex = 87;
            this.btn_DO2.Text = "on";
            this.btn_DO2.UseVisualStyleBackColor = true;
            this.btn_DO2.Click += new System.EventHandler(this.btn_DO2_Click);
            // 
            // btn_DO1
            // 
            this.btn_DO1.Location = new System.Drawing.Point(460, 349);
            this.btn_DO1.Name = "btn_DO1";
            this.btn_DO1.Size = new System.Drawing.Size(27, 23);
            this.btn_DO1.TabIndex = 86;
            this.btn_DO1.Text = "on";
            this.btn_DO1.UseVisualStyleBackColor = true;
            this.btn_DO1.Click += new System.EventHandler(this.btn_DO1_Click);
            // 
            // btn_DO0
            // 
            this.btn_DO0.Location = new System.Drawing.Point(380, 349);
            this.btn_DO0.Name = "btn_DO0";
            this.btn_DO0.Size = new System.Drawing.Size(27, 23);
            this.btn_DO0.TabIndex = 85;
            this.btn_DO0.Text = "on";
            this.btn_DO0.UseVisualStyleBackColor = true;
            this.btn_DO0.Click += new System.EventHandler(this.btn_DO0_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("PMingLiU", 8F);
            this.label15.Location = new System.Drawing.Point(623, 335);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(24, 11);
            this.label15.TabIndex = 80;
            this.label15.Text = "DO3";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("PMingLiU", 8F);
            this.label14.Location = new System.Drawing.Point(543, 335);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(24, 11);
            this.label14.TabIndex = 79;
            this.label14.Text = "DO2";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("PMingLiU", 8F);
            this.label13.Location = new System.Drawing.Point(463, 335);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(24, 11);
            this.label13.TabIndex = 78;
            this.label13.Text = "DO1";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("PMingLiU", 8F);
            this.label12.Location = new System.Drawing.Point(383, 335);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(24, 11);
            this.label12.TabIndex = 77;
            this.label12.Text = "DO0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 296);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 12);
            this.label9.TabIndex = 76;
            this.label9.Text = "Digital Input";
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Location = new System.Drawing.Point(12, 319);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowTemplate.Height = 24;
            this.dataGridView2.Size = new System.Drawing.Size(325, 162);
            this.dataGridView2.TabIndex = 74;
            // 
            // Btn_SendStopMsg
            // 
            this.Btn_SendStopMsg.Location = new System.Drawing.Point(222, 292);
            this.Btn_SendStopMsg.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_SendStopMsg.Name = "Btn_SendStopMsg";
            this.Btn_SendStopMsg.Size = new System.Drawing.Size(107, 21);
            this.Btn_SendStopMsg.TabIndex = 73;
            this.Btn_SendStopMsg.Text = "Stop DI";
            this.Btn_SendStopMsg.UseVisualStyleBackColor = true;
            this.Btn_SendStopMsg.Click += new System.EventHandler(this.Btn_SendStopMsg_Click);
            // 
            // Btn_SendCANMsg
            // 
            this.Btn_SendCANMsg.Location = new System.Drawing.Point(98, 292);
            this.Btn_SendCANMsg.Name = "Btn_SendCANMsg";
            this.Btn_SendCANMsg.Size = new System.Drawing.Size(99, 21);
            this.Btn_SendCANMsg.TabIndex = 70;
            this.Btn_SendCANMsg.Text = "Start DI";
            this.Btn_SendCANMsg.UseVisualStyleBackColor = true;
            this.Btn_SendCANMsg.Click += new System.EventHandler(this.Btn_SendCANMsg_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(378, 296);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 12);
            this.label8.TabIndex = 75;
            this.label8.Text = "Digital Output";
            // 
            // get_status
            // 
            this.get_status.Location = new System.Drawing.Point(458, 291);
            this.get_status.Name = "get_status";
            this.get_status.Size = new System.Drawing.Size(99, 23);
            this.get_status.TabIndex = 94;
            this.get_status.Text = "Get ouput status";
            this.get_status.UseVisualStyleBackColor = true;
            this.get_status.Click += new System.EventHandler(this.get_status_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("PMingLiU", 12F);
            this.label11.ForeColor = System.Drawing.Color.DarkRed;
            this.label11.Location = new System.Drawing.Point(160, 2);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(142, 16);
            this.label11.TabIndex = 138;
            this.label11.Text = "Baud rate : 1000kbps";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(139, 238);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(129, 38);
            this.button1.TabIndex = 137;
            this.button1.Text = "5_Operation Mode";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(405, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(230, 12);
            this.label2.TabIndex = 135;
            this.label2.Text = "Step 7.  Click on/off Button to change DO status";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(405, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(149, 12);
            this.label3.TabIndex = 134;
            this.label3.Text = "Step 6.  Click Start DI to detect";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(161, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(238, 12);
            this.label4.TabIndex = 133;
            this.label4.Text = "Step 5.  Click button5 to start Operation State First";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(161, 55);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(176, 12);
            this.label16.TabIndex = 132;
            this.label16.Text = "Step 4.  Input the ID of CAN-2015C";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(161, 43);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(197, 12);
            this.label17.TabIndex = 131;
            this.label17.Text = "Step 3.  Open CAN Port of the Converter";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(161, 31);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(191, 12);
            this.label18.TabIndex = 130;
            this.label18.Text = "Step 2.  Get CAN Converter Device List";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(161, 18);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(176, 12);
            this.label19.TabIndex = 129;
            this.label19.Text = "Step 1.  Find CAN Converter Device";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.comboBox3);
            this.groupBox3.Location = new System.Drawing.Point(6, 235);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(127, 39);
            this.groupBox3.TabIndex = 128;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "4_Node ID";
            // 
            // comboBox3
            // 
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32"});
            this.comboBox3.Location = new System.Drawing.Point(6, 13);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(116, 20);
            this.comboBox3.TabIndex = 20;
            // 
            // Btn_CloseCAN
            // 
            this.Btn_CloseCAN.Location = new System.Drawing.Point(274, 105);
            this.Btn_CloseCAN.Name = "Btn_CloseCAN";
            this.Btn_CloseCAN.Size = new System.Drawing.Size(129, 35);
            this.Btn_CloseCAN.TabIndex = 126;
            this.Btn_CloseCAN.Text = "Close CAN";
            this.Btn_CloseCAN.UseVisualStyleBackColor = true;
            this.Btn_CloseCAN.Click += new System.EventHandler(this.Btn_CloseCAN_Click);
            // 
            // Btn_OpenCAN
            // 
            this.Btn_OpenCAN.Location = new System.Drawing.Point(139, 105);
            this.Btn_OpenCAN.Name = "Btn_OpenCAN";
            this.Btn_OpenCAN.Size = new System.Drawing.Size(129, 35);
            this.Btn_OpenCAN.TabIndex = 127;
            this.Btn_OpenCAN.Text = "3_Open CAN";
            this.Btn_OpenCAN.UseVisualStyleBackColor = true;
            this.Btn_OpenCAN.Click += new System.EventHandler(this.Btn_OpenCAN_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(4, 145);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.Size = new System.Drawing.Size(669, 84);
            this.dataGridView1.TabIndex = 125;
            // 
            // pBar_SearchModule
            // 
            this.pBar_SearchModule.Location = new System.Drawing.Point(4, 80);
            this.pBar_SearchModule.Name = "pBar_SearchModule";
            this.pBar_SearchModule.Size = new System.Drawing.Size(669, 23);
            this.pBar_SearchModule.TabIndex = 124;
            // 
            // Btn_SearchModule
            // 
            this.Btn_SearchModule.Location = new System.Drawing.Point(4, 43);
            this.Btn_SearchModule.Name = "Btn_SearchModule";
            this.Btn_SearchModule.Size = new System.Drawing.Size(129, 35);
            this.Btn_SearchModule.TabIndex = 119;
            this.Btn_SearchModule.Text = "1_Search Module";
            this.Btn_SearchModule.UseVisualStyleBackColor = true;
            this.Btn_SearchModule.Click += new System.EventHandler(this.Btn_SearchModule_Click);
            // 
            // Btn_GetModuleList
            // 
            this.Btn_GetModuleList.Location = new System.Drawing.Point(4, 105);
            this.Btn_GetModuleList.Name = "Btn_GetModuleList";
            this.Btn_GetModuleList.Size = new System.Drawing.Size(129, 35);
            this.Btn_GetModuleList.TabIndex = 121;
            this.Btn_GetModuleList.Text = "2_Get Module List";
            this.Btn_GetModuleList.UseVisualStyleBackColor = true;
            this.Btn_GetModuleList.Click += new System.EventHandler(this.Btn_GetModuleList_Click);
            // 
            // Btn_CANStatus
            // 
            this.Btn_CANStatus.Location = new System.Drawing.Point(544, 105);
            this.Btn_CANStatus.Name = "Btn_CANStatus";
            this.Btn_CANStatus.Size = new System.Drawing.Size(130, 35);
            this.Btn_CANStatus.TabIndex = 122;
            this.Btn_CANStatus.Text = "CAN Status";
            this.Btn_CANStatus.UseVisualStyleBackColor = true;
            this.Btn_CANStatus.Click += new System.EventHandler(this.Btn_CANStatus_Click);
            // 
            // Btn_ResetCAN
            // 
            this.Btn_ResetCAN.Location = new System.Drawing.Point(409, 105);
            this.Btn_ResetCAN.Name = "Btn_ResetCAN";
            this.Btn_ResetCAN.Size = new System.Drawing.Size(129, 35);
            this.Btn_ResetCAN.TabIndex = 120;
            this.Btn_ResetCAN.Text = "Reset CAN";
            this.Btn_ResetCAN.UseVisualStyleBackColor = true;
            this.Btn_ResetCAN.Click += new System.EventHandler(this.Btn_ResetCAN_Click);
            // 
            // Btn_GetDLLVersion
            // 
            this.Btn_GetDLLVersion.Location = new System.Drawing.Point(4, 5);
            this.Btn_GetDLLVersion.Name = "Btn_GetDLLVersion";
            this.Btn_GetDLLVersion.Size = new System.Drawing.Size(129, 35);
            this.Btn_GetDLLVersion.TabIndex = 123;
            this.Btn_GetDLLVersion.Text = "Get DLL Version";
            this.Btn_GetDLLVersion.UseVisualStyleBackColor = true;
            this.Btn_GetDLLVersion.Click += new System.EventHandler(this.Btn_GetDLLVersion_Click);
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(690, 496);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.Btn_CloseCAN);
            this.Controls.Add(this.Btn_OpenCAN);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.pBar_SearchModule);
            this.Controls.Add(this.Btn_SearchModule);
            this.Controls.Add(this.Btn_GetModuleList);
            this.Controls.Add(this.Btn_CANStatus);
            this.Controls.Add(this.Btn_ResetCAN);
            this.Controls.Add(this.Btn_GetDLLVersion);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btn_DO3);
            this.Controls.Add(this.btn_DO2);
            this.Controls.Add(this.btn_DO1);
            this.Controls.Add(this.btn_DO0);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.Btn_SendStopMsg);
            this.Controls.Add(this.Btn_SendCANMsg);
            this.Controls.Add(this.get_status);
            this.Name = "Form1";
            this.Text = "CAN-2060C";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CAN2055_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
