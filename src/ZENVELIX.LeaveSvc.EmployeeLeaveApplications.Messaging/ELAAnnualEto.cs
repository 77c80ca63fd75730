/*
 * Message envelope that implements IMessageHeader, with tenant, message id, sending service, event
 * type and timestamp, and an EmployeeLeaveApplicationDto as its payload.
 */
using System;
using ZENVELIX.Common.Enums.Shared;
using ZENVELIX.Common.Interfaces;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications.Messaging;

public class ELAAnnualEto : IMessageHeader
{
    public Guid? TenantId { get; set; }
    public Guid MessageId { get; set; }
    public AppServiceEnum AppService { get; set; }
    public MessageEventTypeEnum EventType { get; set; }
    public DateTime MessageDateTime { get; set; }

    public EmployeeLeaveApplicationDto ELADto { get; set; }
}
