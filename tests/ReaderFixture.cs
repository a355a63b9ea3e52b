using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MP_SDK_Demo;
using Xunit;

namespace MPSDK.Tests
{
    /// <summary>
    /// The program as a user runs it: the reader stand-in joined by socat to a pty link that
    /// Ports > Open lists, frmMain on its own UI thread, and the port opened through that menu.
    /// </summary>
    public sealed class ReaderFixture : IDisposable
    {
        public static readonly string[] g_strTrees = { "trvISO14443A", "trvISO14443B", "trvISO15693", "trvPicoTag", "trvFelica", "trvISO7816", "trvP2P" };
        public static readonly string[] g_strCommands = { "btnISO14443A_Command", "btnISO14443B_Command", "btnISO15693_Command", "btnPicoTag_Command", "btnFelica_Command", "btnISO7816_Command", "btnP2P_Command" };
        public static readonly string[] g_strSetProtocols = { "btnISO14443A_SetProtocol", "btnISO14443B_SetProtocol", "btnISO15693_SetProtocol", "btnPicoTag_SetProtocol", "btnFelica_SetProtocol", null, "btnP2P_SetProtocol" };

        public readonly string g_strPort = Environment.GetEnvironmentVariable("READER_TEST_PORT") ?? "/dev/ttyUSB7";
        public readonly string g_strImage = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N") + ".bin");
        public frmMain g_objMain;
        private Process m_objSocat;

        public ReaderFixture()
        {
            string strRoot = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(strRoot, "MPSDK.sln")))
                strRoot = Path.GetDirectoryName(strRoot.TrimEnd('/'));
            string strExe = Directory.GetFiles(Path.Combine(strRoot, "stubs/ReaderStandIn/bin"), "ReaderStandIn.exe", SearchOption.AllDirectories).First();
            m_objSocat = Process.Start(new ProcessStartInfo("socat", "PTY,link=" + g_strPort + ",raw,echo=0 \"EXEC:mono " + strExe +
                " --image " + g_strImage + " --apdu " + strRoot + "/stubs/apdu.txt\"") { UseShellExecute = false });
            Until(() => File.Exists(g_strPort));

            ManualResetEvent objReady = new ManualResetEvent(false);
            Thread objUi = new Thread(() => { g_objMain = new frmMain(); g_objMain.Show(); objReady.Set(); Application.Run(g_objMain); });
            objUi.IsBackground = true;
            objUi.Start();
            objReady.WaitOne();
            OpenPort();
        }

        public void Dispose()
        {
            Ui(() => g_objMain.Close());
            m_objSocat.Kill();
            m_objSocat.WaitForExit();
            File.Delete(g_strPort);
            File.Delete(g_strImage);
            File.Delete(g_strImage + ".src");
        }

        public static void Until(Func<bool> fnDone)
        {
            for (int i = 0; i < 200 && !fnDone(); i++)
                Thread.Sleep(100);
            Assert.True(fnDone());
        }

        public T Ui<T>(Func<T> fn) { return (T)g_objMain.Invoke(fn); }
        public void Ui(Action fn) { g_objMain.Invoke(fn); }

        /// <summary>A private field of frmMain (or of o), as the designer declared it.</summary>
        public T F<T>(string strName, object o = null)
        {
            o = o ?? g_objMain;
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo objField = t.GetField(strName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (objField != null)
                    return (T)objField.GetValue(o);
            }
            throw new MissingFieldException(strName);
        }

        public void OpenPort()
        {
            Ui(() =>
            {
                F<ToolStripMenuItem>("mnuPorts").PerformClick();
                F<ToolStripMenuItem>("mnuOpenPort").DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == g_strPort).PerformClick();
            });
        }

        public void Menu(string strItem) { Ui(() => F<ToolStripMenuItem>(strItem).PerformClick()); }

        /// <summary>Clicks a menu item whose handler shows a modal dialog, and returns that dialog.</summary>
        public T Dialog<T>(string strItem) where T : Form
        {
            g_objMain.BeginInvoke((Action)(() => F<ToolStripMenuItem>(strItem).PerformClick()));
            T objDialog = null;
            Until(() => (objDialog = Ui(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible))) != null);
            return objDialog;
        }

        private static Control[] All(Control objParent)
        {
            return objParent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c))).ToArray();
        }

        /// <summary>
        /// Clicks a menu item that asks for a file, names strFile in the program's own file dialog
        /// (under Mono a CommonDialog+DialogForm), presses Open and waits until the handler returns.
        /// Returns the text of a message box shown on the way, or null.
        /// </summary>
        public string ChooseFile(string strItem, string strFile)
        {
            return Answer(() => F<ToolStripMenuItem>(strItem).PerformClick(), () =>
            {
                Form objDlg = null;
                Until(() => (objDlg = Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible))) != null);
                Ui(() =>
                {
                    All(objDlg).First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = strFile;
                    All(objDlg).OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                });
            });
        }

        /// <summary>
        /// Runs fn on the UI thread and, while it runs, fnMeanwhile here; then waits until fn
        /// returns, pressing OK on a message box it shows. Returns that box's text, or null.
        /// </summary>
        public string Answer(Action fn, Action fnMeanwhile = null)
        {
            ManualResetEvent objDone = new ManualResetEvent(false);
            string strMessage = null;
            g_objMain.BeginInvoke((Action)(() => { try { fn(); } finally { objDone.Set(); } }));
            if (fnMeanwhile != null)
                fnMeanwhile();
            for (int i = 0; i < 600 && !objDone.WaitOne(100); i++)
                Ui(() =>
                {
                    Form objBox = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                    if (objBox == null)
                        return;
                    strMessage = F<string>("msgbox_text", objBox);
                    objBox.Controls.OfType<Button>().First().PerformClick();
                });
            Assert.True(objDone.WaitOne(0));
            return strMessage;
        }

        public string Log { get { return Ui(() => F<TextBox>("txtCommunicationLogs").Text); } }

        public bool SetProtocol(int i32Tab)
        {
            return Ui(() =>
            {
                F<TabControl>("tabMain").SelectedIndex = i32Tab;
                F<Button>(g_strSetProtocols[i32Tab]).PerformClick();
                return F<TabControl>("tabMain").TabPages[i32Tab].ImageIndex == 1;
            });
        }

        /// <summary>
        /// Picks a node in the tab's tree, fills the parameter form that appears (pairs of control
        /// name and text), presses Command (answering a message box it shows) and returns the form's
        /// response text.
        /// </summary>
        public string Run(int i32Tab, string strNode, params string[] strInputs)
        {
            Form objParams = Ui(() =>
            {
                F<TabControl>("tabMain").SelectedIndex = i32Tab;
                TreeView objTree = F<TreeView>(g_strTrees[i32Tab]);
                objTree.SelectedNode = objTree.Nodes.Find(strNode, true).Single();
                Form objForm = (Form)objTree.Parent.Controls.OfType<Panel>().Single().Controls[0];
                for (int i = 0; i < strInputs.Length; i += 2)
                {
                    Control objInput = objForm.Controls.Find(strInputs[i], true).Single();
                    if (objInput is ComboBox)
                        ((ComboBox)objInput).SelectedIndex = Int32.Parse(strInputs[i + 1]);
                    else if (objInput is CheckBox)
                        ((CheckBox)objInput).Checked = strInputs[i + 1] == "1";
                    else
                        objInput.Text = strInputs[i + 1];
                }
                return objForm;
            });
            Answer(() => F<Button>(g_strCommands[i32Tab]).PerformClick());
            return Ui(() => F<TextBox>("txtResponse", objParams).Text);
        }
    }

    [CollectionDefinition("Reader")]
    public class ReaderCollection : ICollectionFixture<ReaderFixture> { }
}
