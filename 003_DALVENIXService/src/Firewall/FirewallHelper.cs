/*
 * Checks and adds Windows Firewall program exceptions through late-bound COM. Each call makes
 * fresh COM objects by ProgID and reads the current profile's authorized programs, so the single
 * Instance keeps no state.
 */
using System;
using Microsoft.VisualBasic;

namespace DALVENIXService.Firewall
{
    /// <summary>
    /// Reaches the Windows Firewall manager through its ProgID, with late binding: the programs the
    /// current profile lets through.
    /// </summary>
    public class FirewallHelper
    {
        public static readonly FirewallHelper Instance = new FirewallHelper();

        private FirewallHelper()
        {
        }

        private static dynamic AuthorizedApplications
        {
            get { return ((dynamic)Interaction.CreateObject("HNetCfg.FwMgr")).LocalPolicy.CurrentProfile.AuthorizedApplications; }
        }

        public bool HasAuthorization(string path)
        {
            foreach (dynamic application in AuthorizedApplications)
            {
                // Paths compare without regard to case, as Windows file paths do, so a differently
                // cased path still counts as authorized.
                if (string.Equals((string)application.ProcessImageFileName, path, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        public void GrantAuthorization(string path, string name)
        {
            dynamic application = Interaction.CreateObject("HNetCfg.FwAuthorizedApplication");
            application.ProcessImageFileName = path;
            application.Name = name;
            application.Enabled = true;
            // The application object is only filled in above; it joins the profile when added
            // here, to a collection the property fetches anew.
            AuthorizedApplications.Add(application);
        }
    }
}
