/*
 * Declares what a host must provide: attaching RmiProxy and RmiStub objects, and taking RMI
 * warnings, message checks and exceptions keyed by HostID.
 */
using System;

namespace Nettention.Proud
{
  public interface IRmiHost
  {
    void AttachProxy(RmiProxy proxy);
    void AttachStub(RmiStub stub);

    void ShowNotImplementedRmiWarning(string RMIName);
    void PostCheckReadMessage(Message msg, string RMIName);
    
    bool IsSimplePacketMode();
    void NotifyException(HostID hostID, Exception ex);
    bool IsExceptionEventAllowed();
  }
 
}
