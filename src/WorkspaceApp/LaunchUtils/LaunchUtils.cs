/*
 * Writes ICA content to a temp file and starts the configured engine on it. A caller gets an
 * ICALauncher from LauncherFactory and first calls PrepareICA with a LauncherContext, which fills
 * in the file path and keeps the context. IsAzureADLogonType and Launch both read that stored
 * context, so calling either before PrepareICA throws. LaunchUtility lets each running wfcrun32
 * process bring its window to the front.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Dazzle.LaunchUtils.Launcher;

namespace Dazzle.LaunchUtils
{
    public enum ICALauncherType
    {
        HTML5
    }

    public class LauncherContext
    {
        public string Content, CmdLine, StoreURL, StoreSR, Username, LaunchTime, FileLocation, IsCloudStore, LaunchCancelUrl, OriginalIcaContent;
    }

    public static class LauncherFactory
    {
        public static IICALauncher GetICALauncher(ICALauncherType type)
        {
            // The type argument is ignored, so every call returns a new ICALauncher.
            return new ICALauncher();
        }
    }
}

namespace Dazzle.LaunchUtils.Utils
{
    public static class LaunchUtility
    {
        [DllImport("user32.dll")]
        private static extern bool AllowSetForegroundWindow(int processId);

        public static void AllowSetForegroundWindowToWfcrun32()
        {
            foreach (Process process in Process.GetProcessesByName("wfcrun32"))
            {
                AllowSetForegroundWindow(process.Id);
            }
        }
    }
}

namespace Dazzle.LaunchUtils.Launcher
{
    public interface IICALauncher
    {
        void PrepareICA(LauncherContext context);
        bool IsAzureADLogonType();
        void Launch(string url, string transactionId, Action<string> launchCallback);
    }

    public class ICALauncher : IICALauncher
    {
        private LauncherContext context;

        public void PrepareICA(LauncherContext context)
        {
            // A fresh GUID name keeps concurrent launches from overwriting each other's files.
            context.FileLocation = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ica");
            File.WriteAllText(context.FileLocation, context.Content);
            this.context = context;
        }

        public bool IsAzureADLogonType()
        {
            // Only an exact line matches. For "[App]\r\nLogonType=AzureAD\r\n" the split yields
            // "[App]", "", "LogonType=AzureAD", "", "", so the result is true. "LogonType =
            // AzureAD" would give false.
            return context.Content.Split('\r', '\n').Contains("LogonType=AzureAD");
        }

        public void Launch(string url, string transactionId, Action<string> launchCallback)
        {
            // The path is quoted because the temp folder may contain spaces.
            Process.Start(Config.Wfcrun32Path, "\"" + context.FileLocation + "\"");
            // This runs once the process has started, not when the session ends. It is skipped if
            // Process.Start throws.
            launchCallback?.Invoke(transactionId);
        }
    }
}
