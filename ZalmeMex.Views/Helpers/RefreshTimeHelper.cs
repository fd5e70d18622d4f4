/*
 * Drives two labels for a list: a status label with the number of loaded positions, and a
 * refresh-time label showing how long ago the last complete load finished, updated every second by
 * a Windows Forms Timer. SetPositionCount is the only public entry point. It chooses between
 * clearing, a complete count or a partial count, and when updateTimer is true it also starts or
 * stops the elapsed-time display. All label updates go through ControlHelper.SafeInvoke.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeMex.Resources;

namespace ZalmeMex.Views.Helpers
{
    public class RefreshTimeHelper
    {
        private readonly LabelControl _labelControlRefreshTime;
        private readonly LabelControl _labelControlStatus;
        private Timer _timer;

        private DateTime? _lastRefreshTime;

        private readonly object _lockObject = new object();

        public RefreshTimeHelper(LabelControl labelControlRefreshTime, LabelControl labelControlStatus)
        {
            _labelControlRefreshTime = labelControlRefreshTime;
            _labelControlStatus = labelControlStatus;

            _labelControlRefreshTime.Text = string.Empty;
            _labelControlStatus.Text = string.Empty;
        }

        public void SetPositionCount(long? count, long? total, bool updateTimer)
        {
            if (count == null)
            {
                if (updateTimer)
                {
                    CleanRefreshTime();
                }

                ControlHelper.SafeInvoke(_labelControlStatus, () => _labelControlStatus.Text = string.Empty);

                return;
            }

            // A complete load, such as count 120 of total 120, shows the count and restarts the
            // elapsed time from now. A null total never equals a non-null count.
            if (count == total)
            {
                ControlHelper.SafeInvoke(_labelControlStatus, () => _labelControlStatus.Text = Captions.PositionsCount + " " + count);
                if (updateTimer)
                {
                    SetLastRefreshTime(DateTime.Now);
                }

                return;
            }

            if (updateTimer)
            {
                CleanRefreshTime();    
            }

            // A partial load, such as 40 of 100, fills placeholders 0 and 1 of the caption. An
            // unknown total is shown as a question mark.
            string totalString = total != null ? total.ToString() : "?";
            ControlHelper.SafeInvoke(_labelControlStatus, () => _labelControlStatus.Text = string.Format(Captions._0Of1ItemsLoaded, count, totalString));
        }

        private void CleanRefreshTime()
        {
            _timer?.Stop();
            ControlHelper.SafeInvoke(_labelControlRefreshTime, () =>
            {
                _labelControlRefreshTime.Text = string.Empty;
                _labelControlRefreshTime.Padding = new Padding(0);
            });
        }

        private void SetLastRefreshTime(DateTime lastRefreshTime)
        {
            _lastRefreshTime = lastRefreshTime;

            SetLabelRefreshTime();

            // The previous timer is stopped before a new one replaces it, so only the newest timer
            // updates the label.
            _timer?.Stop();
            _timer = new Timer
                {
                    Interval = 1000,
                    Enabled = true
                };
            _timer.Tick += (sender, args) => { SetLabelRefreshTime(); };
            _timer.Start();
        }

        private void SetLabelRefreshTime()
        {
            ControlHelper.SafeInvoke(_labelControlRefreshTime, () =>
            {
                lock (_lockObject)
                {
                    if (_labelControlRefreshTime == null)
                    {
                        return;
                    }

                    // The update is skipped until a complete load has been recorded, and while the
                    // label has no parent control.
                    if (!_lastRefreshTime.HasValue)
                    {
                        return;
                    }

                    if (_labelControlRefreshTime.Parent == null)
                    {
                        return;
                    }

                    try
                    {
                        // Uses the TimeSpan's hours, minutes and seconds: 1 h 2 min 3 s gives
                        // 01:02:03. Whole days are dropped, so 25 h shows as 01:00:00.
                        _labelControlRefreshTime.Text = (DateTime.Now - _lastRefreshTime.Value).ToString("hh\\:mm\\:ss");
                        _labelControlRefreshTime.Padding = new Padding(7, 0, 0, 0);
                        _labelControlRefreshTime.Refresh();
                    }
                    catch (Exception)
                    {
                        // ignored
                    }
                }
            });
        }
    }
}
