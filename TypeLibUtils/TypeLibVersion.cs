/*
 * Holds a two-part type library version and parses it from "major" or "major.minor" text. Versions
 * compare by major number first, with the minor number only breaking ties. Equals and GetHashCode
 * both use the same major/minor pair.
 */
using System;

namespace TypeLibUtils
{
    /// <summary>
    /// This class holds a type library version
    /// </summary>
    public class TypeLibVersion
    {
        public int Major;
        public int Minor;

        public TypeLibVersion()
        {
            Major = 0;
            Minor = 0;
        }
        public TypeLibVersion(int major, int minor)
        {
            Major = major;
            Minor = minor;
        }
        public TypeLibVersion(string version)
        {
            string[] parts = version.Split(new char[] { '.' });
            // More than one dot is rejected. For example, "1.2.3" throws, "3.2" gives 3 and 2, and
            // "4" gives 4 and 0. A non-numeric part makes int.Parse throw.
            if (parts.Length > 2)
            {
                throw new Exception("Invalid type library version = " + version);
            }
            Major = int.Parse(parts[0]);
            if (parts.Length == 2)
            {
                Minor = int.Parse(parts[1]);
            }
            else
            {
                Minor = 0;
            }
        }

        public override string ToString()
        {
            return TypeLibInfo.GetVersion(Major, Minor);
        }

        public static bool operator <(TypeLibVersion v1, TypeLibVersion v2)
        {
            // Major decides unless the two are equal. For example, 2.9 < 3.0 is true because 2 <
            // 3, whatever the minor numbers are.
            if (v1.Major == v2.Major)
                return v1.Minor < v2.Minor;
            return v1.Major < v2.Major;
        }
        public static bool operator >(TypeLibVersion v1, TypeLibVersion v2)
        {
            if (v1.Major == v2.Major)
                return v1.Minor > v2.Minor;
            return v1.Major > v2.Major;
        }
        public static bool operator ==(TypeLibVersion v1, TypeLibVersion v2)
        {
            // Two nulls count as equal and one null as unequal. The fields are compared only when
            // neither side is null.
            if (((object)v1 == null) || ((object)v2 == null))
                return (object)v1 == (object)v2;
            return v1.Major == v2.Major && v1.Minor == v2.Minor;
        }
        public static bool operator !=(TypeLibVersion v1, TypeLibVersion v2)
        {
            return !(v1 == v2);
        }
        public static bool operator <=(TypeLibVersion v1, TypeLibVersion v2)
        {
            if (v1.Major == v2.Major)
                return v1.Minor <= v2.Minor;
            return v1.Major <= v2.Major;
        }
        public static bool operator >=(TypeLibVersion v1, TypeLibVersion v2)
        {
            if (v1.Major == v2.Major)
                return v1.Minor >= v2.Minor;
            return v1.Major >= v2.Major;
        }
        public override bool Equals(object obj)
        {
            if (obj is TypeLibVersion)
            {
                TypeLibVersion version = obj as TypeLibVersion;
                // Delegates to operator ==, so Equals and == always agree.
                return this == version;
            }
            return false;
        }
        public override int GetHashCode()
        {
            // Equal versions always hash the same. For example, 1.2 gives 1000 ^ 2 = 1002.
            return (Major * 1000) ^ Minor;
        }
    }
}
