/*
 * Response wrapper whose Information block starts as status 200 OK with empty Exceptions, so
 * callers overwrite it only for other outcomes.
 */
namespace SyraRia.Domain.Entities.General;

public class RespuestaJsonApiReadDto<T>
{
    public RespuestaJsonApiReadDto()
    {
        Information = new InformacionRetornoJsonReadDto() { Exceptions = string.Empty, StatusCode = 200, StatusDescription = "OK" };
    }

    public InformacionRetornoJsonReadDto Information { get; set; }
    public T? Data { get; set; }
}

public class InformacionRetornoJsonReadDto
{

    /// <summary>
    /// Defaults to 0 when this class is created outside the wrapper's constructor.
    /// </summary>
    public int StatusCode { get; set; }
    public string? StatusDescription { get; set; }
    public object Exceptions { get; set; } = string.Empty;
}
