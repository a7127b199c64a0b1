// Stand-in for the Windows Firewall manager (COM classes HNetCfg.FwMgr and HNetCfg.FwAuthorizedApplication),
// compiled into the service off Windows: Interaction.CreateObject finds these classes by their ProgId. It keeps
// the authorized programs for the life of the process and changes no real firewall.
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DALVENIXService.Firewall
{
    [ProgId("HNetCfg.FwMgr")]
    public class FwMgr
    {
        private static readonly List<FwAuthorizedApplication> authorized = new List<FwAuthorizedApplication>();

        // The manager stands for its local policy and that policy's current profile too.
        public FwMgr LocalPolicy
        {
            get { return this; }
        }

        public FwMgr CurrentProfile
        {
            get { return this; }
        }

        public List<FwAuthorizedApplication> AuthorizedApplications
        {
            get { return authorized; }
        }
    }

    [ProgId("HNetCfg.FwAuthorizedApplication")]
    public class FwAuthorizedApplication
    {
        public string ProcessImageFileName { get; set; }
        public string Name { get; set; }
        public bool Enabled { get; set; }
    }
}
