// Stand-in for the Service Control Manager behind System.ServiceProcess.ServiceController, which
// Mono does not implement, for the tests: ServiceClient binds to this class there. It holds the
// installed services, each with its status and the custom commands it received.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceProcess;

namespace DPCLatencyTuner
{
    public class ServiceController
    {
        public class Service
        {
            public ServiceControllerStatus Status = ServiceControllerStatus.Running;
            public readonly List<int> Commands = new List<int>();
        }

        public static readonly Dictionary<string, Service> Installed = new Dictionary<string, Service>();

        public static Service Install(string name)
        {
            return Installed[name] = new Service();
        }

        public string ServiceName { get; private set; }

        public ServiceController(string name, string machineName)
        {
            if (!Installed.ContainsKey(name))
                throw new InvalidOperationException("Service " + name + " was not found on computer " + machineName + ".");
            ServiceName = name;
        }

        public static ServiceController[] GetServices()
        {
            return Installed.Keys.Select(name => new ServiceController(name, ".")).ToArray();
        }

        public void ExecuteCommand(int command)
        {
            Service service = Installed[ServiceName];
            if (service.Status != ServiceControllerStatus.Running)
                throw new InvalidOperationException("Cannot control " + ServiceName + " service.");
            service.Commands.Add(command);
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus)
        {
            WaitForStatus(desiredStatus, TimeSpan.MaxValue);
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            // This stub checks the status once and throws at once when it differs, ignoring the
            // timeout, unlike System.ServiceProcess, which polls until the timeout passes.
            if (Installed[ServiceName].Status != desiredStatus)
                throw new System.ServiceProcess.TimeoutException("Time out has expired and the operation has not been completed.");
        }
    }
}
