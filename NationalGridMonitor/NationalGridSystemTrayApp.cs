namespace NationalGridMonitor
{
  using System;
  using System.Configuration;
  using System.Diagnostics;
  using System.Drawing;
  using System.Threading;
  using System.Windows.Forms;
  using Zenvoza.NationalGridDataServices;

  /// <summary>
  /// Tray-only app. The form stays hidden while a worker thread polls the carbon intensity feed and
  /// shows each reading as the icon text, with a green, amber or red icon.
  /// </summary>
  public class NationalGridSystemTrayApp : Form
  {
    //  Private data
    private NotifyIcon trayIcon;
    private ContextMenu trayMenu;
    /// <summary>
    /// Used when the lowerLimit or upperLimit setting is missing or fails to parse.
    /// </summary>
    private decimal lowerLimitDefault = 0.5m;
    private decimal upperLimitDefault = 0.7m;
    private bool isLive = true;

    //  Constructor
    public NationalGridSystemTrayApp()
    {
      //  Create a menu
      Trace.WriteLine("Setting up context menu");
      trayMenu = new ContextMenu();
      trayMenu.MenuItems.Add("Exit", new EventHandler(OnExit));

      //  Create the system tray icon
      Trace.WriteLine("Setting up system tray");
      trayIcon = new NotifyIcon();
      trayIcon.Text = "Getting carbon intensity data ...";
      trayIcon.Icon = new Icon(SystemIcons.Question, 40, 40);

      //  Add an event
      trayIcon.Click += new EventHandler(trayIcon_Click);

      //  Add menu to notifyIcon
      trayIcon.ContextMenu = trayMenu;

      //  Make the icon visible
      trayIcon.Visible = true;

      //  Start the monitoring thread
      Trace.WriteLine("Starting up monitor thread");
      Thread monitorThread = new Thread(new ThreadStart(RunUpdates));
      CreateHandle();   // the thread's Invoke calls need the window handle before Application.Run makes it
      monitorThread.Start();
    }

    public static void Main()
    {
      Application.Run(new NationalGridSystemTrayApp());
    }

    //  Override OnLoad
    protected override void OnLoad(EventArgs e)
    {
      Visible = false;   // Hide form window.
      ShowInTaskbar = false; // Remove from taskbar.

      base.OnLoad(e);
    }

    //  OnExit
    private void OnExit(object sender, EventArgs e)
    {
      trayIcon.Dispose();
      // Ends the process outright. The monitor thread is a foreground thread and would otherwise
      // keep the process alive.
      Environment.Exit(0);
    }

    // Handle click on icon
    private void trayIcon_Click(object sender, EventArgs e)
    {
      //  Start a process for the InfoUrl setting
      var infoUrl = ConfigurationManager.AppSettings["InfoUrl"];
      // xdg-open passes InfoUrl to the desktop's default handler.
      Process.Start("xdg-open", infoUrl);
    }

    //  Code for the thread
    void RunUpdates()
    {
      Trace.WriteLine("Getting data from config");
      string carbonDataUrl = ConfigurationManager.AppSettings["DataUrl"];
      Trace.WriteLine(string.Format("DataUrl: {0}", carbonDataUrl));

      //  Get the lower and upper intensity bounds for what's good and bad
      decimal lowerLimit;
      string configLowerLimit = ConfigurationManager.AppSettings["lowerLimit"];
      // Parsed with the current culture's number format.
      bool success = Decimal.TryParse(configLowerLimit, out lowerLimit);
      if (!success)
      {
        lowerLimit = lowerLimitDefault;
      }
      Trace.WriteLine(string.Format("lowerLimit: {0}", lowerLimit));

      decimal upperLimit;
      string configUpperLimit = ConfigurationManager.AppSettings["upperLimit"];
      success = Decimal.TryParse(configUpperLimit, out upperLimit);
      if (!success)
      {
        upperLimit = upperLimitDefault;
      }
      Trace.WriteLine(string.Format("upperLimit: {0}", upperLimit));

      //  Get the last state we had so that we can give a balloon notification
      string lastState = String.Empty;
      // lastState stays empty until the first reading, so the first state never raises a balloon.
      while (true)
      {
        try 
        {
          // Call the data service
          Trace.WriteLine(string.Format("Calling data from: {0}", carbonDataUrl));
          var response = GridDataHelper.GetRemoteXml(carbonDataUrl);

          //  Trace the xml response
          Trace.WriteLine(string.Format("Response: {0}", response));

          //  Extract the response value
          var carbonIntensityItem = GridDataHelper.LiveCarbonIntensityFromXml(response);
          if (carbonIntensityItem != null)
          {
            //  Now put any text in the tray icon
            string readingText = String.Format(
              "{0:0.000} {1} ({2}), Rolling Mean: {3:0.000} ",
              carbonIntensityItem.amount, carbonIntensityItem.units, carbonIntensityItem.startDateGMT, carbonIntensityItem.hhRollingMean.value);
            Invoke((MethodInvoker)delegate { trayIcon.Text = readingText; });
            Trace.WriteLine(string.Format("Reading: {0}", readingText));

            //  Work out a state
            string newState = string.Empty;
            // With the defaults 0.5 and 0.7, 0.5 is green, 0.6 and 0.7 are amber and 0.71 is red.
            // Each state name is also the icon file loaded from Resources relative to the working
            // directory.
            if (carbonIntensityItem.amount <= lowerLimit)
            {
              newState = "green";
            }
            else if (carbonIntensityItem.amount > upperLimit)
            {
              newState = "red";
            }
            else
            {
              newState = "amber";
            }

            //  See if the state has changed
            if (!String.IsNullOrEmpty(lastState) && lastState != newState)
            {
              trayIcon.BalloonTipTitle = "Carbon intensity update";
              trayIcon.BalloonTipText = readingText;
              Invoke((MethodInvoker)delegate { trayIcon.ShowBalloonTip(5000); });
            }
            lastState = newState;

            //  Now update the icon
            Invoke((MethodInvoker)delegate { var oldIcon = trayIcon.Icon; trayIcon.Icon = new Icon(string.Format("Resources\\{0}.ico", newState), 32, 32); oldIcon.Dispose(); });

            //  Now work out the next reading
            //  The next reading is due six minutes after the start date; one already due is tried again in a minute
            var nextReading = carbonIntensityItem.startDateGMT.AddMinutes(6);
            // startDateGMT is compared with UtcNow, so it is treated as UTC. With a start of 12:00
            // and now 12:02 the thread sleeps 4 minutes. At 12:07 the wait is negative, so it
            // sleeps 1 minute.
            var timeWaiting = nextReading.Subtract(DateTime.UtcNow);
            Trace.WriteLine(string.Format("Next Reading: {0}", nextReading));
            Thread.Sleep(timeWaiting > TimeSpan.Zero ? timeWaiting : TimeSpan.FromMinutes(1));
          }
          else
          {
            Invoke((MethodInvoker)delegate { trayIcon.Text = response; });
          }
        }
        catch (Exception ex)
        {
          Trace.WriteLine(string.Format("Error making reading.  Error: {0}", ex.Message));
          // The old icon is disposed only after the new one is in place, so the tray never holds a
          // disposed icon.
          Invoke((MethodInvoker)delegate { var oldIcon = trayIcon.Icon; trayIcon.Icon = new Icon(SystemIcons.Error, 40, 40); oldIcon.Dispose(); });
          Invoke((MethodInvoker)delegate { trayIcon.Text = "Error making reading"; });

          //  Wait a minute and try again
          var nextReading = DateTime.Now.AddMinutes(1);
          var timeWaiting = nextReading.Subtract(DateTime.Now);
          Trace.WriteLine(string.Format("Next attempt: {0}", nextReading));
          Thread.Sleep(timeWaiting);
        }
      }
    }
  }
}
