namespace Tortadex.Common.Constraints
{
    /// <summary>
    /// A feature model whose feature the configuration utility can lock.
    /// </summary>
    public interface IConstrainable
    {
        bool IsConfigUtilLocked { get; }
    }
}
