/*
 * Configuration type that declares no members and has no data-contract attributes, so it carries
 * no settings.
 */
namespace ZalmeMex.ServiceInterfaces.Worker
{
    public class WorkerConfigAutoShipmentDto
    {
    }
}
