/*
 * Runs a 32-bit process, allowed only on a 64-bit system, that hosts the COM type libraries named
 * in a HostingList.ini file and logs what it does. Main checks the process and system bitness,
 * puts a bin folder from a registry value onto PATH, registers the host server, may create a
 * persistent domain, then starts the listed libraries and keeps the process alive with a message
 * loop. The static constructor of Program wires hosting, server and AppDomain events to handlers.
 * Most of those handlers write through Console only when the "visible" setting is true. MainForm
 * exists only in that case; it redirects Console into its log box and lets the user host more
 * libraries by hand. A one-shot timer, re-armed every 5 seconds, pings the domain and checks
 * proxies, and replaces the domain after a failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TypeLibUtils;
using ComUtils;
using System.Diagnostics;


namespace HostProcess
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Standard output and standard error both go to the same log box, with errors in red; the
        /// writers capture SynchronizationContext.Current when they are constructed, so they must
        /// be built here on the form's thread.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();

            m_logWriter = new RichTextBoxWriter(richTextBox_Log);
            m_errorLogWriter = new RichTextBoxWriter(richTextBox_Log, Color.Red);

            Console.SetOut(m_logWriter);
            Console.SetError(m_errorLogWriter);

            // The true argument makes the listener write to standard error, so Trace messages end
            // up in red through m_errorLogWriter.
            Trace.Listeners.Add(new ConsoleTraceListener(true));
            // With the Debug menu hidden, the Start Timer item cannot be reached by the user.
            debugToolStripMenuItem.Visible = false;
        }

        public void ShowEx(Exception ex)
        {
            MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Hosts one user-picked dll or tlb file with this executable as the host and RegX64Host
        /// taken from the Options checkbox; unlike Main, it sets no ProxyDllPath, and any failure
        /// is shown in a message box rather than rethrown.
        /// </summary>
        private void startHostingForToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (openFileDialog_TLB.ShowDialog() != DialogResult.OK)
                    return;

                HostContext context = new HostContext();
                context.HostPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
                context.RegX64Host = checkBox_Register.Checked;
                HostUtils.StartTypeLib(openFileDialog_TLB.FileName, context);
            }
            catch (Exception ex)
            {
                ShowEx(ex);
            }

        }

        /// <summary>
        /// Same as the single-file case, but it starts every library in the chosen list file
        /// through StartTypeLibsForIniFile.
        /// </summary>
        private void loadHostingListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (openFileDialog_Text.ShowDialog() != DialogResult.OK)
                    return;

                HostContext context = new HostContext();
                context.HostPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
                context.RegX64Host = checkBox_Register.Checked;
                HostUtils.StartTypeLibsForIniFile(openFileDialog_Text.FileName, context);
            }
            catch (Exception ex)
            {
                ShowEx(ex);
            }
        }

        private RichTextBoxWriter m_logWriter;
        private RichTextBoxWriter m_errorLogWriter;

        private void startTimerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Fires ProcessTimer once, immediately.
            Program.StartTimer();
        }
    }

    static class Program
    {
        /// <summary>
        /// Registry key whose "Path" value names an install folder; Main prepends that folder's bin
        /// subfolder to PATH.
        /// </summary>
        const string PW_REG_KEY = "HKEY_LOCAL_MACHINE\\SOFTWARE\\Bentley\\ProjectWise\\08.11";

        /// <summary>
        /// Both flags are set from IsVisible in the static constructor: s_visible decides whether
        /// the form is shown, and s_writeLog gates the log handlers.
        /// </summary>
        static bool s_visible = false;
        static bool IsX86Process
        {
            // IntPtr.Size is 4 only in a 32-bit process, and Main refuses to run otherwise.
            get { return IntPtr.Size == 4; }
        }
        static bool IsX64System
        {
            get { return SystemInfo.Current.ProcessorArchitecture == ProcArchitecture.x64; }

        }
        static bool s_writeLog = false;
        /// <summary>
        /// A missing "visible" key yields null, so ToLower throws, the exception is caught, and the
        /// result is false; only "true" in any letter case gives true.
        /// </summary>
        static bool IsVisible
        {
            get
            {
                try
                {
                    string s = System.Configuration.ConfigurationSettings.AppSettings["visible"];
                    if (s.ToLower() == "true")
                        return true;
                }
                catch (Exception)
                {
                }
                return false;
            }
        }


        /// <summary>
        /// Domain that the timer pings; it stays null when no persistent domain runs or after a
        /// non-persistent failure.
        /// </summary>
        static IHostDomain s_hd = null;
        /// <summary>
        /// Used as a one-shot timer: every Change passes a period of -1, so each callback must
        /// schedule the next run itself.
        /// </summary>
        static System.Threading.Timer s_timer;
        /// <summary>
        /// Maps ClsId to the last ClassInfo reported for it, so that instance-creation logs can
        /// name a class when the event carries no ClassInfo.
        /// </summary>
        static Dictionary<Guid, ClassInfo> m_classes = new Dictionary<Guid, ClassInfo>(); 

        /// <summary>
        /// Runs before Main. The timer is created with an infinite due time, so it stays idle until
        /// Change is called. InstanceCreated from both HostUtils and HostServer feeds the same log
        /// handler.
        /// </summary>
        static Program()
        {
            s_writeLog = s_visible = IsVisible;
            s_timer = new System.Threading.Timer(new System.Threading.TimerCallback(ProcessTimer));

            HostUtils.TlbStarting += new TlbDelegate(ProcessTlbStarting);
            HostUtils.TlbStarted += new TlbDelegate(ProcessTlbStarted);
            HostUtils.NewClassInfo += new ClassInfoDelegate(ProcessNewClassInfo);
            HostUtils.InstanceCreated += new CreateInstanceDelegate(ProcessInstanceCreated);
            HostServer.Instance.InstanceCreated += new CreateInstanceDelegate(ProcessInstanceCreated);
            HostServer.Instance.OnTraceMessage += new TraceMessageDelegate(ProcessTraceMessage);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(ProcessUnhandledException);
            AppDomain.CurrentDomain.DomainUnload += new EventHandler(ProcessDomainUnload);
            AppDomain.CurrentDomain.ProcessExit += new EventHandler(ProcessProcessExit);
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(ProcessAssemblyResolve);

        }

        internal static void StartTimer()
        {
            // A due time of 0 and a period of -1 mean one run now.
            s_timer.Change(0, -1);
        }

        /// <summary>
        /// Reports unhandled exceptions through Trace, and so in red when the form is up; the inner
        /// catch covers a failing ToString on the exception object.
        /// </summary>
        private static void ProcessUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                Trace.WriteLine("Unxandled exception: "+e.ExceptionObject.ToString());
            }
            catch(Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }
        }

        private static void ProcessDomainUnload(object sender, EventArgs e)
        {
            Trace.WriteLine("Domain unload");
        }

        private static void ProcessProcessExit(object sender, EventArgs e)
        {
            Trace.WriteLine("Process exit");
        }

        /// <summary>
        /// Resolves a request only to an already-loaded assembly whose full name matches exactly;
        /// returning null lets the load fail as usual.
        /// </summary>
        private static System.Reflection.Assembly ProcessAssemblyResolve(Object sender, ResolveEventArgs args)
        {
            System.Reflection.Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
            foreach (var assembly in assemblies)
                if (assembly.FullName == args.Name)
                    return assembly;

            return null; 
        }

        /// <summary>
        /// Produces a line such as "Starting Name {guid}#version", with the GUID in braces from
        /// format "B".
        /// </summary>
        static void ProcessTlbStarting(TypeLibInfo tlb)
        {
            if (!s_writeLog) return;

            StringBuilder sb = new StringBuilder();
            sb.Append("Starting ");
            sb.Append(tlb.Name);
            sb.Append(" ");
            sb.Append(tlb.GUID.ToString("B"));
            sb.Append("#");
            sb.Append(tlb.Version.ToString());
            Console.WriteLine(sb.ToString());
        }

        static void ProcessTlbStarted(TypeLibInfo tlb)
        {
            if (!s_writeLog) return;

            StringBuilder sb = new StringBuilder();
            sb.Append("-------- ");
            sb.Append(tlb.Name);
            sb.Append(" ");
            sb.Append("started");
            Console.WriteLine(sb.ToString());
        }

        /// <summary>
        /// This handler ignores s_writeLog, so the class map fills even when logging is off.
        /// </summary>
        static void ProcessNewClassInfo(ClassInfo ci)
        {
            m_classes[ci.ClsId] = ci;
        }


        /// <summary>
        /// Takes the name from the event's ClassInfo if present, else from m_classes, else logs
        /// only the ClsId; the HRESULT is printed as hex with no prefix.
        /// </summary>
        static void ProcessInstanceCreated(CreateInfo info)
        {
            if (!s_writeLog) return;

            StringBuilder sb = new StringBuilder();
            sb.Append("Instance creation ");
            if (info.classInfo != null)
            {
                sb.Append(info.classInfo.Name);
                sb.Append(" ");
            }
            else
            {
                ClassInfo ci; 
                if (m_classes.TryGetValue(info.ClsId, out ci))
                {
                    sb.Append(ci.Name);
                    sb.Append(" ");
                }

            }
            sb.Append(info.ClsId.ToString("B"));
            sb.Append(" HRESULT = ");
            sb.Append(info.hErr.ToString("x"));
            sb.Append("; Domain = ");
            sb.Append(info.domainName);
            Console.WriteLine(sb.ToString());
        }

        static void ProcessTraceMessage(string message)
        {
            if (!s_writeLog) return;

            // The message is written as it is, with no line break added.
            Console.Write(message);
        }

        static void WriteLine(string message)
        {
            if (!s_writeLog) return;
            Console.WriteLine(message);
        }

        /// <summary>
        /// On success the timer is re-armed for 5 seconds. On failure it is stopped first. With a
        /// persistent domain it tries to create a replacement and publishes it under "COM domain";
        /// it re-arms only if creation returned non-null, so a null result leaves the timer
        /// stopped. Without a persistent domain it drops s_hd and re-arms. Exceptions from the
        /// recovery path reach the outer catch, and the timer then stays stopped.
        /// </summary>
        static void ProcessTimer(object state)
        {
            try
            {


                try
                {
                    if (s_hd != null)
                    {
                        s_hd.Ping();
                    }
                    HostServer.Instance.CheckProxies();
                    // Re-arming comes only after both the ping and the proxy check have succeeded.
                    s_timer.Change(5000, -1);
                }
                catch (Exception e)
                {
                    Trace.WriteLine(e.Message);
                    s_timer.Change(-1, -1);
                    if (HostServer.Instance.PersistentDomain)
                    {
                        s_hd = HostServer.Instance.CreateNewDomain();
                        if (s_hd != null)
                        {
                            AppDomain.CurrentDomain.SetData("COM domain", s_hd);
                            s_timer.Change(5000, -1);
                        }
                    }
                    else
                    {
                        s_hd = null;
                        s_timer.Change(5000, -1);
                    }
                }
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Finds the latest registered version of a fixed type library and returns its x64 path; a
        /// .tlb path is turned into the .dll of the same base name in the same folder, for example
        /// C:\x\a.tlb becomes C:\x\a.dll.
        /// </summary>
        private static string GetProxyPath()
        {
            Guid proxGuid = new Guid("47DE9425-BB3D-470d-9731-4FB66FC9006D");
            TypeLibVersion ver = TypeLibInfo.LatestVersion(proxGuid);
            if (ver == null)
            {
                throw new Exception("TypeLib EvteBex {47DE9425-BB3D-470d-9731-4FB66FC9006D} not found");
            }
            string p = Registry.GetTypeLibX64Path(proxGuid, ver.ToString());
            if (p.EndsWith(".tlb", StringComparison.InvariantCultureIgnoreCase))
            {
                p = System.IO.Path.GetDirectoryName(p) + "\\" + System.IO.Path.GetFileNameWithoutExtension(p) + ".dll";
            }
            return p;
        }

        /// <summary>
        /// True if any argument equals "/regonly", ignoring case.
        /// </summary>
        static bool IsRegOnly(string[] args)
        {
            foreach (var arg in args)
                if (arg.ToLower() == "/regonly")
                    return true;
            return false;
        }

        /// <summary>
        /// STA threading is required by Windows Forms and sets the COM apartment of the main
        /// thread.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            s_hd = null;
            try
            {
                if (!IsX86Process)
                {
                    string fileName = System.Reflection.Assembly.GetExecutingAssembly().Location;
                    string fileSname = System.IO.Path.GetFileName(fileName);
                    throw new Exception(fileSname + " should be run only as x86 process");
                }
                if (!IsX64System)
                {
                    string fileName = System.Reflection.Assembly.GetExecutingAssembly().Location;
                    string fileSname = System.IO.Path.GetFileName(fileName);
                    throw new Exception(fileSname + " should be run only on x64 computer");
                }
                try
                {
                    // adds PW {BIN} folder to the Path
                    string p = (string)Microsoft.Win32.Registry.GetValue(PW_REG_KEY, "Path", null);
                    // If the value is absent, PATH is left alone. The substring test stops the
                    // folder from being added twice. Any error in this block is swallowed, so
                    // startup continues.
                    if (p != null)
                    {
                        p = System.IO.Path.Combine(p, "bin");
                        string path = System.Environment.GetEnvironmentVariable("PATH");
                        if (path.IndexOf(p, StringComparison.InvariantCultureIgnoreCase) < 0)
                        {
                            path = p + ";" + path;
                            System.Environment.SetEnvironmentVariable("PATH", path);
                        }
                    }
                }
                catch (Exception)
                {
                }
                HostServer.RegServer();
                // A persistent domain is created and tested before any library starts, because
                // StartTypeLibsForIniFile runs with it already published; if it does not start,
                // s_hd stays null, as the timer allows.
                if (HostServer.Instance.PersistentDomain)
                {
                    s_hd = HostServer.Instance.CreateNewDomain();
                    if (s_hd != null)
                        s_hd.Test(HostServer.Instance);
                }

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                MainForm form = null;
                // With no form, Application.Run runs a message loop without any window, and
                // Console output is not redirected.
                if (s_visible)
                {
                    form = new MainForm();
                    form.Show();
                    form.Refresh();

                }

                bool bRegOnly = IsRegOnly(args); 
                // Looks in the current directory first, then in the executable's folder.
                string iniFile = GetIniFile();
                if (iniFile != null)
                {
                    // Publishes the domain for code that reads it back by the "COM domain" key;
                    // this is null when no persistent domain runs.
                    AppDomain.CurrentDomain.SetData("COM domain", s_hd);

                    HostContext context = new HostContext();
                    string proxyPath = GetProxyPath();
                    // A missing proxy dll throws to the outer catch, which shows a message box,
                    // and no library is hosted.
                    if (System.IO.File.Exists(proxyPath))
                        context.ProxyDllPath = proxyPath;
                    else
                        throw new Exception(proxyPath + "not found");

                    // Set to true here whatever the Options checkbox says.
                    context.RegX64Host = true;
                    WriteLine("Hosting List initialization");
                    HostUtils.StartTypeLibsForIniFile(iniFile, context);
                    WriteLine("Hosting List initialization finished");
                    // With /regonly, neither the keep-alive timer nor ComCreator starts, and below
                    // the message loop is skipped, so the process ends once registration is done.
                    if (!bRegOnly)
                    {
                        s_timer.Change(5000, -1);
                        new ComCreator();
                    }
                }
                else
                {
                    if (bRegOnly)
                        MessageBox.Show("Registration failed: HostingList.ini file not found", "COM Host Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                 // Without an ini file and without /regonly, the loop still runs, hosting nothing.
                 if (!bRegOnly)
                 {
                     if (s_visible)
                         Application.Run(form);
                     else
                         Application.Run();
                 }

                // Reached after the message loop ends, or straight away with /regonly; an
                // exception thrown earlier skips it.
                HostUtils.StopHosting();
                
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "COM Host Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs even after an error has been shown, so a created domain is always disposed.
            if (s_hd != null)
                s_hd.Dispose();
        }

        private static string GetIniFile()
        {
            string cdir = System.IO.Directory.GetCurrentDirectory();
            // For example, a current directory of C:\run gives C:\run\HostingList.ini; null means
            // neither folder has the file.
            string iniFile = cdir + "\\HostingList.ini";
            if (System.IO.File.Exists(iniFile))
                return iniFile;

            string ename = System.Reflection.Assembly.GetExecutingAssembly().Location;
            cdir = System.IO.Path.GetDirectoryName(ename);
            iniFile = cdir + "\\HostingList.ini";
            if (System.IO.File.Exists(iniFile))
                return iniFile;
            return null;
        }
    }
}
