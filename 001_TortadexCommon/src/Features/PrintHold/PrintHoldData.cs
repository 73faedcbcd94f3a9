
namespace Tortadex.Common.Features.PrintHold
{
    /// <summary>
    /// PrintHoldData. Contains data associated with the print hold job state.
    /// </summary>
    public class PrintHoldData : BaseData
    {
        public PrintHoldData(string id, string displayName, string helpText)
            : base(id, displayName)
        {
            PrintAndHoldHelpText = helpText;
        }

        /// <summary>
        /// The private setter keeps the help text fixed after construction.
        /// </summary>
        public string PrintAndHoldHelpText
        {
            get;
            private set;
        }

        public override string ToString()
        {
            // Example: "Hold, Release later". A null help text renders as empty, leaving a
            // trailing ", ".
            return string.Format("{0}, {1}", DisplayName, PrintAndHoldHelpText);
        }
    }
}
