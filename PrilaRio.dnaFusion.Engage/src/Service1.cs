using System;
using System.Configuration.Install;

using System.Management;


using System.ServiceProcess;

using System.Security.Cryptography.X509Certificates;
using System.Net.Sockets;

using Newtonsoft.Json;

using Gurock.SmartInspect;

namespace PrilaRio.dnaFusion.Engage
{
    /// <summary>
    /// Windows service host that starts and stops the EngageManager and offers static helpers to
    /// control services.
    /// </summary>
    public class Service1 : ServiceBase
    {
	    public const string SERVICE_NAME = "PrilaRio.dnaFusion.Engage";

	    public static bool UseUserAccount = false;

	    private EngageManager _manager;

        private System.ComponentModel.IContainer components;
        
        public Service1()
        {
            InitializeComponent();

            // Set after InitializeComponent, which sets the name to "Service1", so this value
            // takes effect.
            this.ServiceName = SERVICE_NAME;
        }

        /// <summary>
        /// Creates a new manager on every start; OnStop clears it.
        /// </summary>
        protected override void OnStart(string[] args)
        {
			_manager = new EngageManager();

			if (_manager != null)
				_manager.Start();
        }

        /// <summary>
        /// Stops the manager and drops it, so the next OnStart builds a new one.
        /// </summary>
        protected override void OnStop()
        {
			_manager.Stop();
			_manager = null;
        }



        /// <summary>
        /// Start the service with a timeout.
        /// </summary>
        /// <param name="serviceName">The name of the service.</param>
        /// <param name="timeoutMilliseconds">The time-out value, in milliseconds.</param>
        public static void StartService(string serviceName, int timeoutMilliseconds)
        {
            // Does nothing unless the service is Stopped. Errors and timeouts are logged, not
            // thrown.
            ServiceController service = new ServiceController(serviceName);
            try
            {
                TimeSpan timeout = TimeSpan.FromMilliseconds(timeoutMilliseconds);

                if (service.Status != ServiceControllerStatus.Stopped)
                {
                    return;
                }

                service.Start();
                service.WaitForStatus(ServiceControllerStatus.Running, timeout);
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException(ex);
            }
        }

        /// <summary>
        /// Stop the service with a timeout.
        /// </summary>
        /// <param name="serviceName">The name of the service.</param>
        /// <param name="timeoutMilliseconds">The time-out value, in milliseconds.</param>
        public static void StopService(string serviceName, int timeoutMilliseconds)
        {
            // Does nothing unless the service is Running. Errors and timeouts are logged, not
            // thrown.
            ServiceController service = new ServiceController(serviceName);
            try
            {
                TimeSpan timeout = TimeSpan.FromMilliseconds(timeoutMilliseconds);

                if (service.Status != ServiceControllerStatus.Running)
                {
                    return;
                }

                service.Stop();
                service.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException(ex);
            }
        }

        /// <summary>
        /// Restart the service.
        /// </summary>
        /// <param name="serviceName">The name of the service.</param>
        /// <param name="timeoutMilliseconds">The time-out value, in milliseconds.</param>
        public static void RestartService(string serviceName, int timeoutMilliseconds)
        {
            // The start step gets only the time left after stopping. For example, with 30000 ms
            // given and a stop that takes 12000 ms, the start gets 18000 ms.
            ServiceController service = new ServiceController(serviceName);
            try
            {
                int millisec1 = Environment.TickCount;
                TimeSpan timeout = TimeSpan.FromMilliseconds(timeoutMilliseconds);

                if (service.Status == ServiceControllerStatus.Running)
                {
                    service.Stop();
                    service.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
                }

                // count the rest of the timeout
                int millisec2 = Environment.TickCount;
                timeout = TimeSpan.FromMilliseconds(timeoutMilliseconds - (millisec2 - millisec1));

                // If the stop did not finish, no start is attempted.
                if (service.Status != ServiceControllerStatus.Stopped)
                {
                    return;
                }

                service.Start();
                service.WaitForStatus(ServiceControllerStatus.Running, timeout);
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException(ex);
            }
        }

        /// <summary>
        /// Determines whether this instance is running.
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if this instance is running; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsRunning()
        {
            // Any failure, such as the service not being installed, is reported as not running.
            try
            {
                var serviceController = new ServiceController(Service1.SERVICE_NAME);
                if (serviceController.Status == ServiceControllerStatus.Running)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Changes the service account on the local computer by Name of the service.
        /// </summary>
        /// <param name="serviceName">Name of the service you want to change.</param>
        /// <param name="startName">New account name.</param>
        /// <param name="startPassword">New account password.</param>
        /// <returns>
        /// 	<c>0</c> if the call succeeded or any other result
        /// according to http://msdn.microsoft.com/en-us/library/windows/desktop/ee843216(v=vs.85).aspx;
        /// -1 if the method fails.
        /// </returns>
        public static int ChangeServiceInfo(string serviceName, string startName, string startPassword)
        {
            // Updates the account through WMI Win32_Service.Change. The name is put into the query
            // unescaped.
            using (var service = new ManagementObject(new ManagementPath(string.Format("Win32_Service.Name='{0}'", serviceName))))
            {
                var methodParams = service.GetMethodParameters("Change");
                methodParams["StartName"] = startName;
                // These built-in accounts take an empty password.
                if (startName == "LocalSystem" ||
                    startName == "NT AUTHORITY\\NetworkService")
                {
                    methodParams["StartPassword"] = String.Empty;
                }
                else
                {
                    methodParams["StartPassword"] = startPassword;
                }

                var result = service.InvokeMethod("Change", methodParams, null);
                if (result != null)
                {
                    return Convert.ToInt32(result.Properties["ReturnValue"].Value);
                }
            }
            // -1 means InvokeMethod returned nothing.
            return -1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            // 
            // Service1
            // 
            this.ServiceName = "Service1";

        }
        #endregion

    }
}
