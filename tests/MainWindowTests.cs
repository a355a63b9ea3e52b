/*
 * Checks the main window's layout and dialogs: the seven tabs and their trees, the menu, the
 * parameter form shown for every operation node, the access-condition calculator and the About
 * box. The trees are walked with LeafNodes, because only nodes without children are operations.
 */
using System.Linq;
using System.Windows.Forms;
using MP_SDK_Demo;
using Xunit;

namespace MPSDK.Tests
{
    [Collection("Reader")]
    public class MainWindowTests
    {
        private readonly ReaderFixture m_objR;
        public MainWindowTests(ReaderFixture objR) { m_objR = objR; }

        private static TreeNode[] LeafNodes(TreeNodeCollection objNodes)
        {
            // The walk is depth-first. A node with no children is kept and any other node is
            // replaced by its leaves, so the result stays in tree order.
            return objNodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Count == 0 ? new[] { n } : LeafNodes(n.Nodes)).ToArray();
        }

        private static int Leaves(TreeNodeCollection objNodes) { return LeafNodes(objNodes).Length; }

        [Fact]
        public void Start_ShowsSevenTabsInOrderWithTheirTrees()
        {
            Assert.Equal(new[] { "ISO14443A", "ISO14443B", "ISO15693", "PicoTag", "Felica", "ISO7816", "NFC-P2P" },
                         m_objR.Ui(() => m_objR.F<TabControl>("tabMain").TabPages.Cast<TabPage>().Select(p => p.Text).ToArray()));
            Assert.Equal(new[] { "Ports", "Firmware", "Mifare Access Condition", "Auto Polling", "LED", "Buzzer", "Reset", "Help" },
                         m_objR.Ui(() => m_objR.F<MenuStrip>("mnuMain").Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray()));
            Assert.True(m_objR.Ui(() => m_objR.F<TextBox>("txtCommunicationLogs").Visible));
            // These are the leaf counts per tree, in the tab order listed by g_strTrees.
            Assert.Equal(new[] { 47, 9, 3, 2, 1, 3, 2 },
                         m_objR.Ui(() => ReaderFixture.g_strTrees.Select(t => Leaves(m_objR.F<TreeView>(t).Nodes)).ToArray()));

            // Every operation's node shows its parameter form in the tab's panel (GetData has none).
            string[] strWithoutForm = m_objR.Ui(() => ReaderFixture.g_strTrees.SelectMany((t, i) =>
            {
                // The tab is selected first, so its tree and panel are on the shown page.
                m_objR.F<TabControl>("tabMain").SelectedIndex = i;
                TreeView objTree = m_objR.F<TreeView>(t);
                // The tree's page must hold exactly one Panel, since Single throws otherwise.
                Panel objPanel = objTree.Parent.Controls.OfType<Panel>().Single();
                return LeafNodes(objTree.Nodes).Where(n =>
                {
                    objTree.SelectedNode = n;
                    // A leaf passes only when the panel holds exactly one child, a visible
                    // frmParameter, and the names of failing leaves are collected.
                    return !(objPanel.Controls.Count == 1 && objPanel.Controls[0] is frmParameter && objPanel.Controls[0].Visible);
                }).Select(n => n.Name).ToArray();
            }).ToArray());
            Assert.Equal(new[] { "Standard_GetData" }, strWithoutForm);
        }
    
        [Fact]
        public void MifareAccessCondition_CalculatesAnalyzesAndRemembersChoices()
        {
            frmMifareAccessCondition objDlg = m_objR.Dialog<frmMifareAccessCondition>("mnuMifareAC");
            string[] strResult = m_objR.Ui(() =>
            {
                m_objR.F<Button>("btnDefault", objDlg).PerformClick();
                m_objR.F<Button>("btnCalculate", objDlg).PerformClick();
                string strTrailer = m_objR.F<TextBox>("txtData", objDlg).Text;
                m_objR.F<Button>("btnAnalyze", objDlg).PerformClick();
                string strRules = m_objR.F<TextBox>("txtResult", objDlg).Text;
                // Analyze is called directly with a trailer that differs from the calculated one
                // in a single byte, and that trailer is rejected.
                objDlg.Analyze("FFFFFFFFFFFFFF078100FFFFFFFFFFFF");
                string strBad = m_objR.F<TextBox>("txtResult", objDlg).Text;
                // Index 4 is set just before closing, to check that it is remembered on the next
                // opening.
                m_objR.F<ComboBox>("cboBlock0", objDlg).SelectedIndex = 4;
                objDlg.Close();
                return new[] { strTrailer, strRules, strBad };
            });
            // Calculating from the default choices gives this sixteen-byte trailer.
            Assert.Equal("FFFFFFFFFFFFFF078000FFFFFFFFFFFF", strResult[0]);
            Assert.Contains("Key A - FFFFFFFFFFFF", strResult[1]);
            Assert.Contains("Using Data Block 0" + System.Environment.NewLine + "  Write   : Use Key A or B", strResult[1]);
            Assert.Equal("Not Correct Value Of Trailer", strResult[2]);

            objDlg = m_objR.Dialog<frmMifareAccessCondition>("mnuMifareAC");
            Assert.Equal(4, m_objR.Ui(() => m_objR.F<ComboBox>("cboBlock0", objDlg).SelectedIndex));
            // Clicking Default before closing leaves the remembered choices at their defaults for
            // later runs.
            m_objR.Ui(() => { m_objR.F<Button>("btnDefault", objDlg).PerformClick(); objDlg.Close(); });
        }

        [Fact]
        public void About_ShowsNameAndCloses()
        {
            frmAbout objDlg = m_objR.Dialog<frmAbout>("aboutToolStripMenuItem");
            Assert.Equal("MP SDK Demo", m_objR.Ui(() => m_objR.F<Label>("labName", objDlg).Text));
            // OK closes the box, and the wait ends once it is no longer visible.
            m_objR.Ui(() => m_objR.F<Button>("btnOK", objDlg).PerformClick());
            ReaderFixture.Until(() => !m_objR.Ui(() => objDlg.Visible));
        }
    }
}
