/*
 * Wraps a ServiceController for one named service on the local machine. The constructor throws
 * NullReferenceException when no installed service has exactly that name. Execute sends the
 * command's numeric value as a custom control code and swallows every exception, so callers get no
 * sign of failure.
 */
using System;
using System.ServiceProcess;

namespace DPCLatencyTuner
{
  public class ServiceClient
  {
    private ServiceController _SvcCtrller;

    public ServiceClient(string name)
    {
      ServiceController[] services = ServiceController.GetServices();
      for (int index = 0; index < services.Length; ++index)
      {
        if (services[index].ServiceName == name)
        {
          this._SvcCtrller = new ServiceController(name, Environment.MachineName);
          return;
        }
      }
      throw new NullReferenceException();
    }

    public void Execute(ServiceCommand command)
    {
      // For a value that has no name in ServiceCommand, GetName returns null and Parse throws
      // before the try block is reached.
      string name = Enum.GetName(typeof (ServiceCommand), (object) command);
      int num = (int) Enum.Parse(typeof (ServiceCommand), name);
      try
      {
        this._SvcCtrller.ExecuteCommand(num);
      }
      catch (InvalidOperationException ex)
      {
      }
      catch (System.Threading.WaitHandleCannotBeOpenedException ex)
      {
      }
      catch (Exception ex)
      {
      }
    }

    public void WaitForStatus(ServiceControllerStatus desiredStatus)
    {
      this._SvcCtrller.WaitForStatus(desiredStatus);
    }

    public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
    {
      this._SvcCtrller.WaitForStatus(desiredStatus, timeout);
    }
  }
}
