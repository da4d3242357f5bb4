/*
 * Validated input for sending an email: recipients, subject, HTML body, optional plain text and
 * schedule, and a caller identifier.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace SyraRia.Domain.Entities.Email;

public class EmailCreateDto
{
    [Required]
    [StringLength(2550)]
    public string To { get; set; }

    [StringLength(2550)]
    public string Cc { get; set; }

    [StringLength(2550)]
    public string Bcc { get; set; }

    [Required]
    [StringLength(255)]
    public string Subject { get; set; }

    [StringLength(2000)]
    public string PlaintText { get; set; }

    [Required]
    public string Html { get; set; }

    public DateTime? ScheduledDate { get; set; }

    
    /// <summary>
    /// Required rejects null, empty or whitespace values; a 9-character UserId still fails
    /// MinLength(10).
    /// </summary>
    [Required]
    [MinLength(10)]
    [MaxLength(200)]
    public string UserId { get; set; }
}
