/*
 * Full-screen dialog for picking a date and a time, or for setting the device clock from an NTP
 * server. Edits go into the working copy pTemp through the DateForm and TimeForm dialogs and show
 * on the two labels. OK copies pTemp into DateTimeValue, Date and Time, while Cancel clears Date
 * and Time and leaves DateTimeValue as it was. The NTP button asks each listed server in turn
 * until one answers, writes the received UTC time to the system clock and reloads pTemp from it.
 * SaveSystemTime picks the caption, whether the NTP button shows and whether TimeForm offers its
 * automatic DST option.
 */
using System;
using System.Windows.Forms;
using Resco.UIElements;
using System.Runtime.InteropServices;
using System.Net;
using System.Net.Sockets;
using AdvUIControls.Drawing;
using Log;

namespace AdvUIControls.DateTimeComponent
{
    public partial class DateTimeForm : Form
    {
        public DateTimeForm(bool SetSystemTimeAtEnd)
        {
            // False gives an edit-only dialog: the other caption, no NTP button and no DST option
            // in TimeForm.
            SaveSystemTime = SetSystemTimeAtEnd;         
            _init();
        }

        public DateTimeForm()
        {
            SaveSystemTime = true;              // set system time is specified by default
            _init();
        }

        private void _init()
        {
            // Must come first, because initResources and updateDateTime write to controls it
            // creates.
            InitializeComponent();

            initColors();
            // Replaces the designer's placeholder texts with localized strings.
            initResources();

            // Both start at the local time now, so OK without any edit returns the moment the form
            // opened.
            DateTimeValue = pTemp = System.DateTime.Now;
            updateDateTime();
        }
 
        public string Time { get; private set; }
        public string Date { get; private set; }
        public System.DateTime DateTimeValue { get; set; }        

        #region Private variables and methods

        /// <summary>
        /// Passed by reference to the native SetSystemTime, so field order and the ushort sizes
        /// follow that native structure.
        /// </summary>
        private struct SYSTEMTIME
        {
            public ushort wYear;
            public ushort wMonth;
            public ushort wDayOfWeek;
            public ushort wDay;
            public ushort wHour;
            public ushort wMinute;
            public ushort wSecond;
            public ushort wMilliseconds;
        };

        [DllImport("coredll.dll")]
        private static extern void GetSystemTime(
            ref SYSTEMTIME lpSystemTime
        );

        [DllImport("coredll.dll")]
        private static extern uint SetSystemTime(
            ref SYSTEMTIME lpSystemTime
        );

        private System.DateTime pTemp;
        /// <summary>
        /// Filled from the NTP reply and handed to SetSystemTime.
        /// </summary>
        private SYSTEMTIME pSystemTime = new SYSTEMTIME();
        private bool SaveSystemTime = true;

        #region Private functions

        private void initResources()
        {
            this.btnCancel.Text = Resource.Cancel.ToUpper();
            this.btnOK.Text = Resource.OK.ToUpper();
            this.advUICaption.Text = SaveSystemTime ? Resource.ChangeDateTime : Resource.EditDateTime;
            this.btnEditDate.Text = Resource.EditDate;
            this.btnEditTime.Text = Resource.EditTime;
            this.btnSyncNTP.Text = Resource.SyncDateTime;
            this.btnSyncNTP.Visible = SaveSystemTime;
        }

        private void initColors()
        {
        }

        private void updateDateTime()
        {
            lblDate.Text = pTemp.ToLongDateString();
            lblTime.Text = pTemp.ToShortTimeString();
        }

        #endregion

        #endregion

        #region Event handlers

        private void btnCancel_Click(object sender, UIMouseEventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // DateTimeValue keeps its last value after Cancel, so callers must check DialogResult
            // rather than DateTimeValue.
            Date = null;
            Time = null;
            this.Close();
        }

        private void btnOk_Click(object sender, UIMouseEventArgs e)
        {
            saveTime();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void saveTime()
        {            
            DateTimeValue = pTemp;
            // Date holds the full date-and-time text in the current culture, while Time holds only
            // the short time text.
            Date = pTemp.ToString();
            Time = pTemp.ToShortTimeString();
        }

        private void btnEditDate_Click(object sender, UIMouseEventArgs e)
        {
            DateForm dtf = new DateForm(pTemp);
            dtf.ShowDialog();

            if (dtf.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // Seconds are dropped: with pTemp at 10:15:42, picking another day gives that day
                // at 10:15:00.
                pTemp = new System.DateTime(dtf.DateValue.Year, dtf.DateValue.Month, dtf.DateValue.Day, pTemp.Hour, pTemp.Minute, 0);
                updateDateTime();
            }

            dtf.Dispose();
        }

        private void btnEditTime_Click(object sender, UIMouseEventArgs e)
        {
            TimeForm tf = new TimeForm(pTemp);
            tf.ShowAutoDST = SaveSystemTime;
            tf.ShowDialog();

            if (tf.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // Keeps the day and drops seconds: 10:15:42 with 11:30 picked becomes 11:30:00 on
                // the same day.
                pTemp = new System.DateTime(pTemp.Year, pTemp.Month, pTemp.Day, tf.TimeValue.Hour, tf.TimeValue.Minute, 0);
                updateDateTime();
            }

            tf.Dispose();
        }

        private void btnSyncNTP_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                IPEndPoint[] IPs = ntpServers();
                // Holds the byte count of the last reply received; stays 0 if every server fails.
                int cnt = 0;
                byte[] data = new byte[48];      // NTP的數據包 長度為 48
                data[0] = 0x1B;            // NTP的 Mode和 Version信息

                //send to all listed ip, until receive valid response               
                IAsyncResult r;
                foreach (IPEndPoint IP in IPs)
                {
                    try
                    {
                        using (var socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                        {
                            // Receive throws a SocketException after 5 seconds without a reply,
                            // and the inner catch moves on to the next server.
                            socket.ReceiveTimeout = 5000;
                            // For a UDP socket the connect only fixes the remote endpoint; the
                            // wait for it is capped at 5 seconds.
                            r = socket.BeginConnect(IP, null, null);
                            r.AsyncWaitHandle.WaitOne(5000, false);
                            if (socket.Connected)
                            {
                                socket.EndConnect(r);
                                socket.Send(data);
                                cnt = socket.Receive(data);
                                socket.Close();

                                // Any reply stops the loop, even one shorter than 48 bytes, which
                                // then fails the length check below.
                                if (cnt > 0) break;
                            }
                            else
                            {
                                socket.Close();
                                continue;
                            }
                        }
                    }
                    catch (SocketException)
                    {
                    }
                    catch (Exception ex)
                    {
                        // Non-socket errors leave the loop and reach the outer catch, which logs
                        // them.
                        throw ex;
                    }
                }

                // The transmit timestamp sits in bytes 40 to 47 as a big-endian seconds count and
                // a fraction in units of 1/2^32 second. Example: fraction 0x80000000 gives 2^31 *
                // 1000 / 2^32 = 500 ms added to seconds * 1000.
                if (cnt >= 48)
                {
                    //Декодируем полученный ответ
                    ulong seconds = (ulong)data[40] << 24 | (ulong)data[41] << 16 | (ulong)data[42] << 8 | (ulong)data[43];
                    ulong fraction = (ulong)data[44] << 24 | (ulong)data[45] << 16 | (ulong)data[46] << 8 | (ulong)data[47];
                    ulong milliseconds = seconds * 1000 + (fraction * 1000) / 0x100000000L;

                    //Будьте внимательны, данные приходят в формате UTC. 
                    //Не забывайте переводить их в местное время.

                    System.DateTime date = new System.DateTime(1900, 1, 1).AddMilliseconds((long)milliseconds);
                    // date is in UTC, which is what the native SetSystemTime takes, so no
                    // conversion to local time happens here.
                    pSystemTime.wYear = (ushort)date.Year;
                    pSystemTime.wMonth = (ushort)date.Month;
                    pSystemTime.wDayOfWeek = (ushort)date.DayOfWeek;
                    pSystemTime.wDay = (ushort)date.Day;
                    pSystemTime.wHour = (ushort)date.Hour;
                    pSystemTime.wMinute = (ushort)date.Minute;
                    pSystemTime.wSecond = (ushort)date.Second;
                    pSystemTime.wMilliseconds = (ushort)date.Millisecond;
                    SetSystemTime(ref pSystemTime);
                    // DateTime.Now reads the clock just set, in local time, so the labels and
                    // DateTimeValue show the synced time at once.
                    DateTimeValue = pTemp = System.DateTime.Now;
                    updateDateTime();
                }
                else
                {
                    // Reaching here means no server gave a full reply; the exception is logged by
                    // the catch below.
                    throw new SocketException(10051);
                }
            }
            catch (Exception ex)
            {
                // Every sync failure ends here, so errors are shown through the log instead of
                // escaping the click handler.
                LogFile.ShowError(ex);
            }            
        }

        /// <summary>
        /// The NTP servers the sync asks, in order: the setting NTP_SERVERS (an environment
        /// variable; addresses separated by commas or spaces, each "address" or "address:port",
        /// port 123 by default) when it is set, else the free public servers below.
        /// </summary>
        private static IPEndPoint[] ntpServers()
        {
            string setting = Environment.GetEnvironmentVariable("NTP_SERVERS");
            if (string.IsNullOrEmpty(setting))
                //Using free NTP servers
                setting = "206.189.118.143,195.13.23.5,195.13.1.153,131.188.3.220,131.188.3.221";
            System.Collections.Generic.List<IPEndPoint> servers = new System.Collections.Generic.List<IPEndPoint>();
            // Semicolons separate entries too, and empty entries from repeated separators are
            // dropped.
            foreach (string server in setting.Split(new char[] { ',', ' ', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = server.Split(':');
                // Only literal IP addresses parse; a host name or a bad port throws here and ends
                // the sync through the outer catch in btnSyncNTP_Click.
                servers.Add(new IPEndPoint(IPAddress.Parse(parts[0]), parts.Length > 1 ? int.Parse(parts[1]) : 123));
            }
            return servers.ToArray();
        }

        #endregion
    }
}
