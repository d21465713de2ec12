/*
 * Shows a fixed-size, screen-centered dialog with a bold title, a one-line status label and an
 * endlessly animating marquee bar. Callers build it with an optional icon, show it, and call
 * SetStatus to replace the status text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PalmOrder.Server.Launcher;

internal sealed class StartupForm : Form
{
    private readonly Label statusLabel;

    public StartupForm(Icon? icon)
    {
        Text = "PalmOrder Server";
        Icon = icon;
        // A 420-pixel client width minus 24 pixels on each side leaves 372, which matches the
        // width of the status label and the progress bar.
        ClientSize = new Size(420, 132);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        ShowInTaskbar = true;
        StartPosition = FormStartPosition.CenterScreen;
        AutoScaleMode = AutoScaleMode.Dpi;
        Padding = new Padding(24, 20, 24, 20);

        Label titleLabel = new()
        {
            AutoSize = true,
            Font = new Font("Segoe UI", 12F, FontStyle.Bold),
            Text = "Starting PalmOrder Server",
            Location = new Point(24, 20),
        };

        // With AutoSize off, the label keeps its 372x22 bounds, so longer status text is cut off
        // instead of widening the label.
        statusLabel = new Label
        {
            AutoSize = false,
            Text = "Waiting for the server to become ready...",
            Location = new Point(24, 53),
            Size = new Size(372, 22),
        };

        // Marquee style animates without a value, so no completion percentage is ever shown.
        ProgressBar progressBar = new()
        {
            Style = ProgressBarStyle.Marquee,
            MarqueeAnimationSpeed = 24,
            Location = new Point(24, 84),
            Size = new Size(372, 18),
        };

        Controls.Add(titleLabel);
        Controls.Add(statusLabel);
        Controls.Add(progressBar);
    }

    /// <summary>
    /// This sets a control property, so WinForms requires the call to run on the thread that
    /// created the form.
    /// </summary>
    public void SetStatus(string status)
    {
        statusLabel.Text = status;
    }
}
