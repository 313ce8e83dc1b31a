namespace VelraTro.CAP
{
    /// <summary>
    /// The back end's event-bus publisher, handed to connectors by the host's container.
    /// </summary>
    public interface ICapPublisher
    {
    }
}
