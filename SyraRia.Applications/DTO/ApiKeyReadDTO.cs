/*
 * Declares no properties, so any mapped instance carries no data.
 */
using SyraRia.Domain.Entities;

namespace SyraRia.Applications.DTO
{
    public class ApiKeyReadDTO
    {
    }
}
