using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications;

/// <summary>
/// Marker response returned by endpoints whose implementation is deferred.
/// </summary>
public class DeferredEndpointResponseDto
{
    /// <summary>
    /// These defaults are returned as they stand unless a caller assigns other text.
    /// </summary>
    public string Message { get; set; } = "Endpoint scaffolded per workplan; implementation deferred to a future slice.";
    public string DeferredTo { get; set; } = "Phase 2 or later — see docs/workplans/EmployeeLeaveApplication-Refactor-Implementation-Plan.md";
}
