/*
 * Shows a topmost rescue window that can wipe the system back to a factory image and then reboot
 * the machine. The constructor stops the web server and starts a command server on port 8670, and
 * that server is stopped when the form closes. One timer shows the current address of the wired
 * adapters, and a second timer animates the progress bar while a restore runs. The restore object
 * reports each stage through StatusChanged, which updates the window and, on success, restarts the
 * machine.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using CNC_GarrevanPCLoader.Model;
using CNC_GarrevanPCLoader.Properties;
using Timer = System.Windows.Forms.Timer;

// ReSharper disable AssignNullToNotNullAttribute

namespace CNC_GarrevanPCLoader
{
    public class frmRescue : Form
    {
        /// <summary>
        /// Runs the restore after the user has confirmed it twice, and reports each stage back
        /// through the StatusChanged event.
        /// </summary>
        private readonly Factory restore = new Factory();
        private readonly Timer tmProgress = new Timer();
        private readonly Timer tmIpUpdate = new Timer();
        /// <summary>
        /// Set once a restore starts and never cleared, so the exit picture boxes ignore clicks
        /// from then until the machine restarts.
        /// </summary>
        private bool recovering;
        private readonly System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRescue));
        private CommandServer.CommandServer _server;
        private readonly LoaderWorker _worker = new LoaderWorker(new FirmwareService(), new GarrevanPCService(), new CewinService());

        private System.ComponentModel.IContainer components = null;
        private ProgressBar progressBar1;
        private PictureBox pbDataRecovery;
        private PictureBox pbMessage;
        private PictureBox pbExit;
        private Label lbStatus;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private Label iplbl;

        public frmRescue()
        {
            InitializeComponent();
            restore.StatusChanged += StatusChanged;

            pbMessage.Image = Resources.Recue_System_None;
            pbMessage.Visible = true;
            tmProgress.Interval = 100;
            tmProgress.Tick += tmProgress_Tick;
            // The address is polled every 200 ms, so the label follows adapters that come up or
            // get a new lease while the window is open.
            tmIpUpdate.Interval = 200;
            tmIpUpdate.Tick += tmIpUpdate_Tick;
            tmIpUpdate.Enabled = true;
            Closing += (sender, args) => { _server.Stop(); };
            WebServer.Stop();
            // The command server reads its configuration from CNC_Config.xml inside the GarrevanPC
            // folder.
            _server = new CommandServer.CommandServer(String.Concat(GarrevanPaths.GarrevanPC, "\\CNC_Config.xml"));
            _server.Start(8670);
        }
        void tmIpUpdate_Tick(object sender, EventArgs e)
        {
            // Any failure while listing the adapters is swallowed, and the label keeps its last
            // text.
            try
            {
                var ip = "IP: " + GetLocalIP();
                iplbl.Text = ip;
            }
            catch { }
        }
        /// <summary>
        /// The bar does not show real progress: it climbs by one step every 100 ms and wraps to
        /// zero. With the default Maximum of 100, a value of 100 becomes 0 and then 1 on that tick.
        /// </summary>
        void tmProgress_Tick(object sender, EventArgs e)
        {
            if (progressBar1.Value >= progressBar1.Maximum)
                progressBar1.Value = 0;
            progressBar1.Value++;
        }
        /// <summary>
        /// Only Ethernet-type adapters named exactly "Ethernet" or "GarrevanPCLan" are read, taking
        /// the last IPv4 address of each. Returns an empty string when neither has one, so the
        /// label then shows just "IP: ".
        /// </summary>
        string GetLocalIP()
        {
            var ip = string.Empty;
            foreach (var item in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (item.NetworkInterfaceType != NetworkInterfaceType.Ethernet) continue;

                if (item.Name == "Ethernet")
                {
                    var a = item.GetIPProperties().UnicastAddresses.LastOrDefault(ip1 => ip1.Address.AddressFamily == AddressFamily.InterNetwork);
                    if (a != null)
                        ip += a.Address.ToString();
                }

                if (item.Name == "GarrevanPCLan")
                {
                    var b = item.GetIPProperties().UnicastAddresses.LastOrDefault(ip1 => ip1.Address.AddressFamily == AddressFamily.InterNetwork);
                    if (b != null)
                        ip += b.Address.ToString();
                }
            }
            return ip;
        }


        private void btnFactoryData_Click(object sender, EventArgs e)
        {
            var result = MessageBox.Show("Tem certeza que deseja restaurar o Sistema?", "Atenção", MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Warning);
            // Declining either prompt does not just cancel the restore; it closes the form and
            // exits the whole application.
            if (result != DialogResult.Yes)
            {
                Close();
                Application.Exit();
                return;
            }

            result = MessageBox.Show("Todos os arquivos serão apagados permanentemente! Deseja prosseguir?", "Atenção", MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                // Setting the flag before starting the restore makes the exit buttons inert for as
                // long as the restore runs.
                recovering = true;
                progressBar1.Visible = true;
                tmProgress.Enabled = true;
                lbStatus.Visible = false;
                restore.StartRestoreData();
            }
            else
            {
                Close();
                Application.Exit();
            }
        }


        private void StatusChanged(FactoryStatus s)
        {
            // Invoke runs the switch on the form's UI thread, so the controls can be updated
            // safely whatever thread raised the event.
            Invoke(new Action(() =>
            {
                switch (s)
                {
                    case FactoryStatus.ErrorNoImage:
                        tmProgress.Enabled = false;
                        progressBar1.Visible = false;
                        lbStatus.Visible = true;
                        lbStatus.Text = "Couldn't restore factory image because no factory image could be found";
                        break;
                    // These intermediate stages leave the animated bar running and change nothing
                    // else.
                    case FactoryStatus.RestoringFirmware:
                    case FactoryStatus.RestoringData:
                        break;
                    case FactoryStatus.FinishedRestore:
                        tmProgress.Enabled = false;
                        progressBar1.Visible = false;
                        lbStatus.Visible = true;
                        lbStatus.Text = "Image successfuly restored";
                        // These sleeps run on the UI thread, so the window stays busy for about
                        // five seconds before the restart.
                        Thread.Sleep(2000);
                        lbStatus.Text = "Device will be restarted in 3 seconds";
                        Thread.Sleep(1000);
                        lbStatus.Text = "Device will be restarted in 2 seconds";
                        Thread.Sleep(1000);
                        lbStatus.Text = "Device will be restarted in 1 second";
                        Thread.Sleep(1000);
                        Reset();
                        break;
                    // After an error, recovering stays true, so the window cannot be closed
                    // through its own buttons.
                    case FactoryStatus.ErrorRestoring:
                        tmProgress.Enabled = false;
                        progressBar1.Visible = false;
                        lbStatus.Visible = true;
                        lbStatus.Text = "An error occured while restoring";
                        break;
                }

            }));
        }
        private void frmRescue_MouseMove(object sender, MouseEventArgs e)
        {
            pbMessage.Image = Resources.Recue_System_None;
        }
        private void pbExit_Click(object sender, EventArgs e)
        {
            // Same exit path as pictureBox1: stop both timers, close the form, then end the
            // application.
            if (recovering) return;

            tmIpUpdate.Enabled = false;
            tmProgress.Enabled = false;
            Close();
            Application.Exit();
        }

        private bool Reset()
        {
            // The arguments ask Windows to restart with a zero-second delay. The return value is
            // always true and is not used by StatusChanged.
            Process.Start("ShutDown", "/r /t 0");
            return true;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (recovering) return;

            tmIpUpdate.Enabled = false;
            tmProgress.Enabled = false;
            Close();
            Application.Exit();
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            // Unlike the other exit images, this one closes the form without stopping the timers
            // or calling Application.Exit.
            if (recovering) return;

            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only pbDataRecovery starts a restore. progressBar1 and lbStatus sit in the same band
        /// near the bottom, and the handlers toggle their visibility so that only one of them shows
        /// at a time.
        /// </summary>
        private void InitializeComponent()
        {
            var componentResources = new System.ComponentModel.ComponentResourceManager(typeof(frmRescue));
            progressBar1 = new ProgressBar();
            pbDataRecovery = new PictureBox();
            pbMessage = new PictureBox();
            pbExit = new PictureBox();
            lbStatus = new Label();
            pictureBox1 = new PictureBox();
            pictureBox2 = new PictureBox();
            iplbl = new Label();
            ((System.ComponentModel.ISupportInitialize)pbDataRecovery).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbMessage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbExit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            SuspendLayout();
            // progressBar1
            progressBar1.Location = new Point(155, 431);
            progressBar1.Margin = new Padding(2);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(256, 19);
            progressBar1.TabIndex = 2;
            progressBar1.Visible = false;
            // pbDataRecovery
            pbDataRecovery.Image = Resources.RescueDataRecoveryButton;
            pbDataRecovery.Location = new Point(226, 212);
            pbDataRecovery.Margin = new Padding(2);
            pbDataRecovery.Name = "pbDataRecovery";
            pbDataRecovery.Size = new Size(98, 140);
            pbDataRecovery.SizeMode = PictureBoxSizeMode.StretchImage;
            pbDataRecovery.TabIndex = 3;
            pbDataRecovery.TabStop = false;
            pbDataRecovery.Click += btnFactoryData_Click;
            // pbMessage
            pbMessage.Image = Resources.Recue_System_None;
            pbMessage.Location = new Point(40, 400);
            pbMessage.Margin = new Padding(2);
            pbMessage.Name = "pbMessage";
            pbMessage.Size = new Size(472, 100);
            pbMessage.SizeMode = PictureBoxSizeMode.StretchImage;
            pbMessage.TabIndex = 5;
            pbMessage.TabStop = false;
            pbMessage.Visible = false;
            // pbExit
            pbExit.Image = Resources.RescueExitButton;
            pbExit.Location = new Point(500, 11);
            pbExit.Margin = new Padding(2);
            pbExit.Name = "pbExit";
            pbExit.Size = new Size(41, 34);
            pbExit.SizeMode = PictureBoxSizeMode.StretchImage;
            pbExit.TabIndex = 6;
            pbExit.TabStop = false;
            pbExit.Click += pbExit_Click;
            // lbStatus
            lbStatus.Font = new Font("Tahoma", 14F);
            lbStatus.ForeColor = Color.Black;
            lbStatus.Location = new Point(91, 431);
            lbStatus.Name = "lbStatus";
            lbStatus.Size = new Size(365, 48);
            lbStatus.TabIndex = 9;
            lbStatus.Text = "Files successfuly recovered";
            lbStatus.TextAlign = ContentAlignment.TopCenter;
            lbStatus.Visible = false;
            // pictureBox1
            pictureBox1.Image = (Image)componentResources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(371, 211);
            pictureBox1.Margin = new Padding(2);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(98, 143);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 10;
            pictureBox1.TabStop = false;
            pictureBox1.Click += pictureBox1_Click;
            // pictureBox2
            pictureBox2.Image = (Image)componentResources.GetObject("pictureBox2.Image");
            pictureBox2.Location = new Point(79, 212);
            pictureBox2.Margin = new Padding(2);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(98, 140);
            pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox2.TabIndex = 11;
            pictureBox2.TabStop = false;
            pictureBox2.Click += pictureBox2_Click;
            // iplbl
            iplbl.AutoSize = true;
            iplbl.BackColor = Color.Transparent;
            iplbl.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            iplbl.ForeColor = SystemColors.Control;
            iplbl.Location = new Point(195, 165);
            iplbl.Name = "iplbl";
            iplbl.Size = new Size(91, 20);
            iplbl.TabIndex = 12;
            iplbl.Text = "IP: 0.0.0.0";
            // frmRescue
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackgroundImage = (Image)componentResources.GetObject("$this.BackgroundImage");
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(545, 524);
            ControlBox = false;
            Controls.Add(iplbl);
            Controls.Add(pictureBox2);
            Controls.Add(pictureBox1);
            Controls.Add(lbStatus);
            Controls.Add(pbExit);
            Controls.Add(progressBar1);
            Controls.Add(pbMessage);
            Controls.Add(pbDataRecovery);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Margin = new Padding(2);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmRescue";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            MouseMove += frmRescue_MouseMove;
            ((System.ComponentModel.ISupportInitialize)pbDataRecovery).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbMessage).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbExit).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
