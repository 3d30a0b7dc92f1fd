/*
 * Starts the bundled Java runtime from the folder this executable runs in, giving it the client
 * jars and the config.json beside it. Missing files or a failed start are shown in a Windows error
 * box, since the launcher has no console.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

internal static class Program {
    private const uint MB_OK = 0x00000000;
    private const uint MB_ICONERROR = 0x00000010;

    [DllImport("user32.dll", EntryPoint = "MessageBox", CharSet = CharSet.Unicode)]
    private static extern int MessageBox(IntPtr hWnd, string text, string caption, uint type);

    [STAThread]
    private static void Main() {
        try {
            // BaseDirectory normally ends with a separator, and trimming it gives a plain folder
            // path for the working directory.
            string root = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            string java = Path.Combine(root, "jre", "bin", "javaw.exe");
            string cp = Path.Combine(root, "app", "client", "lib", "*");
            string config = Path.Combine(root, "config.json");

            // Checks the runtime first, so a half-extracted folder reports the runtime error.
            if (!File.Exists(java)) {
                Fail("The bundled Java runtime is missing.\n\nExtract the entire The_BeeHive folder before starting the game.");
                return;
            }
            if (!File.Exists(config)) {
                Fail("config.json is missing from The BeeHive folder.");
                return;
            }

            var startInfo = new ProcessStartInfo();
            startInfo.FileName = java;
            startInfo.WorkingDirectory = root;
            // CreateNoWindow only applies when the shell is not used.
            startInfo.UseShellExecute = false;
            startInfo.CreateNoWindow = true;
            startInfo.Arguments = "-Xms256m -Xmx1024m -cp " + Quote(cp) + " rt4.client --config " + Quote(config);
            // Does not wait, so the launcher exits once Java starts.
            Process.Start(startInfo);
        } catch (Exception ex) {
            Fail("The BeeHive could not be started.\n\n" + ex.Message + "\n\nRun Play_The_BeeHive_Debug.bat for more details.");
        }
    }

    private static string Quote(string value) {
        // Keeps a path with spaces, such as one through a folder named The BeeHive, as one
        // argument.
        return "\"" + value + "\"";
    }

    private static void Fail(string message) {
        // MB_OK is zero, so the icon flag alone still gives a single OK button.
        MessageBox(IntPtr.Zero, message, "The BeeHive", MB_ICONERROR);
    }
}
