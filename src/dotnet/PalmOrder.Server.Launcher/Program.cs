/*
 * Enables visual styles, then runs a StartupForm built with null until that window closes.
 */
using System;
using System.Windows.Forms;

namespace PalmOrder.Server.Launcher;

internal static class Program
{
    [STAThread]
    private static void Main()
    {
        Application.EnableVisualStyles();
        Application.Run(new StartupForm(null));
    }
}
