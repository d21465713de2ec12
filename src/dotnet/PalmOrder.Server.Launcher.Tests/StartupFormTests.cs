/*
 * Shows a StartupForm built with null, finds its waiting label, and checks that SetStatus rewrites
 * that same label.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PalmOrder.Server.Launcher.Tests;

public class StartupFormTests
{
    [Fact]
    public void ShowsWaitingStatusAndSetStatusReplacesIt()
    {
        using StartupForm form = new(null);
        form.Show();
        Label status = form.Controls.OfType<Label>()
            .Single(label => label.Text == "Waiting for the server to become ready...");

        form.SetStatus("Server is ready.");

        // Asserting on the captured label shows the text changed in place rather than on a new
        // control.
        Assert.Equal("Server is ready.", status.Text);
    }
}
