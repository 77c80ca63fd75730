namespace ZENVELIX.LeaveSvc;

/// <summary>Constants of the leave service.</summary>
public static class LeaveSvcConsts
{
}
