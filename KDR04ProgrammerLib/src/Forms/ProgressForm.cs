/*
 * Modal progress dialog that runs a caller's DoWork handler on a BackgroundWorker as soon as the
 * form loads and closes itself when the work ends. The caller subscribes DoWork and may set
 * Argument before showing the form. The handler reports through the SetProgress overloads, which
 * drop repeats and forward to the worker, and worker_ProgressChanged applies the reports to the
 * bar and label on the UI thread. On completion the outcome is mapped to DialogResult, with the
 * raw event arguments kept in Result and a returned exception in the exception field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using CustomControls;

namespace KDR04ProgrammerLib.Forms
{
	/// <summary>
	/// Display forms with progress bar.
	/// DoWork has to call ReportProgress with values from ProgressBar.Minimum to ProgressBar.Maximum, or values greater then ProgressBar.Minimum - 1,
	/// which will set message and message only.
	/// </summary>  
	[System.ComponentModel.DesignerCategory("Windows.Forms")]
	public class ProgressForm : Form
	{
		private Language language = Constants.defaultLanguage;
		private BackgroundWorker worker;
		private IContainer components = null;
		private Label labelStatus;
		private ProgressBar progressBar;
		private GradientPanelCustom backPanel;

        public Language Language
        {
            get { return language; }
            set { language = value; }
        }

		public delegate void DoWorkEventHandler(ProgressForm sender, DoWorkEventArgs e);

		/// <summary>
		/// Raised on the worker thread, so handlers should touch the form only through SetProgress;
		/// setting e.Result to an Exception makes the dialog close with Ignore.
		/// </summary>
		public event DoWorkEventHandler DoWork;

		/// <summary>
		/// Set custom progress bar (like ProgressBar bar = new ProgressBar(); bar.Style; bar.MarqueeAnimationSpeed; bar.Maximum; bar.Minimum; {set}; {return} ...).
		/// For visual customization purposes only. Set ProgressBar.Minimum to determine, when only text should be set.
		/// </summary>
		public ProgressBar ProgressBar
		{
			get { return progressBar; }
		}
		/// <summary>Arguments passed to thread - DoWorkEventArgs.Argument </summary>
		public object Argument { get; set; }

		/// <summary>Result of thread - RunWorkerCompletedEventArgs</summary>
		public RunWorkerCompletedEventArgs Result { get; private set; }

        /// <summary>Returns true if thee is a cancellation pending</summary>
        public bool CancellationPending 
        {
            get { return worker.CancellationPending; }
        }

		/// <summary>Text shown during the cancellation is processed</summary>
		public string CancellingText { get; set; }

		/// <summary>Default text displayed on LoadForm event</summary>
		public string DefaultStatusText { get; set; }

        //priestor pre funkciu v ktorej je informacia o tom, ze dostal nejaku vynimku
        public Exception exception;

		/// <summary>
		/// Last values sent, used by SetProgress to skip reports that would change nothing.
		/// </summary>
		private int lastPercent;
		private string lastStatus;


		/// <param name="language">Language of the displayed texts</param>
		public ProgressForm(Language language)
		{
			InitializeComponent();
            this.language = language;

            this.Text = Translations.getTextForCommunicationWithController(this.language);
            DefaultStatusText = Translations.getTextForLoadingDataFromController(this.language); 
            CancellingText = "Cancelling operation...";

			// Marquee animates without showing Value; switch Style through ProgressBar to display
			// percentages.
			ProgressBar.Style = ProgressBarStyle.Marquee;

			worker = new BackgroundWorker();
			worker.WorkerReportsProgress = true;
			worker.WorkerSupportsCancellation = true;

			worker.DoWork += worker_DoWork;
			worker.ProgressChanged += worker_ProgressChanged;
			worker.RunWorkerCompleted += worker_RunWorkerCompleted;
		}

		/// <summary>Set status</summary>
		public void SetProgress(string status)
		{
			if (status != lastStatus && !worker.CancellationPending)
			{
                lastStatus = status;
                // Minimum - 1 is a percentage that worker_ProgressChanged rejects, so only the
                // label changes; with Minimum 0 this reports -1. No new status is sent once
                // cancellation is pending.
                worker.ReportProgress(ProgressBar.Minimum - 1, status);
			}
		}

		/// <summary>Set percent complete</summary>
		public void SetProgress(int percent)
		{
			// Percent-only reports skip just repeats and are still sent while cancellation is
			// pending.
			if (percent == lastPercent)
				return;

			lastPercent = percent;
			worker.ReportProgress(percent);
		}

		/// <summary>Set percent complete and status</summary>
		public void SetProgress(int percent, string status)
		{
			// Sent when either value changed; during cancellation a changed percent still goes
			// through with its status, but worker_ProgressChanged then leaves the label alone.
			if (percent != lastPercent || (status != lastStatus && !worker.CancellationPending))
			{
                lastPercent = percent;
                lastStatus = status;
				worker.ReportProgress(percent, status);
			}
		}

		private void ProgressForm_Load(object sender, EventArgs e)
		{
			Result = null;

			progressBar.Value = ProgressBar.Minimum;
			labelStatus.Text = DefaultStatusText;
            lastStatus = DefaultStatusText;
			// Seeding lastPercent with Minimum means a first SetProgress(Minimum) sends nothing.
			lastPercent = progressBar.Minimum;

			worker.RunWorkerAsync(Argument);
		}

		private void worker_DoWork(object sender, DoWorkEventArgs e)
		{
			if (DoWork != null)
				DoWork(this, e);
		}

		private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// Out-of-range percentages, such as the Minimum - 1 of a status-only report, leave the
			// bar as it is.
			if (e.ProgressPercentage >= ProgressBar.Minimum && e.ProgressPercentage <= ProgressBar.Maximum)
                progressBar.Value = e.ProgressPercentage;

			if (e.UserState != null && !worker.CancellationPending)
				labelStatus.Text = e.UserState.ToString();
		}

		private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			Result = e;
            // e.Error and e.Cancelled are tested before e.Result because reading Result throws
            // when the work failed or was cancelled. A returned Exception gives Ignore, a thrown
            // one Abort, cancellation Cancel, and anything else OK.
            if (e.Error == null && !e.Cancelled && e.Result is Exception)
            {
                exception = (Exception)Result.Result;
                DialogResult = DialogResult.Ignore;
            }
            else if (e.Error != null) DialogResult = DialogResult.Abort;
            else if (e.Cancelled) DialogResult = DialogResult.Cancel;
            else DialogResult = DialogResult.OK;
            Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.labelStatus = new Label();
			this.progressBar = new ProgressBar();
			this.backPanel = new GradientPanelCustom();
			this.backPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelStatus
			// 
			this.labelStatus.BackColor = Color.Transparent;
			this.labelStatus.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.labelStatus.Location = new Point(12, 13);
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Size = new Size(339, 34);
			this.labelStatus.TabIndex = 0;
			this.labelStatus.Text = "Odosielanie údajov na server";
			this.labelStatus.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// progressBar
			// 
			this.progressBar.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
			this.progressBar.Location = new Point(40, 53);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new Size(282, 23);
			this.progressBar.TabIndex = 1;
			// 
			// backPanel
			// 
			this.backPanel.BlendFactor03 = 40;
			this.backPanel.BlendFactor04 = 25;
			this.backPanel.BlendFactor05 = 20;
			this.backPanel.BlendFactor06 = 15;
			this.backPanel.BlendFactor07 = 20;
			this.backPanel.BlendFactor08 = 25;
			this.backPanel.BlendFactor09 = 40;
			this.backPanel.BorderColor = Color.Transparent;
			this.backPanel.Controls.Add(this.labelStatus);
			this.backPanel.Controls.Add(this.progressBar);
			this.backPanel.Dock = DockStyle.Fill;
			this.backPanel.GradientColorEnd = SystemColors.ControlLightLight;
			this.backPanel.GradientColorStart = SystemColors.ControlLightLight;
			this.backPanel.Image = null;
			this.backPanel.ImageLocation = new Point(4, 4);
			this.backPanel.Location = new Point(0, 0);
			this.backPanel.Name = "backPanel";
			this.backPanel.RoundCornerRadius = 1;
			this.backPanel.Size = new Size(363, 92);
			this.backPanel.TabIndex = 19;
			// 
			// ProgressForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(363, 92);
			this.ControlBox = false;
			this.Controls.Add(this.backPanel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ProgressForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Komunikácia s riadiacou jednotkou";
			this.Load += new EventHandler(this.ProgressForm_Load);
			this.backPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
