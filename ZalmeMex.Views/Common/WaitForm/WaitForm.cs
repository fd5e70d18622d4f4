/*
 * Borderless, semi-transparent modal form that shows a message while an action runs on a
 * background task. ShowDialog(Action) starts the task from the first Shown event, keeps the
 * action's inner exception, and closes the form from the task's continuation, so the caller can
 * read Exception after the dialog returns. OnPaint draws a thin outline around the painted area.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace ZalmeMex.Views.Common.WaitForm
{
    class WaitForm : XtraForm
    {
        private IContainer components = null;
        private LabelControl labelControl;

        public Exception Exception { get; private set; }

        public WaitForm()
        {
            InitializeComponent();
        }

        public void SetMessage(string message)
        {
            this.labelControl.Text = message;
        }

        /// <summary>
        /// The task is started once the form is shown, and its continuation closes the form. Close
        /// goes through Invoke because the continuation runs off the UI thread.
        /// </summary>
        public void ShowDialog(Action action)
        {
            // The task is created unstarted so that it cannot finish, and try to close the form
            // through Invoke, before the window exists.
            var thread = new Task(action);

            thread.ContinueWith(t =>
            {
                // A faulted task wraps the failure in an AggregateException; only its inner
                // exception is kept, and WaitFormHelper rethrows it.
                if (t.Exception != null)
                {
                    this.Exception = t.Exception.InnerException;
                }

                this.Invoke(new Action(this.Close));
            });

            // The handler removes itself, so the task starts only on the first Shown event.
            EventHandler onShown = null;
            onShown = (s, e) =>
            {
                this.Shown -= onShown;
                thread.Start();
            };
            this.Shown += onShown;

            this.ShowDialog();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);


            // One pixel comes off the width and the height so that DrawRectangle's right and
            // bottom edges stay inside the clip; a 200x100 clip, for example, gives a 199x99
            // rectangle.
            Size s = new Size(e.ClipRectangle.Size.Width - 1, e.ClipRectangle.Size.Height - 1);
            Rectangle rect = new Rectangle(e.ClipRectangle.Location, s);
            e.Graphics.DrawRectangle(Pens.DarkSalmon, rect);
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WaitForm));
            this.labelControl = new LabelControl();
            this.SuspendLayout();
            // 
            // labelControl
            // 
            this.labelControl.Appearance.Font = ((Font)(resources.GetObject("labelControl.Appearance.Font")));
            this.labelControl.Appearance.Options.UseBorderColor = true;
            this.labelControl.Appearance.Options.UseFont = true;
            this.labelControl.Appearance.Options.UseTextOptions = true;
            this.labelControl.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.labelControl.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            resources.ApplyResources(this.labelControl, "labelControl");
            this.labelControl.Name = "labelControl";
            // 
            // WaitForm
            // 
            this.Appearance.BorderColor = Color.AliceBlue;
            this.Appearance.Options.UseBorderColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.labelControl);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "WaitForm";
            this.Opacity = 0.8D;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }
    }
}
