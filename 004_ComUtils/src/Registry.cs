using System;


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
            char *subKeyPtr;
            IntPtr ptr1 = Marshal.StringToHGlobalUni(subKey);
            subKeyPtr = (char*)ptr1.ToPointer();
            // The predefined root handle is the 32-bit value sign-extended into a pointer, hence
            // the unchecked int cast.
            int hErr = RegDeleteKeyExW(new IntPtr(unchecked((int)HKEY_CLASSES_ROOT)), subKeyPtr, KEY_WOW64_64KEY, 0);
            IntPtr ptr2 = new IntPtr(subKeyPtr);
            Marshal.FreeHGlobal(ptr2);
        }
    }
}
