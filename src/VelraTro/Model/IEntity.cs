namespace VelraTro.Model
{
    /// <summary>
    /// Marks a class as a data entity of the back end.
    /// </summary>
    public interface IEntity
    {
    }
}
