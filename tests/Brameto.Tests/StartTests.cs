/*
 * Opens the main window through Ui.Main, checks it is an MDI container, and clicks three entries
 * of its first menu. None may show a message box, together they must leave three child windows,
 * and all are closed afterwards.
 */
using System.Windows.Forms;
using Xunit;

namespace Brameto.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainMenuOpensEveryScreen()
        {
            MenuStrip menu = Ui.Main.MainMenuStrip;
            Assert.True(Ui.Main.IsMdiContainer);
            ToolStripMenuItem frontOffice = (ToolStripMenuItem)menu.Items[0];
            Assert.Null(Ui.Message(delegate
            {
                frontOffice.DropDownItems[2].PerformClick();
                frontOffice.DropDownItems[3].PerformClick();
                frontOffice.DropDownItems[0].PerformClick();
            }));
            Assert.Equal(3, Ui.Main.MdiChildren.Length);
            foreach (Form child in Ui.Main.MdiChildren)
                child.Close();
        }
    }
}
