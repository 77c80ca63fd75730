/*
 * Message announcing deletion of a leave application: the common header fields, then company,
 * application and employee ids, a deletion reason, and a correlation id string.
 */
using System;
using ZENVELIX.Common.Enums.Shared;
using ZENVELIX.Common.Interfaces;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications.Messaging;

public class ELADeletionEto : IMessageHeader
{
    public Guid? TenantId { get; set; }
    public Guid MessageId { get; set; }
    public AppServiceEnum AppService { get; set; }
    public MessageEventTypeEnum EventType { get; set; }
    public DateTime MessageDateTime { get; set; }

    /// <summary>
    /// These ids identify the deleted application without carrying its data.
    /// </summary>
    public Guid CompanyId { get; set; }
    public Guid ApplicationId { get; set; }
    public Guid EmployeeId { get; set; }

    public LeaveApplicationDeletionReasonEnum Reason { get; set; }
    public string CorrelationId { get; set; }
}
