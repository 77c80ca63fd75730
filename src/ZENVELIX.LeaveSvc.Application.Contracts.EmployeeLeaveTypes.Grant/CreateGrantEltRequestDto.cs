using System;

namespace ZENVELIX.LeaveSvc.Application.Contracts.EmployeeLeaveTypes.Grant
{
    /// <summary>
    /// Create request (grant variant). Carries the leave type snapshot, employee context and source event.
    /// </summary>
    public class CreateGrantEltRequestDto
    {
        public Guid LeaveTypeId { get; set; }

        /// <summary>Optional source event name from the caller.</summary>
        public string? SourceEvent { get; set; }

        /// <summary>
        /// null! only silences nullable warnings; a request that omits the snapshot or context
        /// still binds null here.
        /// </summary>
        public GrantLeaveTypeSnapshotDto LeaveTypeSnapshot { get; set; } = null!;
        public GrantEmployeeContextDto EmployeeContext { get; set; } = null!;
    }
}
