/*
 * Runs a full-screen, topmost loader screen in front of a LoaderWorker that is built with
 * firmware, GarrevanPC and CEWin services. The worker reports progress through the StatusChanged
 * callback, which this form marshals onto the UI thread. Errors show a message and a modal log
 * viewer, and Finished closes the form. A one-second timer cycles eight progress frames and, on
 * its fifth tick, sets the worker's GoAhead flag. Until then, Ctrl+F9 or a click on the corner
 * picture box stops the worker, shows a modal rescue form, and restarts the worker with GoAhead
 * already true.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CNC_GarrevanPCLoader.Model;
using BRANELOR.Shared;

namespace CNC_GarrevanPCLoader
{
    public partial class frmLoaderGarrevanPC : Form
    {
        /// <summary>
        /// Current progress frame, 1 to 8; it starts at 0, so the first tick shows frame 1.
        /// </summary>
        private int iProgress;
        private Bitmap bmpProgress;

        /// <summary>
        /// The one worker for this form; the form only sets its callback and GoAhead flag and calls
        /// Start and Stop on it.
        /// </summary>
        private readonly LoaderWorker _worker =
            new LoaderWorker(new FirmwareService(), new GarrevanPCService(), new CewinService());

        public frmLoaderGarrevanPC()
        {
            // The version file is looked up relative to the process's working directory, and only
            // logged if present.
            if (File.Exists("GarrevanPCLoader_Version.txt"))
            {
                var ver = File.ReadAllText("GarrevanPCLoader_Version.txt");
                Log.Debug("CNC_GarrevanPCLoader Version: " + ver);
            }
            
            Log.Debug("Form initializing");
            // Raises the priority of the whole loader process, not just this form.
            System.Diagnostics.Process.GetCurrentProcess().PriorityClass = System.Diagnostics.ProcessPriorityClass.High;
            InitializeComponent();

            // Moves the small blue box from its designer position at 0,739 to the top-left corner,
            // where clicking it opens the rescue form.
            pictureBox1.Location = new Point(0, 0);
            Log.Debug("Form initialized");

            tmFinish.Tick += tmFinish_Tick;
            tmFinish.Interval = 1000;
            
            Log.Debug("Checking running");
            // Any Running.txt in the GarrevanPC folder is removed before the worker is started.
            if (File.Exists(GarrevanPaths.GarrevanPC + "\\Running.txt"))
            {
                Log.Debug("Deleting running");
                File.Delete(GarrevanPaths.GarrevanPC + "\\Running.txt");
            }
            // The designer leaves the message label visible with a default text; it is hidden here
            // until ShowError reveals it.
            lblMessage.Visible = false;
            pbLoading.Visible = true;
            pbProgress.Visible = true;
            
            tmFinish.Enabled = true;
            KeyPreview = true;
            
            // The callback is assigned before Start, so the worker has it from its first status.
            _worker.StatusChanged = StatusChanged;
            // False keeps the rescue shortcut open; tmFinish_Tick sets it true after five ticks,
            // about five seconds.
            _worker.GoAhead = false;
            
            _worker.Start();
        }

        /// <summary>
        /// Skips the version log, priority change, marker deletion and timer wiring, and starts the
        /// worker with GoAhead already true, so the rescue paths are closed from the start.
        /// </summary>
        public frmLoaderGarrevanPC(string aux)
        {
            InitializeComponent();
            _worker.StatusChanged = StatusChanged;
            _worker.GoAhead = true;
            
            _worker.Start();
        }

        private void StatusChanged(LoaderStatus s)
        {
            // Invoke is synchronous, so the worker's calling thread waits until this runs. For
            // error statuses, that wait includes the modal error dialog opened by ShowError.
            // Statuses without a case change nothing.
            Invoke(new Action(() =>
            {
                switch (s)
                {
                    case LoaderStatus.CewinNotInstalled:
                        Log.Debug("CEWin isn´t installed");
                        this.lblMessage.Text = "CEWin isn´t installed";
                        ShowError();
                        break;
                    case LoaderStatus.CouldntStartRtos:
                        Log.Debug("Couldn't start RtosService");
                        this.lblMessage.Text = "Couldn't start RtosService";
                        ShowError();
                        break;
                    case LoaderStatus.CouldntStopRtos:
                        Log.Debug("Couldn't stop RtosService");
                        this.lblMessage.Text = "Couldn't stop RtosService";
                        ShowError();
                        break;
                    case LoaderStatus.ErrorCewin:
                        Log.Debug("Error to start CEWin (Start RTOS.bat)");
                        this.lblMessage.Text = "Error to start CEWin (Start RTOS.bat)";
                        ShowError();
                        break;
                    case LoaderStatus.ErrorStartingGarrevanPC:
                        Log.Debug("Error to start CNC GarrevanPC");
                        this.lblMessage.Text = "Error to start CNC GarrevanPC";
                        ShowError();
                        break;
                    case LoaderStatus.ErrorStartingRealtime:
                        Log.Debug("Error to start CNC Realtime");
                        this.lblMessage.Text = "Error to start CNC Realtime";
                        ShowError();
                        break;
                    case LoaderStatus.ErrorStartingWebServer:
                        Log.Debug("Error to start WebServer");
                        this.lblMessage.Text = "Error to start WebServer";
                        ShowError();
                        break;
                    case LoaderStatus.Finished:
                        Log.Debug("Loader finished");
                        // The timer is stopped before Close so no further ticks run.
                        tmFinish.Enabled = false;
                        Close();
                        break;
                    case LoaderStatus.Loading:
                        Log.Debug("LOADING...");
                        // Loading and Updating only swap the animation image; the message label
                        // stays hidden.
                        pbLoading.Image = new Bitmap(Properties.Resources.LOADING);
                        break;
                    case LoaderStatus.GarrevanPCNotInstalled:
                        Log.Debug("CNC GarrevanPC isn´t installed");
                        this.lblMessage.Text = "CNC GarrevanPC isn´t installed";
                        ShowError();
                        break;
                    case LoaderStatus.RealtimeNotInstalled:
                        Log.Debug("CNC Realtime isn´t installed");
                        this.lblMessage.Text = "CNC Realtime isn´t installed";
                        ShowError();
                        break;
                    case LoaderStatus.RealtimeSimulNotInstalled:
                        Log.Debug("CNC RTOS Simulated isn´t installed");
                        this.lblMessage.Text = "CNC RTOS Simulated isn´t installed";
                        ShowError();
                        break;
                    case LoaderStatus.Updating:
                        Log.Debug("UPDATING...");
                        pbLoading.Image = new Bitmap(Properties.Resources.UPDATING);
                        break;
                    case LoaderStatus.WebServerNotInstalled:
                        Log.Debug("CNC WebServer isn´t installed");
                        this.lblMessage.Text = "CNC WebServer isn´t installed";
                        ShowError();
                        break;
                    case LoaderStatus.SlowOrNotRunning:
                        Log.Debug("Garrevan PC is slow or not running");
                        this.lblMessage.Text = @"Garrevan PC is slow or not running";
                        ShowError();
                        break;
                    case LoaderStatus.CEWinFileNotFound:
                        Log.Debug("CEWin File not found");
                        this.lblMessage.Text = @"CEWin File not found";
                        ShowError();
                        break;
                }
            }));
        }

        /// <summary>
        /// Stops the timer as well, so if this happens before the fifth tick, GoAhead is not set by
        /// the timer. The form stays open after the error dialog closes, and nothing here restarts
        /// the timer.
        /// </summary>
        private void ShowError()
        {
            lblMessage.Visible = true;
            pbLoading.Visible = false;
            pbProgress.Visible = false;
            tmFinish.Enabled = false;
            var e = new frmError(GarrevanPaths.GarrevanPCLog + "\\LogGarrevanLoader.txt");
            e.ShowDialog();
        }

        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread alongside the key and click
        /// handlers.
        /// </summary>
        readonly Timer tmFinish = new Timer();


        /// <summary>
        /// Counts ticks and is never reset. The equality test below therefore fires once, and it
        /// resumes counting after a rescue.
        /// </summary>
        int _tickCounter;
        private const int PROGRESS = 8;

        private void tmFinish_Tick(object sender, EventArgs e)
        {
            _tickCounter++;
            // On the fifth tick, the corner click target is disabled and GoAhead is raised, ending
            // the rescue window.
            if (_tickCounter == 5)
            {
                this.pictureBox1.Enabled = false;
                _worker.GoAhead = true;
            }
            try
            {
                this.iProgress++;
                // Wraps after the last frame: iProgress 8 becomes 9, which exceeds PROGRESS, so it
                // goes back to 1 and Passo1 shows again on tick 9.
                if (this.iProgress > PROGRESS) { this.iProgress = 1;}
                switch (this.iProgress)
                {
                    case 1:
                        this.bmpProgress = new Bitmap(Properties.Resources.Passo1);
                        break;
                    case 2:
                        this.bmpProgress = new Bitmap(Properties.Resources.Passo2);
                        break;
                    case 3:
                        this.bmpProgress = new Bitmap(Properties.Resources.Passo3);
                        break;
                    case 4:
                        this.bmpProgress = new Bitmap(Properties.Resources.Passo4);
                        break;
                    case 5:
                        this.bmpProgress = new Bitmap(Properties.Resources.Passo5);
                        break;
                    case 6:
                        this.bmpProgress = new Bitmap(Properties.Resources.Passo6);
                        break;
                    case 7:
                        this.bmpProgress = new Bitmap(Properties.Resources.Passo7);
                        break;
                    case 8:
                        this.bmpProgress = new Bitmap(Properties.Resources.Passo8);
                        break;
                }
                this.pbProgress.Image = this.bmpProgress;
            }
            catch (Exception exception)
            {
                // Any failure while building or assigning a frame is shown as the error message,
                // and ShowError stops the timer.
                lblMessage.Text = exception.Message;
                ShowError();
            }
        }

        /// <summary>
        /// ModifierKeys must equal Control exactly, so Ctrl+Shift+F9 does not match. This override
        /// and frmLoaderGarrevanPC_KeyDown both check GoAhead first and set it true after the
        /// rescue form closes, so once either has run, neither repeats the sequence.
        /// </summary>
        protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
        {
            if (!_worker.GoAhead && e.KeyCode == Keys.F9 && ModifierKeys == Keys.Control)
            {
                // The timer is stopped first so no tick can raise GoAhead or change images while
                // the worker is stopped and the rescue form is open.
                tmFinish.Enabled = false;
                _worker.Stop();
                var r = new frmRescue();
                r.ShowDialog();
                _worker.GoAhead = true;
                _worker.Start();
                tmFinish.Enabled = true;
            }
            else
            {
                base.OnPreviewKeyDown(e);
            }
        }
        
        /// <summary>
        /// KeyPreview is true, so the form receives this key before any child control.
        /// </summary>
        private void frmLoaderGarrevanPC_KeyDown(object sender, KeyEventArgs e)
        {
            if (_worker.GoAhead) return;
            if (e.KeyCode != Keys.F9 || ModifierKeys != Keys.Control) return;

            tmFinish.Enabled = false;

            _worker.Stop();

            var r = new frmRescue();
            r.ShowDialog();

            _worker.GoAhead = true;
            _worker.Start();
            tmFinish.Enabled = true;
        }

        /// <summary>
        /// Centres the status panel horizontally and puts its top at three quarters of the height.
        /// For example, at 1024x768 it goes to x = (1024 - 263) / 2 = 380 (integer division) and y
        /// = 3 * 768 / 4 = 576.
        /// </summary>
        private void frmLoaderGarrevanPC_Resize(object sender, EventArgs e)
        {
            panel1.Location = new Point((Width - panel1.Width)/2, 3*Height/4);
        }

        /// <summary>
        /// The mouse route to the rescue form, needing no modifier keys. After the fifth tick, the
        /// box is disabled and GoAhead is true, so it does nothing.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (_worker.GoAhead) return;
            tmFinish.Enabled = false;

            _worker.Stop();

            var r = new frmRescue();
            r.ShowDialog();

            _worker.GoAhead = true;
            _worker.Start();
            tmFinish.Enabled = true;
        }
    }
}
