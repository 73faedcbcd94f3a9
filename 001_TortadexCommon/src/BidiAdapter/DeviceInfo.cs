/*
 * Two classes hold plain string data and define value equality over it. In each class,
 * Equals(object) casts its argument and calls the overloaded ==, which settles same-instance and
 * null cases and then calls the typed Equals, which compares the fields. GetHashCode XORs the
 * hashes of the same fields that the typed Equals compares.
 */
using System;

namespace Tortadex.Common.BidiAdapter
{
    public class DeviceInfo
    {
        /// <summary>
        /// The parameter order differs from the property order: the second argument sets
        /// DeviceFamily and the third sets Model.
        /// </summary>
        public DeviceInfo(string manufacturer, string devicefamily, string model, string mtmn, string deviceIp, string location)
        {
            this.Manufacturer = manufacturer;
            this.Model = model;
            this.MTMN = mtmn;
            this.DeviceIP = deviceIp;
            this.Location = location;
            this.DeviceFamily = devicefamily;
        }
        public string Manufacturer { get; set; }
        public string DeviceFamily { get; set; }
        public string MTMN { get; set; }
        public string Model { get; set; }
        public string DeviceIP { get; set; }
        public string Location { get; set; }

        public override bool Equals(object obj)
        {
            DeviceInfo c = obj as DeviceInfo;

            // The as cast yields null for any other type, so such objects compare unequal; the ==
            // here is the overloaded operator, which ends in the typed Equals.
            return !ReferenceEquals(c, null) && this == c;
        }

        public bool Equals(DeviceInfo device)
        {
            // If parameter is null return false.
            if ((object)device == null)
            {
                return false;
            }

            // MTMN is not compared, so two instances that differ only in MTMN are equal. String ==
            // is ordinal and case-sensitive, and null equals only null.
            if ((Manufacturer == device.Manufacturer) &&
                (Model == device.Model) &&
                (DeviceIP == device.DeviceIP) &&
                (Location == device.Location) &&
                (DeviceFamily == device.DeviceFamily))
            {
                return true;
            }

            return false;
        }

        public static bool operator == (DeviceInfo left, DeviceInfo right)
        {
            // This catches two nulls and the same instance. The object casts below stop this
            // operator from calling itself.
            if (Object.ReferenceEquals(left, right))
            {
                return true;
            }

            if (((object)left == null) || ((object)right == null))
            {
                return false;
            }

            return left.Equals(right);
        }


        public static bool operator != (DeviceInfo left, DeviceInfo right)
        {
            return !(left == right);
        }

        public override int GetHashCode()
        {
            // Null fields hash as empty strings. The properties are settable, so changing a field
            // after the instance is placed in a hash-based collection changes its hash.
            return (Manufacturer ?? string.Empty).GetHashCode() ^ (Model ?? string.Empty).GetHashCode() ^ (DeviceIP ?? string.Empty).GetHashCode() ^ (Location ?? string.Empty).GetHashCode() ^ (DeviceFamily ?? string.Empty).GetHashCode();
        }
    }

    /// <summary>
    /// Equality here follows the same pattern as DeviceInfo, over State and Reason only.
    /// </summary>
    public class DeviceStatus
    {
        public DeviceStatus(string state, string reason)
        {
            this.State = state;
            this.Reason = reason;
        }
        public string State { get; set; }
        public string Reason { get; set; }

        public override bool Equals(object obj)
        {
            DeviceStatus c = obj as DeviceStatus;

            return !ReferenceEquals(c, null) && this == c;
        }

        public bool Equals(DeviceStatus status)
        {
            // If parameter is null return false.
            if ((object)status == null)
            {
                return false;
            }

            // Both fields must match. For example, ("Idle", null) equals ("Idle", null) but not
            // ("Idle", "").
            if ((State == status.State) &&
                (Reason == status.Reason))
            {
                return true;
            }

            return false;
        }

        public static bool operator == (DeviceStatus left, DeviceStatus right)
        {
            if (Object.ReferenceEquals(left, right))
            {
                return true;
            }

            if (((object)left == null) || ((object)right == null))
            {
                return false;
            }

            return left.Equals(right);
        }

        public static bool operator != (DeviceStatus left, DeviceStatus right)
        {
            return !(left == right);
        }

        public override int GetHashCode()
        {
            // XOR is symmetric, so ("A", "B") and ("B", "A") hash alike, while Equals tells them
            // apart.
            return (State ?? string.Empty).GetHashCode() ^ (Reason ?? string.Empty).GetHashCode();
        }
    }
}
