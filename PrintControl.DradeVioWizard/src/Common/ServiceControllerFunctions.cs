using System;
using System.ServiceProcess;

namespace PrintControl.Common
{
    /// <summary>
    /// Windows service control.
    /// </summary>
    public static class ServiceControllerFunctions
    {
        /// <summary>
        /// Stops the service (when running) and starts it again, waiting up to timeout
        /// milliseconds for each, trying at most retries times (at least once).
        /// </summary>
        /// <returns>true when the service runs again; false otherwise, with the reason in message.</returns>
        public static bool RestartService(string serviceName, int timeout, int retries, out string message)
        {
            message = "";
            TimeSpan wait = TimeSpan.FromMilliseconds(timeout);
            for (int attempt = 1; attempt <= Math.Max(1, retries); attempt++)
            {
                try
                {
                    using (ServiceController service = new ServiceController(serviceName))
                    {
                        if (service.Status != ServiceControllerStatus.Stopped)
                        {
                            service.Stop();
                            service.WaitForStatus(ServiceControllerStatus.Stopped, wait);
                        }
                        service.Start();
                        service.WaitForStatus(ServiceControllerStatus.Running, wait);
                    }
                    message = string.Format("Service {0} restarted.", serviceName);
                    return true;
                }
                catch (Exception ex)
                {
                    // No such service, no right to control it, a timeout, or no service manager
                    // at all (Mono on Linux).
                    message = string.Format("Service {0} could not be restarted (attempt {1}): {2}",
                        serviceName, attempt, ex.Message);
                }
            }
            return false;
        }
    }
}
