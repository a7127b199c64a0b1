using System.ServiceProcess;

namespace DALVENIXService
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {

            // ServiceBase.Run blocks until the service stops and works only when the Service
            // Control Manager starts the process.
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] { new DALVENIXService() };
            ServiceBase.Run(ServicesToRun);
        }
    }
}
