/*
 * A BaseData entry that adds a base and an enhanced resolution id and has value equality:
 * Equals(object), == and != all end in the typed Equals, which compares all four fields.
 */
namespace Tortadex.Common.Features.Resolution
{
    public class ResolutionData : BaseData
    {
        public string BaseResolutionId { get; private set; }
        public string EnhancedResolutionId { get; private set; }

        public ResolutionData(string id, string displayName, string baseResolutionId, string enhancedResolutionId)
            : base(id, displayName)
        {
            BaseResolutionId = baseResolutionId;
            EnhancedResolutionId = enhancedResolutionId;
        }

        /// <summary>
        /// Valid only when the base check passes and both resolution ids are non-empty strings.
        /// </summary>
        public override bool IsValid()
        {
            if (!base.IsValid() || BaseResolutionId.Length == 0 || EnhancedResolutionId.Length == 0)
            {
                return false;
            }

            return true;
        }


        #region Overloading ==
        public override bool Equals(object obj)
        {
            ResolutionData resolutionData = obj as ResolutionData;
            // A null argument or any object that is not a ResolutionData yields false; otherwise
            // the == operator decides.
            return resolutionData != null && this == resolutionData;
        }


        /// <summary>
        /// Compares the four strings with ordinal equality, so "a" and "A" make two instances
        /// unequal.
        /// </summary>
        public bool Equals(ResolutionData resolution)
        {
            // The object cast makes this a plain reference null check rather than a call to the
            // overloaded operator.
            if ((object)resolution == null)
            {
                return false;
            }
            else
            {
                // Check for value sets.
                if (Id == resolution.Id
                    && DisplayName == resolution.DisplayName
                    && BaseResolutionId == resolution.BaseResolutionId
                    && EnhancedResolutionId == resolution.EnhancedResolutionId)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public static bool operator ==(ResolutionData left, ResolutionData right)
        {
            // The same reference, including both sides null, counts as equal without comparing
            // fields.
            if (object.ReferenceEquals(left, right))
            {
                return true;
            }

            // The references differ here, so one null side means the two are unequal.
            if ((object)left == null || (object)right == null)
            {
                return false;
            }

            return left.Equals(right);
        }

        public static bool operator !=(ResolutionData left, ResolutionData right)
        {
            return !(left == right);
        }

        public override int GetHashCode()
        {
            // XOR of the field hashes gives equal instances equal hashes; swapping the base and
            // enhanced ids yields the same hash, a collision that Equals still tells apart.
            return Id.GetHashCode()
                ^ DisplayName.GetHashCode()
                ^ BaseResolutionId.GetHashCode()
                ^ EnhancedResolutionId.GetHashCode();
        }
        #endregion
    }
}
