/*
 * Carries the basic details of a compensatory-off leave type back to the caller: id, bilingual
 * name and optional description, code, color, icon, pay type with display labels, a concurrency
 * stamp and a discriminator list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;

namespace ZENVELIX.LeaveSvc.LeaveTypes.CompensatoryOff.Dtos;

public sealed class CompOffBasicDetailsResponseDto
{
    public Guid CompanyLeaveTypeId { get; set; }
    public CompOffLocalizedTextDto LeaveTypeName { get; set; } = new();
    public string LeaveCode { get; set; } = string.Empty;
    public string? LeaveColor { get; set; }
    public string? LeaveIcon { get; set; }
    public CompOffLocalizedTextDto? Description { get; set; }
    public int PayType { get; set; }
    /// <summary>
    /// Both display labels start as fixed English text and keep it unless the code building the
    /// response overwrites them.
    /// </summary>
    public string PayTypeDisplayName { get; set; } = "Paid";
    public string ApplicableToDisplayName { get; set; } = "All employees";
    public string ConcurrencyStamp { get; set; } = string.Empty;
    public List<string> Discriminator { get; set; } = new();
}
