/*
 * Holds one selectable color entry: the base id and display name plus two BPP counts, compared by
 * value. Both Equals overloads, the operators and GetHashCode call into one another, so a change
 * to the compared fields must reach the typed Equals and GetHashCode together.
 */
namespace Tortadex.Common.Features.Color
{
    public class ColorData : BaseData
    {
        public uint DeviceBPP
        {
            get;
            private set;
        }

        public uint DriverBPP
        {
            get;
            private set;
        }

        public ColorData(string id, string displayName, uint deviceBPP, uint driverBPP) : base(id, displayName)
        {
            DeviceBPP = deviceBPP;
            DriverBPP = driverBPP;
        }

        public override bool IsValid()
        {
            // Besides the base checks, both counts must be nonzero; device 32 with driver 0 is
            // invalid.
            if (!base.IsValid() || DeviceBPP == 0 || DriverBPP == 0)
            {
                return false;
            }
            return true;
        }

        public override bool Equals(object obj)
        {
            ColorData c = obj as ColorData;
            // The == here is the operator below, which ends in the typed Equals.
            return c != null && this == c;
        }

        public bool Equals(ColorData color)
        {
            if ((object)color == null)
            {
                return false;
            }
            if (Id == color.Id && DisplayName == color.DisplayName && DeviceBPP == color.DeviceBPP && DriverBPP == color.DriverBPP)
            {
                return true;
            }
            return false;
        }

        public static bool operator ==(ColorData left, ColorData right)
        {
            // The same reference, including two nulls, is equal before any null check runs.
            if (ReferenceEquals(left, right))
            {
                return true;
            }
            if ((object)left == null || (object)right == null)
            {
                return false;
            }
            return left.Equals(right);
        }

        public static bool operator !=(ColorData left, ColorData right)
        {
            return !(left == right);
        }

        public override int GetHashCode()
        {
            // Equal instances get equal hashes because every compared field feeds the XOR.
            return Id.GetHashCode() ^ DisplayName.GetHashCode() ^ (int)DeviceBPP ^ (int)DriverBPP;
        }
    }
}
