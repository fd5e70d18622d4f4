// The shared probe of the view tests (tests/ZalmeMex.Tests/Desktop/*ViewTests.cs): opens a view of
// ZalmeMex.Views as its caller does and shows it as the caller does (ShowDialog), fills one editor while it is shown,
// accepts it as its OK button does and reads back what the caller reads. One line per view:
// "ok <View> <member>=<value>" when the value read back is the value filled, else "fail <View> <error>".
// A message box or error dialog that opens meanwhile, or a view that does not load or close within the
// time limit, fails the view and is closed; a view that holds the UI thread past the limit ends the run
// with its fail line (a watchdog thread). See /work/briefs/viewprobe.md.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeMex.Views;

namespace Desktop.Harness
{
    public sealed class ViewProbe
    {
        private const int TimeLimit = 30000;

        private DateTime _deadline;
        private Form _form;

        /// <summary>The name printed, the view's type name.</summary>
        public string View { get; set; }

        /// <summary>The editor to fill: the data member it is bound to, or its name; null when the caller fills nothing.</summary>
        public string Member { get; set; }

        /// <summary>The value filled into the editor (its EditValue, or Text).</summary>
        public object Value { get; set; }

        /// <summary>Builds the form as the caller does (not shown yet).</summary>
        public Func<Task<Form>> Open { get; set; }

        /// <summary>True once the shown form has loaded what it shows; by default once it is shown.</summary>
        public Func<Form, bool> Loaded { get; set; }

        /// <summary>Steps before the editor is filled, e.g. a click on "Add".</summary>
        public Func<Form, Task> Before { get; set; }

        /// <summary>Fills the form instead of the editor of Member (e.g. picks a row); Member and Value then name what is read back.</summary>
        public Func<Form, Task> Fill { get; set; }

        /// <summary>The button the user accepts with (its name); by default the host's save button or the form's OK button.</summary>
        public string Ok { get; set; }

        /// <summary>What the caller reads after the form closed with OK.</summary>
        public Func<Form, Task<object>> Read { get; set; }

        /// <summary>The result the form must close with (a wizard closes with Cancel, its caller reads no result).</summary>
        public DialogResult Result { get; set; } = DialogResult.OK;

        /// <summary>False when the form is only built as its caller builds it and read, not shown.</summary>
        public bool Shown { get; set; } = true;

        /// <summary>An edit view through EditViewProvider, with the DTO its caller gives it; by default the DTO member filled is read back.</summary>
        public static ViewProbe Edit<T>(Type view, Func<Task<T>> dataSource, string member, object value, Func<T, Task<object>> read = null, Action<EditViewHost<T>> setup = null)
            where T : class
        {
            var loaded = false;
            T dto = null;
            return new ViewProbe
            {
                View = view.Name,
                Member = member,
                Value = value,
                Open = async () =>
                {
                    dto = await dataSource();
                    var host = EditViewProvider<T>.Provide(view);
                    setup?.Invoke(host);
                    host.DataSource = dto;
                    // The view ends its loading by letting the host save again.
                    host.EditView.EnableSaving += (s, e) => loaded = true;
                    return host;
                },
                Loaded = form => loaded,
                Read = form => read != null ? read(((EditViewHost<T>)form).DataSource ?? dto) : Task.FromResult(MemberValue(((EditViewHost<T>)form).DataSource ?? dto, member)),
            };
        }

        /// <summary>A dialog built by its caller's constructor; read gives what the caller reads after OK.</summary>
        public static ViewProbe Dialog<TForm>(Func<TForm> open, string member, object value, Func<TForm, object> read) where TForm : Form
        {
            return new ViewProbe
            {
                View = typeof(TForm).Name,
                Member = member,
                Value = value,
                Open = () => Task.FromResult<Form>(open()),
                Read = form => Task.FromResult(read((TForm)form)),
            };
        }

        /// <summary>Probes the views one after another on the UI thread and prints a line for each.</summary>
        public static string Run(IEnumerable<ViewProbe> probes)
        {
            var lines = new List<string>();
            var context = new ApplicationContext();
            // An exception in a window's message handling fails the view shown, as the client's own
            // handling would end the program.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += (s, e) => _current?.Fail(e.Exception);
            StartWatchdog(lines);
            var timer = new System.Windows.Forms.Timer { Interval = 10 };
            timer.Tick += async (s, e) =>
            {
                timer.Stop();
                foreach (var probe in probes)
                {
                    var line = await probe.Probe();
                    Console.Error.WriteLine(line);
                    lock (lines)
                        lines.Add(line);
                }
                _current = null;
                context.ExitThread();
            };
            timer.Start();
            Application.Run(context);
            return string.Join(Environment.NewLine, lines);
        }

        /// <summary>
        /// A view that blocks the UI thread (the time limit above is kept on that thread) would hold the
        /// run forever: past the limit and a grace, the lines so far and the view's fail line are printed
        /// and the process ends.
        /// </summary>
        private static void StartWatchdog(List<string> lines)
        {
            new Thread(() =>
            {
                while (true)
                {
                    Thread.Sleep(1000);
                    var current = _current;
                    if (current == null || DateTime.Now < current._deadline.AddSeconds(30))
                        continue;
                    lock (lines)
                    {
                        lines.Add($"fail {current.View} TimeoutException: the UI thread did not return within {TimeLimit / 1000 + 30} s");
                        Console.Error.WriteLine(lines.Last());
                        Console.WriteLine(string.Join(Environment.NewLine, lines));
                        Console.Out.Flush();
                        Environment.Exit(0);
                    }
                }
            }) { IsBackground = true }.Start();
        }

        private static ViewProbe _current;
        private Exception _failure;

        private void Fail(Exception exception)
        {
            Console.Error.WriteLine(View + ": " + exception);
            _failure = _failure ?? exception;
        }

        private async Task<string> Probe()
        {
            _current = this;
            Form form = null;
            _deadline = DateTime.Now.AddMilliseconds(TimeLimit);
            try
            {
                form = _form = await Open();
                if (Shown)
                {
                    var operation = Operate(form);
                    var result = form.ShowDialog();
                    await operation;
                    if (_failure != null)
                        throw _failure;
                    if (result != Result)
                        throw new InvalidOperationException("closed with " + result);
                }
                var read = await Read(form);
                var text = Convert.ToString(read, CultureInfo.InvariantCulture);
                if (Member != null && text != Convert.ToString(Value, CultureInfo.InvariantCulture))
                    return $"fail {View} {Member}={text}, filled {Value}";
                return $"ok {View} {Member ?? "read"}={text}";
            }
            catch (Exception ex)
            {
                while (ex is TargetInvocationException && ex.InnerException != null)
                    ex = ex.InnerException;
                ex = _failure ?? ex;
                return $"fail {View} {ex.GetType().Name}: {ex.Message}".Replace(Environment.NewLine, " ");
            }
            finally
            {
                form?.Dispose();
            }
        }

        /// <summary>Runs while the form is shown modally: waits for it to load, fills, accepts, and waits for it to close.</summary>
        private async Task Operate(Form form)
        {
            try
            {
                await Until(() => form.Visible && (Loaded == null || Loaded(form)), "load");
                await Task.Delay(200);
                CheckPopups(form);
                if (Before != null)
                    await Before(form);
                if (Fill != null)
                {
                    await Fill(form);
                }
                else if (Member != null)
                {
                    var editor = FindEditor(form, Member) ?? throw new InvalidOperationException("no editor for " + Member);
                    if (editor is BaseEdit edit)
                        edit.EditValue = Value;
                    else
                        editor.Text = Convert.ToString(Value, CultureInfo.InvariantCulture);
                    // Leaving the editor for the OK button validates it, and its bindings write back.
                    Validate(editor);
                }
                CheckPopups(form);
                Press(form, Ok);
                await Until(() => !form.Visible || form.DialogResult != DialogResult.None, "close");
                if (form.Visible)
                    form.Close();
            }
            catch
            {
                CloseAll(form);
                throw;
            }
        }

        /// <summary>Validates the editor as leaving it does, so that its bindings write back.</summary>
        public static void Validate(Control editor)
        {
            var validating = new CancelEventArgs();
            typeof(Control).GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { validating });
            if (validating.Cancel)
                throw new InvalidOperationException(editor.Name + " did not validate");
            typeof(Control).GetMethod("OnValidated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { EventArgs.Empty });
        }

        /// <summary>Presses a button by name (or caption), or the host's save button, or the form's OK button.</summary>
        public static void Press(Form form, string name = null)
        {
            var button = name != null
                ? (Controls(form).FirstOrDefault(c => c.Name == name) ?? Controls(form).FirstOrDefault(c => c is IButtonControl && c.Text == name)) as IButtonControl
                : form.GetType().GetField("_simpleButtonSave", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form) as IButtonControl
                  ?? form.AcceptButton
                  ?? Controls(form).OfType<IButtonControl>().FirstOrDefault(b => b.DialogResult == DialogResult.OK);
            if (button == null)
                throw new InvalidOperationException("no button " + (name ?? "OK"));
            button.PerformClick();
        }

        /// <summary>Whether some of the control shows on the screen: visible, and not cut off by any of its parents.</summary>
        public static bool OnScreen(Control control)
        {
            var shown = ShownPart(control);
            return control.Visible && shown.Width > 0 && shown.Height > 0;
        }

        /// <summary>The part of the control on the screen that none of its parents cuts off.</summary>
        public static System.Drawing.Rectangle ShownPart(Control control)
        {
            var shown = control.RectangleToScreen(control.ClientRectangle);
            for (var parent = control.Parent; parent != null; parent = parent.Parent)
                shown.Intersect(parent.RectangleToScreen(parent.ClientRectangle));
            return shown;
        }

        /// <summary>The control bound to the data member (or named so).</summary>
        public static Control FindEditor(Control parent, string member)
        {
            var controls = Controls(parent).ToList();
            return controls.FirstOrDefault(c => c.DataBindings.Cast<Binding>().Any(b => b.BindingMemberInfo.BindingMember == member || b.BindingMemberInfo.BindingField == member))
                   ?? controls.FirstOrDefault(c => c.Name == member);
        }

        public static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (var child in Controls(control))
                    yield return child;
            }
        }

        /// <summary>A member (path "A.B") of an object.</summary>
        public static object MemberValue(object item, string path)
        {
            foreach (var name in path.Split('.'))
                item = item?.GetType().GetProperty(name)?.GetValue(item);
            return item;
        }

        /// <summary>Waits (without blocking the UI thread) until the condition holds, up to the view's time limit.</summary>
        public async Task Until(Func<bool> condition, string what)
        {
            while (!condition())
            {
                if (_failure != null)
                    throw _failure;
                if (DateTime.Now > _deadline)
                    throw new TimeoutException("no " + what + " within " + TimeLimit / 1000 + " s" + Popups(_form));
                await Task.Delay(100);
            }
        }

        /// <summary>Fails when another window (a message box, an error dialog) opened over the form.</summary>
        private static void CheckPopups(Form form)
        {
            var popups = Popups(form);
            if (popups.Length > 0)
                throw new InvalidOperationException("a window opened" + popups);
        }

        private static string Popups(Form form)
        {
            var text = "";
            foreach (var popup in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Visible).ToList())
            {
                var exception = popup.GetType().GetProperty("Exception")?.GetValue(popup) as Exception;
                text += $" [{popup.GetType().Name} '{popup.Text}': {(exception != null ? exception.GetType().Name + ": " + exception.Message : string.Join(" ", Controls(popup).Select(c => c.Text).Where(t => !string.IsNullOrEmpty(t))))}]";
            }
            return text;
        }

        private static void CloseAll(Form form)
        {
            foreach (var open in Application.OpenForms.Cast<Form>().Where(f => f.Visible).Reverse().ToList())
            {
                if (open == form)
                    continue;
                open.DialogResult = DialogResult.Cancel;
                open.Close();
            }
            if (form.Visible)
            {
                form.DialogResult = DialogResult.Cancel;
                form.Hide();
            }
        }
    }
}
