/*
 * Shows a bare main window without logging in and checks that its keypad, display panels and
 * antenna controls are placed where expected and start disabled and blank. The window is built
 * directly, so no radio fixture is involved.
 */
using System.Windows.Forms;
using Xunit;

namespace RadioMonitor.Tests
{
    [Collection("ui")]
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowStartsWithItsPanelsKeypadAndDisplayLaidOut()
        {
            FormRadioMonitor main = Ui.Run(delegate() { FormRadioMonitor f = new FormRadioMonitor(); f.Show(); return f; });
            try
            {
                Ui.Run(delegate()
                {
                    Assert.True(main.Visible);
                    Assert.True(main.buttonKey7.Parent.Contains(main.buttonKey0));
                    // The Enter key must lie wholly inside its parent's client area, not clipped
                    // at an edge.
                    Assert.True(main.buttonKeyEnter.Parent.ClientRectangle.Contains(main.buttonKeyEnter.Bounds));
                    Assert.True(main.panelDisplayOutside.Contains(main.matrixControl1));
                    Assert.True(main.panelDisplayOutside.Contains(main.sMeterHistoryPanel1));
                    Assert.True(main.radioButtonAnt1.Parent.Contains(main.buttonAtt));
                    // Before any login the keypad is disabled and the display is empty.
                    Assert.False(main.buttonKey1.Enabled);
                    Assert.Equal("", main.matrixControl1.Text);
                });
            }
            finally
            {
                Ui.Run(delegate() { main.Close(); });
            }
        }
    }
}
