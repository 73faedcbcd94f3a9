namespace Tortadex.Common.Features
{
    /// <summary>
    /// A selection feature that is on or off: the option TrueId turns it on, FalseId off.
    /// </summary>
    public abstract class ToggleFeatureSchema<T> : SelectionFeatureSchema<T> where T : BaseData
    {
        public abstract string TrueId { get; }

        public abstract string FalseId { get; }

        /// <summary>
        /// Makes the value of an option, with the state that its id stands for (null for neither).
        /// </summary>
        protected abstract T CreateT(string id, string displayName, bool? toggleState);

        protected sealed override T CreateT(string id, string displayName)
        {
            bool? state = null;
            if (id == TrueId)
            {
                state = true;
            }
            else if (id == FalseId)
            {
                state = false;
            }
            return CreateT(id, displayName, state);
        }
    }
}
