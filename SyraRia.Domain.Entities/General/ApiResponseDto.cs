/*
 * Generic envelope of an int Success code, a message and a payload; for a value-type O, an unset
 * Payload is default(O), not null.
 */
namespace SyraRia.Domain.Entities.General;

public class ApiResponseDto<O>
{
    public int Success { get; set; }
    public string? Message { get; set; }
    public O? Payload { get; set; }
}
