using System;


namespace Tortadex.Common.Features
{
    /// <summary>
    /// Custom attribute used to associate models, presenters, and schema with entries in the FeatureStackId.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class FeatureStackIdAttribute : System.Attribute
    {
        /// <summary>
        /// Creates the FeatureId Attribute with a specific identification and revision.
        /// </summary>
        /// <param name="id">The FeatureStackId enumeration for the feature to be associated with.</param>
        /// <param name="revision">The revision of the specific FeatureStackId to be associated with.</param>
        /// <param name="level">The level of the Feature Stack to be associated with.</param>
        /// <seealso cref="Tortadex.Common.Features.FeatureStackId"/>
        /// <seealso cref="Tortadex.Common.Features.FeatureStackLevel"/>
        /// <seealso cref="Tortadex.Common.Features.FeatureStackRevision"/>
        public FeatureStackIdAttribute(FeatureStackId id, FeatureStackLevel level, FeatureStackRevision revision)
        {
            // Models pass an explicit revision (A for the shown models). Presenters and schemas
            // use the two-argument form below.
            Id = id;
            Level = level;
            Revision = revision;
        }

        /// <summary>
        /// Creates the FeatureId Attribute with a specific identification and an unknown revision.
        /// </summary>
        /// <param name="id">The FeatureStackId enumeration for the model, presenter, or schema to be associated with.</param>
        /// <param name="level">The level of the Feature Stack to be associated with.</param>
        /// <seealso cref="Tortadex.Common.Features.FeatureStackId"/>
        /// <seealso cref="Tortadex.Common.Features.FeatureStackLevel"/>
        public FeatureStackIdAttribute(FeatureStackId id, FeatureStackLevel level)
        {
            Id = id;
            Level = level;
            // With no revision given, the attribute records Unknown. This is the same fallback
            // ParseRevision uses for text it cannot read.
            Revision = FeatureStackRevision.Unknown;
        }

        /// <summary>
        /// Public read-only property returning the FeatureStackId associated with this revision specific attribute.
        /// </summary>
        public FeatureStackId Id { get; private set; }

        /// <summary>
        /// Public read-only property returning the FeatureStackLevel associated with this revision specific attribute.
        /// </summary>
        public FeatureStackLevel Level { get; private set; }
        
        /// <summary>
        /// Public read-only property returning the FeatureStackRevision associated with this revision specific attribute.
        /// </summary>
        public FeatureStackRevision Revision { get; private set; }
    }


    /// <summary>
    /// Common extensions for text-to-enum conversion
    /// </summary>
    public static class FeatureStackIdHelper
    {
        /// <summary>
        /// Parse a string to a FeatureStackId
        /// </summary>
        /// <param name="parm">string to convert</param>
        /// <returns>the FeatureStackId</returns>
        public static FeatureStackId ParseId(string parm)
        {
            // Matching ignores case. Unlike ParseRevision, unknown names throw instead of falling
            // back, and null text throws too. A numeric string such as "3" parses even when no
            // member has that value.
            return Enum.Parse<FeatureStackId>(parm, true);
        }

        /// <summary>
        /// Parse a string to a FeatureStackRevision
        /// </summary>
        /// <param name="parm">string to convert</param>
        /// <returns>the FeatureStackRevision</returns>
        /// <remarks>Unsupported revisions will return FeatureStackRevision.Unknown</remarks>
        public static FeatureStackRevision ParseRevision(string parm)
        {
            FeatureStackRevision revision;
            // Null, empty or unrecognised text makes TryParse return false, ignoring case. A
            // numeric string still succeeds even when it matches no defined member.
            if (!Enum.TryParse<FeatureStackRevision>(parm, true, out revision))
            {
                // After a failed TryParse the out value is the enum's default, which need not be
                // Unknown, so it is set explicitly.
                revision = FeatureStackRevision.Unknown;
            }
            return revision;
        }
    }
}
