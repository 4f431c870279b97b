using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CAN_2060C_demo.Tests
{
    // Drives Form1 as a user does, with the stand-in of stubs/VxCAN_DotNET as the hardware: one
    // class, so that no two forms run at once.
    public class FormTests : IDisposable
    {
        private readonly Form1 form = new Form1();
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// It ticks on the UI thread's message loop, including any loop a dialog runs while a click
        /// is still being handled, so the dialog is closed instead of blocking the test.
        /// </summary>
        private readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };

        public FormTests()
        {
            closer.Tick += CloseMessageBoxes;
            closer.Start();
            // Showing the form and pumping once creates its controls' handles before any button is
            // clicked.
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            // Stops the input frames before closing the port, so no frames are left arriving for
            // the next test's form.
            Click("Btn_SendStopMsg");
            Click("Btn_CloseCAN");
            // The timer stops before the form closes, so the timer can no longer close the test's
            // own form as a message box.
            closer.Stop();
            form.Close();
            form.Dispose();
        }

        [Fact]
        public void GetDllVersionShowsTheLibraryVersion()
        {
            Assert.Equal(new[] { "VxCAN_DotNET V1.0.0.0" }, Click("Btn_GetDLLVersion"));
        }

        [Fact]
        public void SearchModuleFillsTheBarAndSaysDone()
        {
            Assert.Equal(new[] { "Search Done!" }, Click("Btn_SearchModule"));
            ProgressBar bar = Find<ProgressBar>("pBar_SearchModule");
            Assert.Equal(bar.Maximum, bar.Value);
        }

        [Fact]
        public void GetModuleListListsBothPorts()
        {
            Click("Btn_SearchModule");
            Click("Btn_GetModuleList");
            DataGridView grid = Find<DataGridView>("dataGridView1");
            Assert.Equal(2, grid.Rows.Count);
            for (int row = 0; row < 2; row++)
            {
                Assert.Equal(row, grid["VxCANPort", row].Value);
                Assert.Equal(-1, grid["VxCAN_COMPortBaudRate", row].Value);
                // Local port IDs run 1 and 2, one above the row index.
                Assert.Equal((byte)(row + 1), grid["VxCAN_LocalPortIDList", row].Value);
            }
        }

        [Fact]
        public void OpenCanOpensTheSelectedRowsPort()
        {
            Assert.Empty(Click("Btn_OpenCAN"));   // no row to open before the list is loaded
            Click("Btn_SearchModule");
            Click("Btn_GetModuleList");
            Click("Btn_CloseCAN");   // port 0, the form's port until one is opened
            DataGridView ports = Find<DataGridView>("dataGridView1");
            // Selects the second row, port 1, while port 0 stays closed.
            ports.CurrentCell = ports[0, 1];
            ChooseNode(1);
            StartInputs();
            Pump(1200);
            // Nothing opened port 1 yet, so the start and event-timer requests reach no node and
            // no rows appear.
            Assert.Empty(InputRows());

            Assert.Equal(new[] { "Open CAN Port 0 done!!" }, Click("Btn_OpenCAN"));
            // The status button reads port 0, still closed, although port 1 is now open.
            Assert.Equal("Module Status = 0", Click("Btn_CANStatus")[0]);
            StartInputs();
            Pump(1500);
            Assert.Single(InputRows());
        }

        [Fact]
        public void CloseCanClosesThePort()
        {
            OpenPort();
            Assert.Equal("Module Status = 1", Click("Btn_CANStatus")[0]);
            Click("Btn_CloseCAN");
            Assert.Equal("Module Status = 0", Click("Btn_CANStatus")[0]);
        }

        [Fact]
        public void ResetCanEmptiesPortZero()
        {
            OpenPort();
            Click("btn_DO0");   // the node's answer waits in the receive buffer
            Assert.Equal(new[] { "Reset CAN Port 0 done!" }, Click("Btn_ResetCAN"));
            Assert.Equal("CAN Chip Status = 12", Click("Btn_CANStatus")[1]);
        }

        [Fact]
        public void CanStatusShowsPortZerosState()
        {
            OpenPort();
            Assert.Equal(new[] { "Module Status = 1", "CAN Chip Status = 12" }, Click("Btn_CANStatus"));
            Click("btn_DO0");
            Assert.Equal(new[] { "Module Status = 1", "CAN Chip Status = 13" }, Click("Btn_CANStatus"));
        }

        [Fact]
        public void OperationModeStartsTheChosenNodeOrEveryNode()
        {
            OpenPort();
            ChooseNode(2);
            Assert.Equal(new[] { "CAN2060C is in operation mode!" }, Click("button1"));
            ChooseNode(1);
            Click("Btn_SendCANMsg");
            Pump(1200);
            Assert.Empty(InputRows());

            ChooseNode(0);
            Click("button1");
            ChooseNode(1);
            Pump(1200);
            // The event timer was already set by the earlier Btn_SendCANMsg, so starting the node
            // is enough for a row to appear.
            Assert.Single(InputRows());
        }

        [Fact]
        public void StartDiShowsARowForEachInputFrame()
        {
            OpenPort();
            Click("btn_DO0");
            Click("btn_DO2");
            StartInputs();
            Pump(1500);
            // Inputs mirror outputs, so with DO0 and DO2 on, the first input frame reads 1010.
            Assert.Equal(new[] { "1010" }, InputRows());
        }

        [Fact]
        public void StopDiStopsTheRows()
        {
            OpenPort();
            StartInputs();
            Pump(1200);
            Click("Btn_SendStopMsg");
            Pump(1200);
            // The single row from before the stop is all that remains.
            Assert.Single(InputRows());
        }

        [Fact]
        public void InputFramesOfAnotherNodeAreNotShown()
        {
            OpenPort();
            StartInputs();
            // Node 1 still sends, but its frames no longer match the chosen node.
            ChooseNode(2);
            Pump(1200);
            Assert.Empty(InputRows());
        }

        [Fact]
        public void DoButtonsSwitchTheOutputs()
        {
            OpenPort();
            Click("btn_DO0");
            Click("btn_DO1");
            Click("btn_DO2");
            Click("btn_DO3");
            Assert.Equal("1111", Outputs());
            // A second click on DO1 switches it back off.
            Click("btn_DO1");
            Assert.Equal("1011", Outputs());
            // Reading the node back must agree with what the buttons already show.
            Click("get_status");
            Assert.Equal("1011", Outputs());
        }

        [Fact]
        public void GetOutputStatusReadsTheNodesOutputs()
        {
            OpenPort();
            Click("btn_DO0");
            Click("btn_DO2");
            Click("get_status");
            Assert.Equal("1010", Outputs());
            Click("Btn_CloseCAN");
            Click("Btn_OpenCAN");   // the node powers up again with its outputs off
            Click("get_status");
            Assert.Equal("0000", Outputs());
        }

        [Fact]
        public void GetOutputStatusWithNoAnswerKeepsTheOutputs()
        {
            OpenPort();
            Click("btn_DO0");
            Click("Btn_CloseCAN");
            // The closed port gives no answer, so the lamps keep the last known state 1000.
            Click("get_status");
            Assert.Equal("1000", Outputs());
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches nested controls too and takes the first match; a missing name throws.
            return (T)form.Controls.Find(name, true)[0];
        }

        // Clicks a button and gives back the texts of the message boxes that it opened.
        private string[] Click(string name)
        {
            messages.Clear();
            Find<Button>(name).PerformClick();
            // Lets queued messages and timer ticks run, so any message box is closed and recorded
            // before returning.
            Application.DoEvents();
            return messages.ToArray();
        }

        private void CloseMessageBoxes(object sender, EventArgs e)
        {
            // ToList copies the set first, since closing a box changes Application.OpenForms.
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
            {
                FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                // The text is stored with trailing null characters, which are cut off for
                // comparison.
                messages.Add(((string)text.GetValue(box)).TrimEnd('\0'));
                box.Close();
            }
        }

        private void Pump(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        // Steps 1 to 4: finds the converter, lists its ports, opens port 0 and chooses node 1.
        private void OpenPort()
        {
            Click("Btn_SearchModule");
            Click("Btn_GetModuleList");
            Click("Btn_OpenCAN");
            ChooseNode(1);
        }

        private void ChooseNode(int nodeId)
        {
            // Node n maps to index n - 1, so node 1 is index 0 and node 0 is index -1, no
            // selection.
            Find<ComboBox>("comboBox3").SelectedIndex = nodeId - 1;
        }

        // Steps 5 and 6: starts the chosen node and its input frames.
        private void StartInputs()
        {
            Click("button1");
            Click("Btn_SendCANMsg");
        }

        private string[] InputRows()
        {
            DataGridView grid = Find<DataGridView>("dataGridView2");
            // Each row becomes its four DI cells joined in order, e.g. "1010".
            return grid.Rows.Cast<DataGridViewRow>()
                .Select(row => string.Concat(new[] { "DI0", "DI1", "DI2", "DI3" }.Select(column => row.Cells[column].Value)))
                .ToArray();
        }

        // One character for each output: 1 where its lamp is lit and its button offers "off",
        // 0 where the lamp is dark and the button offers "on".
        private string Outputs()
        {
            Bitmap lamps = (Bitmap)Find<PictureBox>("pictureBox1").Image;
            return string.Concat(Enumerable.Range(0, 4).Select(n =>
            {
                // Samples each lamp at x = 30 + 80 n, y = 17: x is 30 for DO0 and 270 for DO3.
                bool lit = lamps.GetPixel(30 + 80 * n, 17).ToArgb() == Color.GreenYellow.ToArgb();
                string text = Find<Button>("btn_DO" + n).Text;
                // A lamp and label that disagree give "?", so any mismatch fails the comparison.
                return lit && text == "off" ? "1" : !lit && text == "on" ? "0" : "?";
            }));
        }
    }
}
