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

        private static int Leaves(TreeNodeCollection objNodes)
        {
            return objNodes.Cast<TreeNode>().Sum(n => n.Nodes.Count == 0 ? 1 : Leaves(n.Nodes));
        }

        [Fact]
        public void Start_ShowsSevenTabsInOrderWithTheirTrees()
        {
            Assert.Equal(new[] { "ISO14443A", "ISO14443B", "ISO15693", "PicoTag", "Felica", "ISO7816", "NFC-P2P" },
                         m_objR.Ui(() => m_objR.F<TabControl>("tabMain").TabPages.Cast<TabPage>().Select(p => p.Text).ToArray()));
            Assert.Equal(new[] { 47, 9, 3, 2, 1, 3, 2 },
                         m_objR.Ui(() => ReaderFixture.g_strTrees.Select(t => Leaves(m_objR.F<TreeView>(t).Nodes)).ToArray()));
        }
    }
}
