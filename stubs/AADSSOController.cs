// Stand-in for Azure AD single sign-on: it asks for no token.
using System;
using Dazzle.LaunchUtils.Launcher;

namespace AADSSO
{
    public class AADSSOController
    {
        private static readonly AADSSOController instance = new AADSSOController();

        public static AADSSOController GetInstance()
        {
            return instance;
        }

        public void HandleAADSSOLaunch(IICALauncher launcher, string transactionId, bool isRetry, string url, Action<string> launchCallback)
        {
            launcher.Launch(url, transactionId, launchCallback);
        }
    }
}
