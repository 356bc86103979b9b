using System;
using Microsoft.Win32;

using System.Runtime.InteropServices;

namespace ComUtils
{
    public class Registry
    {
        private const uint HKEY_CLASSES_ROOT = 0x80000000;
        private const uint KEY_WOW64_64KEY = 0x0100;

        [DllImport("advapi32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe int RegDeleteKeyExW(IntPtr hKey, char* lpSubKey, uint samDesired, uint reserved);

		/// <summary>
		/// Deletes a key under HKEY_CLASSES_ROOT in the 64-bit view, even from a 32-bit process.
		/// The string is copied to unmanaged Unicode memory for the call and freed afterwards; the
		/// result code is ignored.
		/// </summary>
		public unsafe static void RemoveClassX64Value(string subKey)
        {
            IntPtr subKeyPtr = Marshal.StringToHGlobalUni(subKey);
            // The predefined root handle is the 32-bit value sign-extended into a pointer, hence
            // the unchecked int cast.
            RegDeleteKeyExW(new IntPtr(unchecked((int)HKEY_CLASSES_ROOT)), (char*)subKeyPtr.ToPointer(), KEY_WOW64_64KEY, 0);
            Marshal.FreeHGlobal(subKeyPtr);
        }

        /// <summary>
        /// HKEY_CLASSES_ROOT in the 64-bit view, even from a 32-bit process.
        /// </summary>
        private static RegistryKey OpenClassesRootX64()
        {
            return RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Registry64);
        }

        /// <summary>
        /// Creates the key when missing and sets its default value.
        /// </summary>
        public static void SetClassX64Value(string subKey, string value)
        {
            SetClassX64NamedValue(subKey, null, value);
        }

        public static void SetClassX64NamedValue(string subKey, string name, string value)
        {
            using (RegistryKey root = OpenClassesRootX64())
            using (RegistryKey key = root.CreateSubKey(subKey))
            {
                key.SetValue(name, value);
            }
        }

        /// <summary>
        /// Null when the key or the value is missing; a null name reads the default value.
        /// </summary>
        public static string GetClassX64NamedValue(string subKey, string name)
        {
            using (RegistryKey root = OpenClassesRootX64())
            using (RegistryKey key = root.OpenSubKey(subKey, false))
            {
                if (key == null)
                    return null;
                return key.GetValue(name) as string;
            }
        }

        /// <summary>
        /// The registered 64-bit path of a type library version, e.g. version "1.0" reads
        /// TypeLib\{guid}\1.0\0\win64; null when it is not registered.
        /// </summary>
        public static string GetTypeLibX64Path(Guid libGuid, string version)
        {
            return GetClassX64NamedValue(@"TypeLib\" + libGuid.ToString("B") + @"\" + version + @"\0\win64", null);
        }
    }
}
