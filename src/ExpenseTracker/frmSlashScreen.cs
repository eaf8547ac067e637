/*
 * Shows a borderless, centred window. Its Load handler opens the main MDI window maximized. Once
 * the window is shown, it starts a 3-second System.Timers.Timer whose Elapsed handler stops the
 * timer.
 */
using System;
using System.Windows.Forms;

namespace ExpenseTracker
{
    public partial class frmSlashScreen : Form
    {
        private System.Timers.Timer tmr;
        object ob = new object();
        public frmSlashScreen()
        {
            InitializeComponent();
        }

        private void frmSlashScreen_Load(object sender, EventArgs e)
        {
            // The main window is created and shown during this form's Load, so it appears while
            // the splash is still open.
            ExpanceTracker.ExpanceTrackerMDI frm = new ExpanceTracker.ExpanceTrackerMDI();
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        private void frmSlashScreen_Shown(object sender, EventArgs e)
        {
            // Create a timer with a 3-second interval.
            tmr = new System.Timers.Timer();
            tmr.Interval = 3000;
            // Start the timer
            tmr.Start();
            // Add the event handler.
            tmr.Elapsed += tmr_Tick;
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread rather than the UI thread, so
        /// this handler must not touch controls directly.
        /// </summary>
        private void tmr_Tick(object sender, EventArgs e)
        {
            // Stop the timer.
            tmr.Stop();

        }

    }
}
