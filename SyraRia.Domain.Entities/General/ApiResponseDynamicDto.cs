/*
 * Wraps any response as dynamic, so member access is checked only at runtime.
 */
namespace SyraRia.Domain.Entities.General;

public class ApiResponseDynamicDto
{
    public dynamic? DynamicResponse { get; set; }
}
