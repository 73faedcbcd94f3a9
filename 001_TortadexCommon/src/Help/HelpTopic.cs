/*
 * Holds a help topic's numeric id and description; the string constructor stores -1 when the id
 * fails to parse, and IsValid rejects -1 or an empty description.
 */
using System.Globalization;

namespace Tortadex.Common.Help
{
    /// <summary>
    /// A public type that represents a help topic.
    /// </summary>
    public class HelpTopic
    {
        public HelpTopic(long id, string desc)
        {
            this.Id = id;
            this.Description = desc;
        }

        public HelpTopic(string id, string desc)
        {
            long parsedId;
            // NumberStyles.None accepts digits only, so "42" parses but " 42", "-5" or "1,000"
            // become -1.
            if (long.TryParse(id, NumberStyles.None, null, out parsedId))
            {
                this.Id = parsedId;
            }
            else
            {
                this.Id = -1;
            }

            this.Description = desc;
        }

        public long Id { get; private set; }
        public string Description { get; private set; }

        public bool IsValid
        {
            // An id of -1 given to the long constructor also reads as invalid.
            get { return this.Id != -1 && !string.IsNullOrEmpty(this.Description); }
        }
    }
}
