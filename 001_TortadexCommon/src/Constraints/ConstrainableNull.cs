namespace Tortadex.Common.Constraints
{
    /// <summary>
    /// A model that is never locked.
    /// </summary>
    public class ConstrainableNull : IConstrainable
    {
        public bool IsConfigUtilLocked
        {
            get { return false; }
        }
    }
}
