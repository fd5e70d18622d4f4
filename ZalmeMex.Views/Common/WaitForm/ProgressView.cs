/*
 * Modal dialog that runs an asynchronous job once it is shown and reports the job's progress. The
 * job receives SetProgressMethod as a callback along with a cancellation token, and each callback
 * updates the percentage bar, the label and the window title. A single button cancels while the
 * job runs and confirms after the Completed event, which also sets the bar to 100 and swaps the
 * button text. ProgresNotValue swaps the percentage bar for a marquee bar, and AutoClose closes
 * the dialog with OK as soon as the job succeeds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using ZalmeMex.Resources;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Common.WaitForm
{
    public class ProgressView : BaseDialogView
    {
        private IContainer components = null;
        private LayoutControl layoutControl1;
        private SimpleButton simpleButton;
        private LabelControl labelControl1;
        private ProgressBarControl progressBarControl;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem;
        private LayoutControlItem layoutControlItem1Progress;
        private LayoutControlItem layoutControlItem3;
        private MarqueeProgressBarControl marqueeProgressBarControl;
        private LayoutControlItem layoutControlItem2Progress;

        /// <summary>
        /// Chains to the parameterless constructor so the controls exist before the button text and
        /// bar visibility are set here; the job itself starts on Shown, not in the constructor.
        /// </summary>
        public ProgressView(string textButtonProgress, string textButtonCompleted, TaskProgressHandler taskProgress, bool autoClose = false, bool progresNotValue = false) : this()
        {
            TextButtonProgress = textButtonProgress;
            TextButtonCompleted = textButtonCompleted;

            this.TaskProgress = taskProgress;

            this.AutoClose = autoClose;
            this.ProgresNotValue = progresNotValue;

            this.simpleButton.Text = textButtonProgress;
            Shown += ProgressView_Shown;
        }

        /// <summary>
        /// async void is required by the event-handler signature; RunTask swallows cancellation
        /// itself.
        /// </summary>
        private async void ProgressView_Shown(object sender, EventArgs e)
        {
            await this.RunTask();
        }

        public TaskProgressHandler TaskProgress { get; set; }

        public event EventHandler Completed;

        /// <summary>
        /// Set only by the Completed handler; it decides whether the button confirms or cancels.
        /// </summary>
        public bool IsCompleted { get; private set; } = false;

        public bool AutoClose { get; set; } = false;

        /// <summary>
        /// Write-only switch: true hides the percentage bar and shows the marquee, false does the
        /// reverse.
        /// </summary>
        public bool ProgresNotValue
        {
            set
            {
                if (value)
                {
                    this.layoutControlItem1Progress.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.layoutControlItem2Progress.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    this.layoutControlItem2Progress.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.layoutControlItem1Progress.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            }
        }

        /// <summary>
        /// These defaults are what the button shows when the parameterless constructor is used
        /// alone.
        /// </summary>
        public string TextButtonProgress { get; set; } = Captions.Cancel;

        public string TextButtonCompleted { get; set; } = Captions.Ok;

        /// <summary>
        /// Cancelled only by the button, and only while the job has not completed.
        /// </summary>
        private readonly CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();
        public ProgressView()
        {
            this.InitializeComponent();
            CloseBox = false;
            MaximizeBox = false;
            this.simpleButton.Click += this.SimpleButton_Click;
            this.simpleButton.Text = TextButtonProgress;
            // Clears the label and sets the title to 0% before any callback arrives.
            this.SetProgressMethod(0, string.Empty);

            // Subscribed in the constructor, so this handler runs before any outside handlers,
            // which are added later.
            this.Completed += ProgressViewCompleted;

        }

        /// <summary>
        /// Forces 100%, switches back to the percentage bar and relabels the button, so the next
        /// click closes with OK; the label text is left as the job last set it.
        /// </summary>
        private void ProgressViewCompleted(object sender, EventArgs e)
        {
            this.IsCompleted = true;
            this.SetProgressMethod(100);
            this.ProgresNotValue = false;
            this.simpleButton.Text = this.TextButtonCompleted;
        }

        private void SimpleButton_Click(object sender, EventArgs e)
        {
            // After completion the button only confirms; before that it requests cancellation, so
            // the job can stop at its next token check, and closes at once with Cancel.
            if (IsCompleted)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            _cancellationTokenSource.Cancel();
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// A null text leaves the label unchanged, so a caller can update only the percentage; for
        /// percent 42 the title becomes the Progress message followed by ": 42%".
        /// </summary>
        private void SetProgressMethod(int percent, string text = null)
        {
            if (text != null)
            {
                this.labelControl1.Text = text;
            }

            this.progressBarControl.EditValue = percent;
            this.Text = $"{Messages.Progress}: {percent}%";
        }

        private async System.Threading.Tasks.Task RunTask()
        {
            // Cancellation, whether the job throws it or the check below raises it, is swallowed,
            // which leaves IsCompleted false and skips Completed.
            try
            {
                await this.TaskProgress.Invoke(SetProgressMethod, this._cancellationTokenSource.Token);

                // A job that returns normally after the button was pressed is still treated as
                // cancelled, so Completed is not raised.
                if (_cancellationTokenSource.IsCancellationRequested)
                {
                    _cancellationTokenSource.Token.ThrowIfCancellationRequested();
                }

                // Reached only when the job finished without cancellation; the internal handler
                // runs first, then any outside subscribers.
                this.Completed?.Invoke(this, new EventArgs());

                // With AutoClose the dialog closes without waiting for the user's OK click.
                if (this.AutoClose)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (OperationCanceledException)
            {

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the percentage bar and the marquee bar share the top row side by side,
        /// with the marquee hidden at first, and the label and the centred button sit below them.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.marqueeProgressBarControl = new MarqueeProgressBarControl();
            this.simpleButton = new SimpleButton();
            this.labelControl1 = new LabelControl();
            this.progressBarControl = new ProgressBarControl();
            this.Root = new LayoutControlGroup();
            this.layoutControlItem = new LayoutControlItem();
            this.layoutControlItem1Progress = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem2Progress = new LayoutControlItem();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.marqueeProgressBarControl.Properties)).BeginInit();
            ((ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1Progress)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2Progress)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.marqueeProgressBarControl);
            this.layoutControl1.Controls.Add(this.simpleButton);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.progressBarControl);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new Size(466, 124);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // marqueeProgressBarControl
            // 
            this.marqueeProgressBarControl.EditValue = 0;
            this.marqueeProgressBarControl.Location = new Point(235, 12);
            this.marqueeProgressBarControl.MinimumSize = new Size(0, 20);
            this.marqueeProgressBarControl.Name = "marqueeProgressBarControl";
            this.marqueeProgressBarControl.Size = new Size(219, 20);
            this.marqueeProgressBarControl.StyleController = this.layoutControl1;
            this.marqueeProgressBarControl.TabIndex = 7;
            // 
            // simpleButton
            // 
            this.simpleButton.AutoWidthInLayoutControl = true;
            this.simpleButton.Location = new Point(158, 61);
            this.simpleButton.MinimumSize = new Size(150, 0);
            this.simpleButton.Name = "simpleButton";
            this.simpleButton.Size = new Size(150, 22);
            this.simpleButton.StyleController = this.layoutControl1;
            this.simpleButton.TabIndex = 6;
            this.simpleButton.Text = "simpleButton1";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(201, 36);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(63, 13);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "labelControl1";
            // 
            // progressBarControl
            // 
            this.progressBarControl.Location = new Point(12, 12);
            this.progressBarControl.MinimumSize = new Size(0, 20);
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.ShowProgressInTaskBar = true;
            this.progressBarControl.Size = new Size(219, 20);
            this.progressBarControl.StyleController = this.layoutControl1;
            this.progressBarControl.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem,
            this.layoutControlItem1Progress,
            this.layoutControlItem3,
            this.layoutControlItem2Progress});
            this.Root.Name = "Root";
            this.Root.Size = new Size(466, 124);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem
            // 
            this.layoutControlItem.AppearanceItemCaption.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem.Control = this.labelControl1;
            this.layoutControlItem.ControlAlignment = ContentAlignment.TopCenter;
            this.layoutControlItem.Location = new Point(0, 24);
            this.layoutControlItem.Name = "layoutControlItem";
            this.layoutControlItem.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 10);
            this.layoutControlItem.Size = new Size(446, 25);
            this.layoutControlItem.TextSize = new Size(0, 0);
            this.layoutControlItem.TextVisible = false;
            // 
            // layoutControlItem1Progress
            // 
            this.layoutControlItem1Progress.Control = this.progressBarControl;
            this.layoutControlItem1Progress.Location = new Point(0, 0);
            this.layoutControlItem1Progress.Name = "layoutControlItem1Progress";
            this.layoutControlItem1Progress.Size = new Size(223, 24);
            this.layoutControlItem1Progress.TextSize = new Size(0, 0);
            this.layoutControlItem1Progress.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.simpleButton;
            this.layoutControlItem3.ControlAlignment = ContentAlignment.MiddleCenter;
            this.layoutControlItem3.Location = new Point(0, 49);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(446, 55);
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2Progress
            // 
            this.layoutControlItem2Progress.Control = this.marqueeProgressBarControl;
            this.layoutControlItem2Progress.Location = new Point(223, 0);
            this.layoutControlItem2Progress.Name = "layoutControlItem2Progress";
            this.layoutControlItem2Progress.Size = new Size(223, 24);
            this.layoutControlItem2Progress.TextSize = new Size(0, 0);
            this.layoutControlItem2Progress.TextVisible = false;
            this.layoutControlItem2Progress.Visibility = LayoutVisibility.Never;
            // 
            // ProgressView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(466, 124);
            this.Controls.Add(this.layoutControl1);
            this.Name = "ProgressView";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Progress: 0%";
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.marqueeProgressBarControl.Properties)).EndInit();
            ((ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1Progress)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2Progress)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Job signature: it receives the progress callback and the dialog's cancellation token and
        /// returns the task that the dialog awaits.
        /// </summary>
        public delegate System.Threading.Tasks.Task TaskProgressHandler(SetProgressHandler setProgress, CancellationToken cancellationToken);

        /// <summary>
        /// Callback given to the job; percent drives the bar and the title, and a null text keeps
        /// the current label.
        /// </summary>
        public delegate void SetProgressHandler(int percent, string text = null);
    }
}
