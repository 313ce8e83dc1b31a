namespace VelraTro.Model
{
    /// <summary>
    /// Marks a class as the reply of a request.
    /// </summary>
    public interface IResponse
    {
    }
}
