/*
 * Contract for entities to report their primary key values as objects.
 */
namespace SyraRia.Domain.Entities;

public interface IEntity
{
    object[] GetKey();
}
