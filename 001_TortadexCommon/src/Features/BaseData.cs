namespace Tortadex.Common.Features
{
    /// <summary>
    /// One value of a feature: the id that the print schema uses and the name that the user sees.
    /// </summary>
    public class BaseData
    {
        public BaseData(string id, string displayName)
        {
            Id = id;
            DisplayName = displayName;
        }

        public string Id { get; private set; }

        public string DisplayName { get; private set; }

        /// <summary>
        /// A value is valid when it has both an id and a display name.
        /// </summary>
        public virtual bool IsValid()
        {
            return !string.IsNullOrEmpty(Id) && !string.IsNullOrEmpty(DisplayName);
        }

        /// <summary>
        /// Views show a value through its display name.
        /// </summary>
        public override string ToString()
        {
            return DisplayName;
        }
    }
}
