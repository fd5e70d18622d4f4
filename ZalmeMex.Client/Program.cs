/*
 * Starts the desktop client. Main applies process-wide WinForms settings, hooks an
 * unhandled-exception handler and registers the DevExpress skins, then picks a company profile and
 * stops if there is none. Only with a profile does it initialize serial reading, set the default
 * font from local settings and run the main window until that window closes. Any exception that
 * reaches the AppDomain is logged and its message shown in an error box. The file also holds a
 * splash screen whose progress line shows the text passed to ProcessCommand.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.UserSkins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using Serilog;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Common.License;
using ZalmeMex.Common.Settings;
using ZalmeMex.Resources;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Client
{
    public class DescribedAction
    {
        public string Description { get; set; }

        public Action Action { get; set; }
    }

    public static class Program
    {
        public static void PreInitialize()
        {
            Application.SetCompatibleTextRenderingDefault(false);
            // ThrowException keeps UI-thread exceptions from the Application.ThreadException
            // dialog and lets them reach the AppDomain handler below. Like the text-rendering
            // default, it must be set before any window is created.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);

            AppDomain.CurrentDomain.UnhandledException += OnAppDomainUnhandledException;
        }

        /// <summary>
        /// Main calls this before ChooseCompany, so the profile dialog already uses the registered
        /// skins.
        /// </summary>
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            SkinManager.EnableFormSkins();
            BonusSkins.Register();
            XtraMessageBox.AllowCustomLookAndFeel = true;
        }

        [STAThread]
        public static void Main()
        {
            PreInitialize();
            Initialize();
            ApplicationInfo.Company = ChooseCompany();
            // Null means the profile dialog was cancelled without a profile being made, so the
            // client exits without opening its main window.
            if (ApplicationInfo.Company == null)
                return;
            SerialReaderHelper.Initialize();
            LocalSettings settings = LocalSettings.Read();
            // Set before the main window is built so its controls pick up the saved size. Font
            // throws if the size is zero, negative or not finite.
            AppearanceObject.DefaultFont = new Font("Tahoma", settings.FontSize);
            Application.Run(new Wms());
        }

        /// <summary>
        /// The company profile the client works for: the first folder in the companies folder
        /// that holds an api.json, which gives the API address (other folders there, such as the
        /// back end's Attachments, are no profiles). With none yet the profile dialog creates one;
        /// null when it is cancelled.
        /// </summary>
        private static string ChooseCompany()
        {
            var companyFolder = new FolderHelper(null).GetCompanyFolder(true);
            // This is a local function rather than a stored result, so the folders are scanned
            // again after the dialog may have created a profile; the dialog's own result is not
            // used.
            string[] Profiles() => Directory.GetDirectories(companyFolder).Where(x => File.Exists(Path.Combine(x, "api.json"))).ToArray();
            if (Profiles().Length == 0)
            {
                using (var form = new ChooseCompanyEditFrom(null, false, true))
                {
                    form.ShowDialog();
                }
            }

            // Names are sorted, so with two profiles named B and A every start picks A, whatever
            // order the file system lists them in.
            return Profiles().Select(Path.GetFileName).OrderBy(x => x).FirstOrDefault();
        }

        private static void OnAppDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception, so ex may be null and the generic text is
            // kept.
            var ex = e.ExceptionObject as Exception;
            Log.Error(ex, "Unhandled exception");
            var text = "Nieoczekiwany błąd";
            if (ex != null)
            {
                text = ex.Message;
                // Only the first inner exception is added, so "Save failed" with an inner
                // "Timeout" shows on two lines; deeper messages are left out of the box.
                if (ex.InnerException != null)
                    text += "\n" + ex.InnerException.Message;
            }
            // The box is modal and stays up until the user closes it; the runtime ends the process
            // once this handler returns.
            XtraMessageBox.Show(text, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Splash screen shown while the client starts; its progress line follows the text sent with
    /// each command.
    /// </summary>
    public class SplashScreenWms : SplashScreen
    {
        private IContainer components;
        private MarqueeProgressBarControl marqueeProgressBarControl1;
        private LabelControl labelControlCopyright;
        private LabelControl labelControl2;
        private PictureEdit pictureEdit1;
        private PictureEdit pictureEdit2;
        private LabelControl labelControl3;
        private LabelControl labelControlVersion;

        public SplashScreenWms()
        {
            InitializeComponent();
            // The version comes from the assembly that holds this class and has four parts, such
            // as 1.2.0.0.
            labelControlVersion.Text = Captions.Version + ": " + System.Reflection.Assembly.GetAssembly(GetType()).GetName().Version;
            labelControlCopyright.Text += DateTime.Now.Year;
        }

        #region Overrides

        public override void ProcessCommand(Enum cmd, object arg)
        {

            // Every command's arg is shown as the progress text, so a non-string arg throws.
            labelControl2.Text = (string)arg;
            base.ProcessCommand(cmd, arg);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// ApplyResources sets each control's text, size and position from this form's resources.
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout hold back the effects of those settings
        /// until all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(SplashScreenWms));
            marqueeProgressBarControl1 = new MarqueeProgressBarControl();
            labelControlCopyright = new LabelControl();
            labelControl2 = new LabelControl();
            labelControl3 = new LabelControl();
            labelControlVersion = new LabelControl();
            pictureEdit2 = new PictureEdit();
            pictureEdit1 = new PictureEdit();
            ((ISupportInitialize)marqueeProgressBarControl1.Properties).BeginInit();
            ((ISupportInitialize)pictureEdit2.Properties).BeginInit();
            ((ISupportInitialize)pictureEdit1.Properties).BeginInit();
            SuspendLayout();
            // 
            // marqueeProgressBarControl1
            // 
            resources.ApplyResources(marqueeProgressBarControl1, "marqueeProgressBarControl1");
            marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            marqueeProgressBarControl1.Properties.LookAndFeel.SkinName = "Office 2016 Colorful";
            marqueeProgressBarControl1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            marqueeProgressBarControl1.Properties.StartColor = Color.Black;
            // 
            // labelControlCopyright
            // 
            labelControlCopyright.BorderStyle = BorderStyles.NoBorder;
            resources.ApplyResources(labelControlCopyright, "labelControlCopyright");
            labelControlCopyright.Name = "labelControlCopyright";
            // 
            // labelControl2
            // 
            resources.ApplyResources(labelControl2, "labelControl2");
            labelControl2.Name = "labelControl2";
            // 
            // labelControl3
            // 
            resources.ApplyResources(labelControl3, "labelControl3");
            labelControl3.Name = "labelControl3";
            // 
            // labelControlVersion
            // 
            resources.ApplyResources(labelControlVersion, "labelControlVersion");
            labelControlVersion.Appearance.Options.UseTextOptions = true;
            labelControlVersion.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            labelControlVersion.Name = "labelControlVersion";
            // 
            // pictureEdit2
            // 
            pictureEdit2.EditValue = Properties.Resources.Logo_WMS;
            resources.ApplyResources(pictureEdit2, "pictureEdit2");
            pictureEdit2.Name = "pictureEdit2";
            pictureEdit2.Properties.AllowFocused = false;
            pictureEdit2.Properties.Appearance.BackColor = Color.Transparent;
            pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit2.Properties.BorderStyle = BorderStyles.NoBorder;
            pictureEdit2.Properties.ShowMenu = false;
            pictureEdit2.Properties.SizeMode = PictureSizeMode.Zoom;
            // 
            // pictureEdit1
            // 
            pictureEdit1.EditValue = Properties.Resources.PoweredByBradezo;
            resources.ApplyResources(pictureEdit1, "pictureEdit1");
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.AllowFocused = false;
            pictureEdit1.Properties.Appearance.BackColor = Color.Transparent;
            pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit1.Properties.BorderStyle = BorderStyles.NoBorder;
            pictureEdit1.Properties.ShowMenu = false;
            pictureEdit1.Properties.SizeMode = PictureSizeMode.Zoom;
            // 
            // SplashScreenWms
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(labelControlVersion);
            Controls.Add(labelControl3);
            Controls.Add(pictureEdit2);
            Controls.Add(pictureEdit1);
            Controls.Add(labelControl2);
            Controls.Add(labelControlCopyright);
            Controls.Add(marqueeProgressBarControl1);
            Name = "SplashScreenWms";
            Opacity = 0.9;
            ((ISupportInitialize)marqueeProgressBarControl1.Properties).EndInit();
            ((ISupportInitialize)pictureEdit2.Properties).EndInit();
            ((ISupportInitialize)pictureEdit1.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
