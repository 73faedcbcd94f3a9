/*
 * Holds a preset's name, source, version and print ticket string, all set only by the constructor.
 * It checks that they are complete and compares presets by name, version and ticket.
 */
using System;

namespace Tortadex.Common.Presets
{
    public class PresetData
    {
        public PresetData(string name, PresetType source, string version, string printTicket)
        {
            Name = name;
            Source = source;
            Version = version;
            PrintTicket = printTicket;
        }

        public string Name { get; private set; }

        public PresetType Source { get; private set; }

        public string PrintTicket { get; private set; }

        public string Version { get; private set; }

        public bool IsValid()
        {
            // Every string must be non-empty and Source must be a declared PresetType member, so a
            // value cast from an undefined integer fails.
            if (string.IsNullOrEmpty(Name) ||
                string.IsNullOrEmpty(PrintTicket) ||
                string.IsNullOrEmpty(Version) ||
                !Enum.IsDefined(typeof(PresetType), Source))
            {
                return false;
            }

            return true;
        }

        public override bool Equals(object obj)
        {
            var preset = obj as PresetData;
            return preset != null && this == preset;
        }

        public static bool operator ==(PresetData left, PresetData right)
        {
            if (ReferenceEquals(left, right)) return true;
            // The object casts keep these null checks from calling this operator again and
            // recursing.
            if ((object)left == null || (object)right == null) return false;
            // Source is left out, so presets differing only in source compare equal; GetHashCode
            // omits it too, keeping hashing consistent with equality.
            return left.Name == right.Name && left.Version == right.Version && left.PrintTicket == right.PrintTicket;
        }

        public static bool operator !=(PresetData left, PresetData right)
        {
            return !(left == right);
        }

        public override int GetHashCode()
        {
            return Name.GetHashCode() ^ PrintTicket.GetHashCode() ^ Version.GetHashCode();
        }
    }
}
