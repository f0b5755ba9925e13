/*
 * Schedules a named network connection to be switched on, switched off or reset at set times of
 * day on chosen weekdays, and logs each step in a list box. The once-a-second timer handler
 * refreshes the title clock. While the button reads "Pause", it also compares today's weekday and
 * the current time with the checkboxes and time pickers, then calls DoAction. DoAction reaches the
 * connection through the Shell32 COM API: the helpers find the folder named in the settings, then
 * the connection named in the text box, then that connection's enable or disable verb, which both
 * reveals the current state and is the verb that gets invoked. Every action method first copies
 * the text box into the shared connectionName field and runs VarifyConnection, which logs a line
 * and stops the action when a lookup fails.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;

namespace LANController
{
    public partial class frmLanController : Form
    {
        /// <summary>
        /// Name of the connection to act on, shared by the action methods. Each of them overwrites
        /// it from txtConnection before any lookup, so an edit in the text box takes effect at the
        /// next action rather than at once.
        /// </summary>
        private string connectionName;

        /// <summary>
        /// Gives the three actions the fixed numbers 0, 1 and 2. DoAction and the tick handler pass
        /// the action as the strings "Enable" and "Disable" instead of these values.
        /// </summary>
        private enum ToggleMode
        {
            Toggle = 0, Enable = 1, Disable = 2,
        }
      
        /// <summary>
        /// The timer is started here, before the user presses Start, so the title clock runs from
        /// launch. The tick handler only acts on the schedule once the button text has been
        /// switched to "Pause". The first log entry records the launch time.
        /// </summary>
        public frmLanController()
        {
            InitializeComponent();
            timer1.Start();
            lbLog.Items.Add("Application Started : " + DateTime.Now.ToString());
        }

        /// <summary>
        /// Returns true only when both lookups succeed: the connections folder, and then an item in
        /// it whose name equals the text-box value exactly. On either failure it adds a timestamped
        /// log line with the name in brackets and returns false, and nothing is invoked. The
        /// objects it finds are discarded, so callers look both up again.
        /// </summary>
        private bool VarifyConnection()
        {
            connectionName =txtConnection.Text;
            // Each call builds a new Shell object and walks the items again; nothing is cached
            // between calls.
            Shell32.Folder networkConnectionsFolder = GetNetworkConnectionsFolder();
            if (networkConnectionsFolder == null)
            {
                lbLog.Items.Add(DateTime.Now.ToString() + " :: Network connections folder not found. [ " + connectionName +" ]" );
                return false;
            }
            // Runs only after the folder check above, so the folder passed in is never null.
            Shell32.FolderItem2 networkConnection = GetNetworkConnection(networkConnectionsFolder, connectionName);
            if (networkConnection == null)
            {
                lbLog.Items.Add(DateTime.Now.ToString() + " :: Network connection not found. [ " + connectionName +" ]");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Brings the connection into the state StrAction names. Only "Enable" is tested for; every
        /// other string, "Disable" included, takes the disable path. The decision rests on the name
        /// of the verb IsNetworkConnectionEnabled returns. A verb equal to the DisableVerbName
        /// setting ("Disa&amp;ble" by default) means the connection is up: an Enable request then
        /// only logs "already enabled", while a Disable request invokes that verb. Any other verb
        /// name means it is down, and the cases are reversed.
        /// </summary>
        private void DoAction(string StrAction)
        {
            connectionName=txtConnection.Text;
            // When the connection cannot be found, VarifyConnection has already logged why, and
            // the method returns without a message box.
            if (VarifyConnection())
            {
                // Both objects are fetched again here because VarifyConnection does not pass back
                // what it found.
                Shell32.Folder networkConnectionsFolder = GetNetworkConnectionsFolder();
                Shell32.FolderItem2 networkConnection = GetNetworkConnection(networkConnectionsFolder, connectionName);
                try
                {
                    Shell32.FolderItemVerb enableDisableVerb;

                    // Both branches of this test make the same verb-name checks below. The boolean
                    // result does not change what happens; only the verb that comes back through
                    // the out parameter does.
                    if (IsNetworkConnectionEnabled(networkConnection, out enableDisableVerb))
                    {
                        if (StrAction == "Enable")
                        {
                            // The verb is the disable verb, so the connection is already up and
                            // nothing is invoked.
                            if (enableDisableVerb.Name == Properties.Settings.Default.DisableVerbName)
                            {
                                lbLog.Items.Add(DateTime.Now.ToString() + "  Action: [ " + StrAction + " ]  :: Connection is already enabled.");
                                
                            }
                            else
                            {
                                lbLog.Items.Add(DateTime.Now.ToString() + "  Action: [ " + StrAction + " ]  :: Enabling connection...");
                                // DoIt runs the shell verb itself, which is the same as choosing
                                // the command on the connection's context menu. Log lines go
                                // before and after it.
                                enableDisableVerb.DoIt();
                                lbLog.Items.Add(DateTime.Now.ToString() + "  Action: [ " + StrAction + " ]  :: Connection enabled successfully.");
                            }
                        }
                        else
                        {
                            // Seeing the disable verb means the connection is up, so it is the
                            // verb to run for a Disable request.
                            if (enableDisableVerb.Name == Properties.Settings.Default.DisableVerbName)
                            {
                                lbLog.Items.Add(DateTime.Now.ToString() + "  Action: [ " + StrAction + " ]  :: Disabling connection...");
                                enableDisableVerb.DoIt();
                                lbLog.Items.Add(DateTime.Now.ToString() + "  Action: [ " + StrAction + " ]  :: Connection disabled successfully.");
                            }
                            else
                            {
                                lbLog.Items.Add(DateTime.Now.ToString() + "  Action: [ " + StrAction + " ]  :: Connection is already disabled.");
                            }
                        }
                    }
                    else
                    {
                        // Reached when the enable verb was found. The enable verb's name is never
                        // equal to DisableVerbName, so an Enable request runs it and a Disable
                        // request only logs "already disabled".
                        if (StrAction == "Enable")
                        {
                            if (enableDisableVerb.Name == Properties.Settings.Default.DisableVerbName)
                            {
                                lbLog.Items.Add(DateTime.Now.ToString() + "  Action: [ " + StrAction + " ]  :: Connection is already enabled.");
                            }
                            else
                            {
                                lbLog.Items.Add(DateTime.Now.ToString() + "  Action: [ " + StrAction + " ]  :: Enabling connection...");
                                enableDisableVerb.DoIt();
                                lbLog.Items.Add(DateTime.Now.ToString() + "  Action: [ " + StrAction + " ]  :: Connection enabled successfully.");
                            }
                        }
                        else
                        {
                            if (enableDisableVerb.Name == Properties.Settings.Default.DisableVerbName)
                            {
                                lbLog.Items.Add(DateTime.Now.ToString() + "  Action: [ " + StrAction + " ]  :: Disabling connection...");
                                enableDisableVerb.DoIt();
                                lbLog.Items.Add(DateTime.Now.ToString() + "  Action: [ " + StrAction + " ]  :: Connection disabled successfully.");
                            }
                            else
                            {
                                lbLog.Items.Add(DateTime.Now.ToString() + "  Action: [ " + StrAction + " ]  :: Connection is already disabled.");
                            }
                        }
                    }

                }
                catch (ArgumentException exp)
                {
                    MessageBox.Show(exp.Message);
                }
            }
        }

        /// <summary>
        /// Takes the verb-invoking branch only when the connection is currently up and
        /// butAction.Tag is not "Enable". It then runs the verb it found, which in that state is
        /// the disable verb. When the connection is down, it does nothing and logs nothing.
        /// </summary>
        private void DoEnable(string StrAction)
        {
            connectionName = txtConnection.Text;
            if (VarifyConnection())
            {
                Shell32.Folder networkConnectionsFolder = GetNetworkConnectionsFolder();
                Shell32.FolderItem2 networkConnection = GetNetworkConnection(networkConnectionsFolder, connectionName);
                try
                {
                    Shell32.FolderItemVerb enableDisableVerb;
                    if (IsNetworkConnectionEnabled(networkConnection, out enableDisableVerb))
                    {   
                        // butAction.Tag is set to "Enable" in the designer, and no code
                        // changes it.
                        if (butAction.Tag.ToString() == "Enable")
                        {
                           lbLog.Items.Add(DateTime.Now.ToString() + "  Action: [ " + StrAction + " ]  :: Connection is already enabled.");
                        }
                        else
                        {
                            lbLog.Items.Add(DateTime.Now.ToString() + "  Action: [ " + StrAction + " ]  :: Disabling connection...");
                            enableDisableVerb.DoIt();
                            // Thread.Sleep blocks the calling thread for 2000 ms. When called from
                            // a form event, the window does not respond during that time.
                            Thread.Sleep(2000);
                        }
                    }   
                }
                catch (ArgumentException exp)
                {
                    MessageBox.Show(exp.Message);
                }
            }
        }

        /// <summary>
        /// Mirror of DoEnable. It acts only when the connection is down, and runs the found verb
        /// (the enable verb in that state) unless butAction.Tag reads "Disable". When the
        /// connection is up, it does nothing.
        /// </summary>
        private void DoDisable(string StrAction)
        {
            connectionName = txtConnection.Text;
            if (VarifyConnection())
            {
                Shell32.Folder networkConnectionsFolder = GetNetworkConnectionsFolder();
                Shell32.FolderItem2 networkConnection = GetNetworkConnection(networkConnectionsFolder, connectionName);
                try
                {
                    Shell32.FolderItemVerb enableDisableVerb;
                    if (!IsNetworkConnectionEnabled(networkConnection, out enableDisableVerb))
                    {
                        if (butAction.Tag.ToString() == "Disable")
                        {
                            // These log lines have no space between the timestamp and "Action:",
                            // unlike the ones DoAction writes.
                            lbLog.Items.Add(DateTime.Now.ToString() +  "Action: [ " + StrAction + " ]  :: Connections is already disabled.");
                        }
                        else
                        {
                            lbLog.Items.Add(DateTime.Now.ToString()  +  "Action: [ " + StrAction + " ]  :: Enabling connection...");
                            enableDisableVerb.DoIt();
                            Thread.Sleep(2000);
                        }
                    }
                }
                catch (ArgumentException exp)
                {
                    MessageBox.Show(exp.Message);
                }
            }
        }

        /// <summary>
        /// Combines DoEnable and DoDisable. An up connection is taken down unless the Tag reads
        /// "Enable", and a down connection is brought up unless the Tag reads "Disable". Each call
        /// to DoIt is followed by a blocking 2000 ms sleep.
        /// </summary>
        private void DoToggle()
        {
            connectionName = txtConnection.Text;
            if (VarifyConnection())
            {
                Shell32.Folder networkConnectionsFolder = GetNetworkConnectionsFolder();
                Shell32.FolderItem2 networkConnection = GetNetworkConnection(networkConnectionsFolder, connectionName);
                try
                {
                    Shell32.FolderItemVerb enableDisableVerb;
                    if (IsNetworkConnectionEnabled(networkConnection, out enableDisableVerb))
                    {   if (butAction.Tag.ToString() == "Enable")
                        {
                           lbLog.Items.Add(DateTime.Now.ToString() +  " :: Connection is already enabled.");
                        }
                        else
                        {
                            lbLog.Items.Add(DateTime.Now.ToString() +  " :: Disabling connection...");
                            enableDisableVerb.DoIt();
                            Thread.Sleep(2000);
                        }
                    }   
                    else
                    {
                        if (butAction.Tag.ToString() == "Disable")
                        {
                            lbLog.Items.Add(DateTime.Now.ToString() +  " :: Connections is already disabled.");
                        }
                        else
                        {
                            lbLog.Items.Add(DateTime.Now.ToString() +  " :: Enabling connection...");
                            enableDisableVerb.DoIt();
                            Thread.Sleep(2000);
                        }
                    }
                }
                catch (ArgumentException exp)
                {
                    MessageBox.Show(exp.Message);
                }
            }
        }

        /// <summary>
        /// Builds the current time as "HH:mm:ss" in 24-hour form, padding each part to two digits.
        /// For example, hour 9, minute 5, second 3 become "09:05:03", and 14:30:45 stays as it is.
        /// DateTime.Now is read three separate times, once per part.
        /// </summary>
        public string GetTime()
        {
           string StrTime="";
           int Hr, Mi, Se;

            Hr = System.DateTime.Now.Hour;
            Mi = System.DateTime.Now.Minute;
            Se= System.DateTime.Now.Second;
            // Values from 0 to 9 get a leading "0"; values 10 and above are already two digits.
            if (Hr < 10)
            {
                StrTime = "0" + Hr.ToString();
            }
            else
            {
                StrTime =  Hr.ToString();
            }
            if (Mi < 10)
            {
                StrTime = StrTime + ":" + "0" + Mi.ToString();
            }
            else
            {
                StrTime = StrTime + ":" + Mi.ToString();
            }

            if (Se < 10)
            {
                StrTime = StrTime + ":" + "0" + Se.ToString();
            }
            else
            {
                StrTime = StrTime + ":" + Se.ToString();
            }
            return StrTime;

        }

        #region helperFunctions

        /// <summary>
        /// Looks through the items of shell namespace 3 for one whose display name equals the
        /// NetworkConnectionsFolderName setting, "Network Connections" by default. It returns that
        /// item's folder, or null when no item matches. The comparison uses C# string equality, so
        /// it is exact and case-sensitive, and the folder name must match the display name the
        /// shell reports.
        /// </summary>
        private static Shell32.Folder GetNetworkConnectionsFolder()
        {
            Shell32.IShellDispatch ishellDispatch = new Shell32.Shell();
            Shell32.Folder controlPanel = ishellDispatch.NameSpace(3);
            Shell32.FolderItems folderItems = controlPanel.Items();
        
            foreach (Shell32.FolderItem folderItem in folderItems)
            {
                // The first item that matches is used; later items with the same name are never
                // looked at.
                if (folderItem.Name == Properties.Settings.Default.NetworkConnectionsFolderName)
                    return (Shell32.Folder)folderItem.GetFolder;
            }
            return null;
        }
        /// <summary>
        /// Returns the first item in the folder whose Name exactly equals connectionName
        /// (case-sensitive), or null when there is none. The folder must not be null, because
        /// Items() is called on it straight away; callers make sure of that through
        /// VarifyConnection.
        /// </summary>
        private static Shell32.FolderItem2 GetNetworkConnection(Shell32.Folder networkConnectionsFolder,
                                                                string connectionName)
        {
            Shell32.FolderItems networkConnectionFolderItems = networkConnectionsFolder.Items();
            foreach (Shell32.FolderItem2 folderItem in networkConnectionFolderItems)
            {
                if (folderItem.Name == connectionName) 
                    return folderItem;
            }
            return null;
        }
        /// <summary>
        /// Works out whether the connection is up from the verbs it offers, and hands back that
        /// verb through the out parameter. The verbs are checked in the order the shell lists them.
        /// The first whose name equals EnableVerbName ("En&amp;able") gives false, since a down
        /// connection offers enable. The first equal to DisableVerbName ("Disa&amp;ble") gives
        /// true. The '&amp;' is the menu accelerator marker, so the settings must match the menu
        /// text including it.
        /// </summary>
        private static bool IsNetworkConnectionEnabled(Shell32.FolderItem2 networkConnection,
                                                      out Shell32.FolderItemVerb enableDisableVerb)
        {
            Shell32.FolderItemVerbs verbs = networkConnection.Verbs();
            foreach (Shell32.FolderItemVerb folderItemVerb in verbs)
            {
                if (folderItemVerb.Name == Properties.Settings.Default.EnableVerbName)
                { 
                    enableDisableVerb = folderItemVerb;
                    return false;
                }
                else if (folderItemVerb.Name == Properties.Settings.Default.DisableVerbName)
                {
                    enableDisableVerb = folderItemVerb;
                    return true;
                }   
            }
            // A connection with neither verb causes this exception, and the out parameter is never
            // assigned. Every caller catches ArgumentException and shows the message.
            throw new ArgumentException("No enable or disable verb found.");
        }
        #endregion

        #region Events and Methods
        /// <summary>
        /// Runs once a second: each tick sets the next one for the middle of the next second. It
        /// always refreshes the title clock. The schedule is checked only while the button reads
        /// "Pause", which is the running state.
        /// </summary>
        private async void timer1_Tick(object sender, EventArgs e)
        {
                // A fixed 1000 ms interval drifts, and a second it steps over gets no tick.
                timer1.Interval = 1500 - DateTime.Now.Millisecond;

                // The title shows a fixed label followed by the GetTime clock in brackets, and it
                // is rewritten on every tick whether or not the schedule is running.
                this.Text = "LCv1.0, developed by dev@mail.example  [ " + GetTime() + " ]";
                // The button text is the only run flag. Any value other than "Pause" skips the
                // schedule for this tick.
                if (butAction.Text == "Pause")
                {
                   // Only the case for today's weekday runs, and each case is gated by that day's
                   // checkbox. The seven cases make the same three checks in the same order:
                   // enable, then disable, then reset.
                   switch (DateTime.Today.DayOfWeek)
                    {
                       case DayOfWeek.Monday:
                           if (chkMon.Checked)
                           {
                               // A scheduled action fires when the picker's hour, minute and
                               // second all equal the current ones; the picker's date part is
                               // ignored. Example: dtEnable at 07:30:00 and a tick at 07:30:00.5
                               // on a ticked Monday give three matches, so DoAction("Enable")
                               // runs. Because the interval keeps ticks near the half second, each
                               // second is seen about once.
                               if (chkEnable.Checked)
                               {
                                   if (dtEnable.Value.Hour == DateTime.Now.Hour)
                                   {
                                       if (dtEnable.Value.Minute == DateTime.Now.Minute)
                                       {
                                           if (dtEnable.Value.Second == DateTime.Now.Second)
                                           {
                                               DoAction("Enable");
                                           }
                                       }
                                   }
                               }
                               // This check is independent of the enable check above. If both
                               // pickers hold the same time, both fire in the same tick, enable
                               // first and then disable.
                               if (chkDisable.Checked)
                               {
                                   if (dtDisable.Value.Hour == DateTime.Now.Hour)
                                   {
                                       if (dtDisable.Value.Minute == DateTime.Now.Minute)
                                       {
                                           if (dtDisable.Value.Second == DateTime.Now.Second)
                                           {
                                               DoAction("Disable");
                                           }
                                       }
                                   }
                               }
                               // The reset check runs after enable and disable in the same tick.
                               if (chkReset.Checked)
                               {
                                   if (dtReset.Value.Hour == DateTime.Now.Hour)
                                   {
                                       if (dtReset.Value.Minute == DateTime.Now.Minute)
                                       {
                                           if (dtReset.Value.Second == DateTime.Now.Second)
                                           {
                                               // A reset is a disable, then a 5000 ms pause, then
                                               // an enable. The pause is awaited, so the form and
                                               // the ticks go on during it.
                                               lbLog.Items.Add(DateTime.Now.ToString() + " :: Connection is being reset.");
                                               // The two DoAction calls go through the same lookups
                                               // and messages as the single scheduled actions, and
                                               // each adds its own log lines between the two reset
                                               // lines.
                                               DoAction("Disable");
                                               await System.Threading.Tasks.Task.Delay(5000);
                                               DoAction("Enable");
                                               lbLog.Items.Add(DateTime.Now.ToString() + " :: Connection is been reset.");
                                           }
                                       }
                                   }
                               }
                           }
                           break;
                       // Same checks as Monday, gated by chkTue.
                       case DayOfWeek.Tuesday:
                           if (chkTue.Checked)
                           {
                               if (chkEnable.Checked)
                               {
                                   if (dtEnable.Value.Hour == DateTime.Now.Hour)
                                   {
                                       if (dtEnable.Value.Minute == DateTime.Now.Minute)
                                       {
                                           if (dtEnable.Value.Second == DateTime.Now.Second)
                                           {
                                               DoAction("Enable"); 
                                           }
                                       }
                                   }
                               }
                               if (chkDisable.Checked)
                               {
                                   if (dtDisable.Value.Hour == DateTime.Now.Hour)
                                   {
                                       if (dtDisable.Value.Minute == DateTime.Now.Minute)
                                       {
                                           if (dtDisable.Value.Second == DateTime.Now.Second)
                                           {
                                               DoAction("Disable");
                                           }
                                       }
                                   }
                               }

                               if (chkReset.Checked)
                               {
                                   if (dtReset.Value.Hour == DateTime.Now.Hour)
                                   {
                                       if (dtReset.Value.Minute == DateTime.Now.Minute)
                                       {
                                           if (dtReset.Value.Second == DateTime.Now.Second)
                                           {
                                               lbLog.Items.Add(DateTime.Now.ToString() + " :: Connection is being reset.");
                                               DoAction("Disable");
                                               await System.Threading.Tasks.Task.Delay(5000);
                                               DoAction("Enable");
                                               lbLog.Items.Add(DateTime.Now.ToString() + " :: Connection is been reset.");

                                           }
                                       }
                                   }
                               }
                           }
                           break;
                       // Same checks as Monday, gated by chkWed. That checkbox is set in the
                       // designer without the CheckedChanged handler the other day boxes have, but
                       // the tick reads its Checked value directly.
                       case DayOfWeek.Wednesday:
                           if (chkWed.Checked)
                           {
                               if (chkEnable.Checked)
                               {
                                   if (dtEnable.Value.Hour == DateTime.Now.Hour)
                                   {
                                       if (dtEnable.Value.Minute == DateTime.Now.Minute)
                                       {
                                           if (dtEnable.Value.Second == DateTime.Now.Second)
                                           {
                                               DoAction("Enable");
                                           }
                                       }
                                   }
                               }
                               if (chkDisable.Checked)
                               {
                                   if (dtDisable.Value.Hour == DateTime.Now.Hour)
                                   {
                                       if (dtDisable.Value.Minute == DateTime.Now.Minute)
                                       {
                                           if (dtDisable.Value.Second == DateTime.Now.Second)
                                           {
                                               DoAction("Disable");
                                           }
                                       }
                                   }
                               }


                               if (chkReset.Checked)
                               {

                                   if (dtReset.Value.Hour == DateTime.Now.Hour)
                                   {
                                       if (dtReset.Value.Minute == DateTime.Now.Minute)
                                       {
                                           if (dtReset.Value.Second == DateTime.Now.Second)
                                           {
                                               lbLog.Items.Add(DateTime.Now.ToString() + " :: Connection is being reset.");
                                               DoAction("Disable");
                                               await System.Threading.Tasks.Task.Delay(5000);
                                               DoAction("Enable");
                                               lbLog.Items.Add(DateTime.Now.ToString() + " :: Connection is been reset.");
                                           }
                                       }
                                   }
                               }
                           }
                           break;
                       // Same checks as Monday, gated by chkThu.
                       case DayOfWeek.Thursday:
                           if (chkThu.Checked)
                           {
                               if (chkEnable.Checked)
                               {
                                   if (dtEnable.Value.Hour == DateTime.Now.Hour)
                                   {
                                       if (dtEnable.Value.Minute == DateTime.Now.Minute)
                                       {
                                           if (dtEnable.Value.Second == DateTime.Now.Second)
                                           {
                                               DoAction("Enable");
                                           }
                                       }
                                   }
                               }
                               if (chkDisable.Checked)
                               {
                                   if (dtDisable.Value.Hour == DateTime.Now.Hour)
                                   {
                                       if (dtDisable.Value.Minute == DateTime.Now.Minute)
                                       {
                                           if (dtDisable.Value.Second == DateTime.Now.Second)
                                           {
                                               DoAction("Disable");
                                           }
                                       }
                                   }
                               }
                               if (chkReset.Checked)
                               {
                                   if (dtReset.Value.Hour == DateTime.Now.Hour)
                                   {
                                       if (dtReset.Value.Minute == DateTime.Now.Minute)
                                       {
                                           if (dtReset.Value.Second == DateTime.Now.Second)
                                           {
                                               lbLog.Items.Add(DateTime.Now.ToString() + " :: Connection is being reset.");
                                               DoAction("Disable");
                                               await System.Threading.Tasks.Task.Delay(5000);
                                               DoAction("Enable");
                                               lbLog.Items.Add(DateTime.Now.ToString() + " :: Connection is been reset.");
                                           }
                                       }
                                   }
                               }
                           }
                           break;
                       // Same checks as Monday, gated by chkFri.
                       case DayOfWeek.Friday:
                           if (chkFri.Checked)
                           {
                               if (chkEnable.Checked)
                               {
                                   if (dtEnable.Value.Hour == DateTime.Now.Hour)
                                   {
                                       if (dtEnable.Value.Minute == DateTime.Now.Minute)
                                       {
                                           if (dtEnable.Value.Second == DateTime.Now.Second)
                                           {
                                               DoAction("Enable");
                                           }
                                       }
                                   }
                               }
                               if (chkDisable.Checked)
                               {
                                   if (dtDisable.Value.Hour == DateTime.Now.Hour)
                                   {
                                       if (dtDisable.Value.Minute == DateTime.Now.Minute)
                                       {
                                           if (dtDisable.Value.Second == DateTime.Now.Second)
                                           {
                                               DoAction("Disable");
                                           }
                                       }
                                   }
                               }
                               if (chkReset.Checked)
                               {

                                   if (dtReset.Value.Hour == DateTime.Now.Hour)
                                   {
                                       if (dtReset.Value.Minute == DateTime.Now.Minute)
                                       {
                                           if (dtReset.Value.Second == DateTime.Now.Second)
                                           {
                                               lbLog.Items.Add(DateTime.Now.ToString() + " :: Connection is being reset.");
                                               DoAction("Disable");
                                               await System.Threading.Tasks.Task.Delay(5000);
                                               DoAction("Enable");
                                               lbLog.Items.Add(DateTime.Now.ToString() + " :: Connection is been reset.");
                                           }
                                       }

                                   }
                               }
                           }
                           break;
                       // Same checks as Monday, gated by chkSat.
                       case DayOfWeek.Saturday:
                           if (chkSat.Checked)
                           {
                               if (chkEnable.Checked)
                               {
                                   if (dtEnable.Value.Hour == DateTime.Now.Hour)
                                   {
                                       if (dtEnable.Value.Minute == DateTime.Now.Minute)
                                       {
                                           if (dtEnable.Value.Second == DateTime.Now.Second)
                                           {
                                               DoAction("Enable");
                                           }
                                       }
                                   }
                               }
                               if (chkDisable.Checked)
                               {
                                   if (dtDisable.Value.Hour == DateTime.Now.Hour)
                                   {
                                       if (dtDisable.Value.Minute == DateTime.Now.Minute)
                                       {
                                           if (dtDisable.Value.Second == DateTime.Now.Second)
                                           {
                                               DoAction("Disable");
                                           }
                                       }
                                   }
                               }
                               if (chkReset.Checked)
                               {
                                   if (dtReset.Value.Hour == DateTime.Now.Hour)
                                   {
                                       if (dtReset.Value.Minute == DateTime.Now.Minute)
                                       {
                                           if (dtReset.Value.Second == DateTime.Now.Second)
                                           {
                                               lbLog.Items.Add(DateTime.Now.ToString() + " :: Connection is being reset.");
                                               DoAction("Disable");
                                               await System.Threading.Tasks.Task.Delay(5000);
                                               DoAction("Enable");
                                               lbLog.Items.Add(DateTime.Now.ToString() + " :: Connection is been reset.");  
                                           }
                                       }
                                   }
                               }
                           }
                           break;
                       // Same checks as Monday, gated by chkSun. The order of the cases does not
                       // matter, because the switch matches on the DayOfWeek value.
                       case DayOfWeek.Sunday:
                           if (chkSun.Checked)
                           {
                               if (chkEnable.Checked)
                               {
                                   if (dtEnable.Value.Hour == DateTime.Now.Hour)
                                   {
                                       if (dtEnable.Value.Minute == DateTime.Now.Minute)
                                       {
                                           if (dtEnable.Value.Second == DateTime.Now.Second)
                                           {
                                               DoAction("Enable");
                                           }
                                       }
                                   }
                               }
                               if (chkDisable.Checked)
                               {
                                   if (dtDisable.Value.Hour == DateTime.Now.Hour)
                                   {
                                       if (dtDisable.Value.Minute == DateTime.Now.Minute)
                                       {
                                           if (dtDisable.Value.Second == DateTime.Now.Second)
                                           {
                                               DoAction("Disable");
                                           }
                                       }
                                   }
                               }

                               if (chkReset.Checked)
                               {

                                   if (dtReset.Value.Hour == DateTime.Now.Hour)
                                   {
                                       if (dtReset.Value.Minute == DateTime.Now.Minute)
                                       {
                                           if (dtReset.Value.Second == DateTime.Now.Second)
                                           {
                                               lbLog.Items.Add(DateTime.Now.ToString() + " :: Connection is being reset.");
                                               DoAction("Disable");
                                               await System.Threading.Tasks.Task.Delay(5000);
                                               DoAction("Enable");
                                               lbLog.Items.Add(DateTime.Now.ToString() + " :: Connection is been reset.");
                                           }
                                       }
                                   }
                               }
                           }
                           break;
                    }
                }
       
        }

        /// <summary>
        /// Removes the selected entry when the list is double-clicked, and does nothing when no
        /// entry is selected. Items.Remove deletes the first entry equal to the selected object,
        /// and entries are plain strings.
        /// </summary>
        private void lbLog_DoubleClick(object sender, EventArgs e)
        {

            if (lbLog.SelectedItems.Count > 0)
            {
                lbLog.Items.Remove(lbLog.SelectedItem);
            }
        }

        /// <summary>
        /// Flips the button text between "Start" and "Pause". That text is the run state the tick
        /// handler reads, so pressing the button is all it takes to arm or pause the schedule. Any
        /// text other than "Start" turns into "Start".
        /// </summary>
        private void butAction_Click(object sender, EventArgs e)
        {
            if (butAction.Text == "Start")
            {
                butAction.Text = "Pause";
            }
            else 
            {
                butAction.Text = "Start";
            }
        }

        /// <summary>
        /// Sets all seven day boxes to match Daily. Unchecking Daily therefore clears every day,
        /// including days ticked one by one before. Ticking a single day does not change Daily.
        /// Each assignment raises that day box's own CheckedChanged event.
        /// </summary>
        private void chkDaily_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDaily.Checked)
            {
                chkMon.Checked = true;
                chkTue.Checked = true;
                chkWed.Checked = true;
                chkThu.Checked = true;
                chkFri.Checked = true;
                chkSat.Checked = true;
                chkSun.Checked = true;
            }
            else
            {
                chkMon.Checked = false;
                chkTue.Checked = false;
                chkWed.Checked = false;
                chkThu.Checked = false;
                chkFri.Checked = false;
                chkSat.Checked = false;
                chkSun.Checked = false;
            }
        }
        #endregion

        /// <summary>
        /// Shared CheckedChanged handler for the day boxes, and it has no body. The schedule reads
        /// each box's Checked value directly in the tick handler.
        /// </summary>
        private void chk_CheckedChanged(object sender, EventArgs e)
        {
            
        }
    }
}
