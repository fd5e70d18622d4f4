// Harness of the desktop job tests: runs the desktop client's own code (the views of ZalmeMex.Views, the sign-in
// dialog, the update check, a list view's export, the company profile chosen at start-up, the main
// window's ribbon) headless under Mono and prints one line "ok ..." (exit 0) or the error (exit 1).
// The company profile (api.json, autologon.json) is the caller's, in the folders of the HOME it is started with.
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeMex.Common.Communication;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Common.License;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.Common.Settings;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Settings;
using ZalmeMex.Views.Users;

namespace Desktop.Harness
{
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            try
            {
                ApplicationInfo.Company = args.Length > 1 ? args[1] : null;
                Console.WriteLine(Run(args[0], args.Skip(2).ToArray()));
                return 0;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                return 1;
            }
        }

        private static string Run(string command, string[] args)
        {
            switch (command)
            {
                case "views":
                    return CreateViews();
                case "signin":
                    return SignIn();
                case "update":
                    return CheckForUpdates(args[0]);
                case "scanner":
                    return ReadScanner();
                case "settings":
                    SignIn();
                    return ApplicationSettings();
                case "testmail":
                    SignIn();
                    return TestMailWithoutPort();
                case "ribbon":
                    return Ribbon();
                case "export":
                    SignIn();
                    return Export(args[0], args[1]);
                case "company":
                    // The company profile the client starts with (its Program.ChooseCompany).
                    return "ok company=" + typeof(ZalmeMex.Client.Program).GetMethod("ChooseCompany", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
                default:
                    // Commands of their own file: a class of this name with a static string Run(string[] args).
                    var other = typeof(Program).Assembly.GetType("Desktop.Harness." + command) ?? throw new ArgumentException(command);
                    return (string)other.GetMethod("Run").Invoke(null, new object[] { args });
            }
        }

        /// <summary>Every BaseView subclass, created as the main window's FillBaseViewList does.</summary>
        private static string CreateViews()
        {
            var count = 0;
            string panel = null;
            foreach (var type in typeof(BaseView).Assembly.GetTypes())
            {
                if (type.IsSubclassOf(typeof(BaseView)))
                {
                    var view = Activator.CreateInstance(type) as BaseView;
                    count++;
                    if (type.GetCustomAttributes(typeof(PanelViewAttribute), false).Any())
                        panel = type.Name;
                    view.Dispose();
                }
            }
            return $"ok views={count} panel={panel}";
        }

        /// <summary>
        /// The main window as the client opens it (signed in by the profile's auto logon; a site there, so that the start
        /// leaves the server's site as it is; its questions answered with Cancel), at its start and with the sales documents
        /// shown: every command of each ribbon page lies within the ribbon on the screen.
        /// </summary>
        private static string Ribbon()
        {
            SignIn();
            Task.Run(SettingsAndDialogViews.FirstSite).Wait();
            var wms = new ZalmeMex.Client.Wms();
            var outside = new System.Collections.Generic.List<string>();
            var count = 0;
            var ticks = 0;
            var timer = new Timer { Interval = 500 };
            timer.Tick += (s, e) =>
            {
                foreach (var other in Application.OpenForms.Cast<Form>().Where(f => f != wms && f.Visible && !(f is UserLogin)).ToList())
                    other.DialogResult = DialogResult.Cancel;
                if (++ticks != 20 && ticks != 30)
                    return;
                var tabs = ViewProbe.Controls(wms.Ribbon).OfType<TabControl>().First();
                foreach (var page in tabs.TabPages.Cast<TabPage>().ToList())
                {
                    tabs.SelectedTab = page;
                    Application.DoEvents();
                    var strip = page.Controls.OfType<ToolStrip>().First();
                    var shown = ViewProbe.ShownPart(strip);
                    foreach (var item in strip.Items.Cast<ToolStripItem>().Where(i => i.Visible && !(i is ToolStripSeparator) && !(i is ToolStripLabel)))
                    {
                        count++;
                        if (!shown.Contains(strip.RectangleToScreen(item.Bounds)))
                            outside.Add(item.Text);
                    }
                }
                if (ticks == 20)
                    wms.GetType().GetMethod("ShowView", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(wms, new object[] { typeof(ZalmeMex.Views.Invoice.InvoiceCollectionView), false, null, false, null });
                else
                    wms.Close();
            };
            timer.Start();
            Application.Run(wms);
            return outside.Count == 0 && count > 0 ? $"ok items={count}" : $"fail items={count} outside: " + string.Join(", ", outside);
        }

        /// <summary>The sign-in dialog with the profile's auto logon, then the licence as the main window reads it.</summary>
        internal static string SignIn()
        {
            using (var login = new UserLogin())
            {
                if (login.ShowDialog() != DialogResult.OK)
                    throw new InvalidOperationException("sign-in cancelled");
            }
            var licence = Task.Run(() => ViewCache.GetLicence()).Result;
            return $"ok login={Credentials.Login} user={Credentials.UserId} recipients={Credentials.UserHasRight(RightEnum.RecipientCollectionForm)} demo={licence.Demo} expired={licence.Expired}";
        }

        /// <summary>The barcode scanner as the client starts it: whether its serial port is open.</summary>
        private static string ReadScanner()
        {
            SerialReaderHelper.Initialize();
            var port = (SerialPort)typeof(SerialReaderHelper).GetField("_serialPort", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            return "ok listening=" + (port != null && port.IsOpen);
        }

        /// <summary>
        /// Application settings opened twice as the Settings ribbon opens them: a barcode port picked from its list and a
        /// COM-port receipt printer with no port of its own, saved; on reopening, the port shown and the printer's port
        /// field enabled.
        /// </summary>
        private static string ApplicationSettings()
        {
            string port = null, shown = null;
            var enabled = false;
            var saved = OpenApplicationSettings(form =>
            {
                var barcode = (LookUpEdit)ViewProbe.FindEditor(form, "lookUpEditBarcodeReaderComPortNumber");
                barcode.ItemIndex = 0;
                port = (string)barcode.EditValue;
                ((CheckEdit)ViewProbe.FindEditor(form, "checkEditBarcodeReaderUseComBarcodeReader")).Checked = true;
                ((LookUpEdit)ViewProbe.FindEditor(form, "lookUpEditFiscalPrinterProtocol")).EditValue = FiscalPrinterProtocolType.ComPort;
                ((SimpleButton)ViewProbe.FindEditor(form, "simpleButton")).PerformClick();
            });
            OpenApplicationSettings(form =>
            {
                shown = ViewProbe.FindEditor(form, "lookUpEditBarcodeReaderComPortNumber").Text;
                enabled = ViewProbe.FindEditor(form, "lookUpEditReceiptPrinterComPortNumber").Enabled;
                form.Close();
            });
            return saved == DialogResult.OK && port != null && shown == port && enabled
                ? $"ok port={port} printerPortEnabled={enabled}"
                : $"fail saved={saved} port={port} shown={shown} printerPortEnabled={enabled}";
        }

        /// <summary>
        /// Application settings' test mail with every mail field filled but the SMTP port: the warning that asks for all
        /// the mail fields, closed with OK.
        /// </summary>
        private static string TestMailWithoutPort()
        {
            string shown = null;
            Exception error = null;
            OpenApplicationSettings(form =>
            {
                foreach (var name in new[] { "textEditMailFromAddress", "textEditMailFromName", "textEditMailFromPassword", "textEditMailSmtpHost", "textEditTestEmailAddress" })
                    ViewProbe.FindEditor(form, name).Text = "wms@example.com";
                ViewProbe.FindEditor(form, "textEditMailSmtpPort").Text = "";
                var box = new Timer { Interval = 200 };
                box.Tick += (s, e) =>
                {
                    foreach (var other in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Visible).ToList())
                    {
                        shown = other.Text;
                        other.Close();
                    }
                };
                box.Start();
                // The button is pressed on its tab, as the user presses it.
                var button = (SimpleButton)ViewProbe.FindEditor(form, "simpleButtonTestMessage");
                for (var parent = button.Parent; parent != null; parent = parent.Parent)
                    if (parent is TabPage page && page.Parent is TabControl tabs)
                        tabs.SelectedTab = page;
                try
                {
                    button.PerformClick();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                box.Dispose();
                form.Close();
            });
            return error == null && shown == ZalmeMex.Resources.Captions.Warning ? "ok shown=" + shown : $"fail shown={shown} {error?.GetType().Name}: {error?.Message}";
        }

        /// <summary>SettingsGhostView.ApplicationBehaviorCommand: act runs once the dialog has its server settings; still open 10 s later, it is closed.</summary>
        private static DialogResult OpenApplicationSettings(Action<ApplicationSettingsDialogView> act)
        {
            var result = DialogResult.None;
            var ticks = 0;
            var timer = new Timer { Interval = 500 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<ApplicationSettingsDialogView>().FirstOrDefault();
                if (form == null || typeof(ApplicationSettingsDialogView).GetField("_dbSettings", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form) == null)
                    return;
                if (ticks++ == 0)
                {
                    form.FormClosed += (f, c) => result = form.DialogResult;
                    act(form);
                }
                else if (ticks == 20)
                    form.Close();
            };
            timer.Start();
            typeof(SettingsGhostView).GetMethod("ApplicationBehaviorCommand", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new SettingsGhostView(), null);
            timer.Dispose();
            return result;
        }

        private static string CheckForUpdates(string address)
        {
            var settings = LocalSettings.Read();
            settings.UpdateServerAddress = address;
            settings.Save();
            var newer = ApplicationUpdateHelper.NewerVersionExist(out var serverVersion, out var localVersion, out var changes);
            return $"ok newer={newer} server={serverVersion} local={localVersion}";
        }

        /// <summary>A list view (by type name) loads as when it is shown, and its grid is exported to a spreadsheet.</summary>
        private static string Export(string viewName, string path)
        {
            var type = typeof(BaseView).Assembly.GetTypes().Single(t => t.Name == viewName);
            var view = (BaseView)Activator.CreateInstance(type);
            view.Dock = DockStyle.Fill;
            view.Visible = false;
            var form = new Form { ShowInTaskbar = false, Width = 800, Height = 600 };
            form.Controls.Add(view);
            form.Shown += async (s, e) =>
            {
                try
                {
                    view.Visible = true;
                    for (var i = 0; i < 100 && view.DefaultGridView.RowCount == 0; i++)
                        await Task.Delay(100);
                    view.DefaultGridView.ExportToXlsx(path);
                }
                finally
                {
                    form.Close();
                }
            };
            Application.Run(form);
            return $"ok rows={view.DefaultGridView.RowCount} file={path}";
        }
    }
}
