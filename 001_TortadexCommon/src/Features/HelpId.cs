/*
 * Holds a numeric id and its ConstraintHelpType, with a usage count that Increment raises and
 * Decrement lowers.
 */
using Tortadex.Common.Diagnostics;

namespace Tortadex.Common.Features
{
    public class HelpId
    {
        public HelpId(ConstraintHelpType type, long id)
        {
            Id = id;
            HelpType = type;
            Count = 1;
        }

        public long Id { get; private set; }

        public ConstraintHelpType HelpType { get; private set; }

        public long Count { get; private set; }

        public void Increment()
        {
            Count++;
        }

        public void Decrement()
        {
            // Decrement has a floor of 1: calling it when Count is 1 leaves Count at 1, never 0.
            if (Count > 1)
            {
                Count--;
            }
        }
    }
}
