using System;
using System.ComponentModel.DataAnnotations;

namespace ZENVELIX.LeaveSvc.GrantLeaveLedgers.OpeningBalance;

/// <summary>
/// Request model for creating a grant opening balance.
/// </summary>
public class CreateGrantOpeningBalanceRequestDto
{
    /// <summary>
    /// Gets or sets the grant leave ledger ID.
    /// </summary>
    [Required]
    public Guid LedgerId { get; set; }

    /// <summary>
    /// Gets or sets the grant cycle ID.
    /// </summary>
    [Required]
    public Guid CycleId { get; set; }

    /// <summary>
    /// Gets or sets the granted days amount.
    /// </summary>
    public decimal GrantedQuantity { get; set; }

    /// <summary>
    /// Gets or sets the consumed days amount.
    /// </summary>
    public decimal ConsumedQuantity { get; set; }

    /// <summary>
    /// Gets or sets the reason for creating the opening balance.
    /// </summary>
    [Required]
    [MaxLength(500)]
    public string Reason { get; set; } = string.Empty;
}

/// <summary>
/// Request model for reversing a grant opening balance.
/// </summary>
public class ReverseGrantOpeningBalanceRequestDto
{
    /// <summary>
    /// Gets or sets the grant leave ledger ID.
    /// </summary>
    [Required]
    public Guid LedgerId { get; set; }

    /// <summary>
    /// Gets or sets the grant cycle ID.
    /// </summary>
    [Required]
    public Guid CycleId { get; set; }

    /// <summary>
    /// Gets or sets the reason for reversing the opening balance.
    /// </summary>
    [Required]
    [MaxLength(500)]
    public string Reason { get; set; } = string.Empty;
}
