/*
 * Drives the RegAsm tool in-process by loading its assembly from a path and calling its internal
 * entry points through reflection. Run passes either a command line, split into arguments, to Main
 * or an options object to RegCode.Run. RegAsmOptions mirrors the tool's internal options type
 * field by field, so options can be filled in here and copied across in either direction.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;

namespace TypeLibUtils
{
    public class RegAsmManager
    {
        private Assembly m_regAsm;
        private string m_path;
        private Type m_tpRegAsm;
        private Type m_tpRegCode;
        private Type m_tpRegAsmOptions;

        private MethodInfo m_miRun;
        private MethodInfo m_miMain;

        public RegAsmManager(string regAsmPath)
        {
            m_path = regAsmPath;
            m_regAsm = Assembly.LoadFile(m_path);
            // Types are found by full name; GetType returns null for a missing one, and the
            // GetMethod calls below then throw.
            m_tpRegAsm = m_regAsm.GetType("Microsoft.Tools.RegAsm.RegAsm");
            m_tpRegCode = m_regAsm.GetType("Microsoft.Tools.RegAsm.RegCode");
            m_tpRegAsmOptions = m_regAsm.GetType("Microsoft.Tools.RegAsm.RegAsmOptions");
        
            m_miRun = m_tpRegCode.GetMethod("Run", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            m_miMain = m_tpRegAsm.GetMethod("Main", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
        }

        public int Run(string commandLine)
        {
            // Split on spaces, tabs and vertical tabs with no quote handling, so a quoted path
            // containing spaces becomes several arguments.
            string[] tokens = commandLine.Split(new char[] { ' ', '\t', '\v' }, StringSplitOptions.RemoveEmptyEntries);
            object res = m_miMain.Invoke(null, new object[] { tokens });
            // The entry point's return value is unboxed as the exit code.
            return (int)res;
        }

        public int Run(RegAsmOptions options)
        {
            // A fresh internal options object is filled from these fields and passed to
            // RegCode.Run.
            object opt = options.ExportTo(m_tpRegAsmOptions);
            object res = m_miRun.Invoke(null, new object[] { opt});
            return (int)res;
        }

        public RegAsmOptions CreateDefaultOptions()
        {
            // Imports the field values of a newly created internal options object, so the options
            // start with the tool's own defaults.
            return new RegAsmOptions(m_tpRegAsmOptions);
        }
    }

    public class RegAsmOptions
    {
        /// <summary>
        /// Leaves every option at its default value without reading the tool.
        /// </summary>
        public RegAsmOptions() { }

        public RegAsmOptions(Type tpInternal)
        {
            object optObj = tpInternal.Assembly.CreateInstance(tpInternal.FullName);
            ImportFrom(optObj);
        }

        public RegAsmOptions(object internalRegAsmOptions)
        {
            ImportFrom(internalRegAsmOptions);
        }

        public void ImportFrom(object internalRegAsmOptions)
        {
            Type tpThis = typeof(RegAsmOptions);
            Type tpInternal = internalRegAsmOptions.GetType();

            // Each public field here maps to an internal field by name: a bool X to m_bX, a string
            // X to m_strX, any other type such as Flags to m_X. The internal value is copied into
            // this object, and if no matching field exists GetField returns null and the GetValue
            // call throws.
            FieldInfo[] fields = tpThis.GetFields();


            foreach (FieldInfo f in fields)
            {
                string name = "m_";
                if (f.FieldType == typeof(bool))
                {
                    name += "b";
                }
                else if (f.FieldType == typeof(string))
                {
                    name += "str";
                }
                name = name + f.Name;
                FieldInfo fInternal = tpInternal.GetField(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic);

                object value = fInternal.GetValue(internalRegAsmOptions);
                f.SetValue(this, value);
            }
        }

        public object ExportTo(Type tpInternal)
        {
            // Reverse of ImportFrom with the same name mapping: a new internal instance is created
            // by full type name and each field of this object is written into it.
            object optObj = tpInternal.Assembly.CreateInstance(tpInternal.FullName);

            Type tpThis = typeof(RegAsmOptions);
            FieldInfo[] fields = tpThis.GetFields();
            foreach (FieldInfo f in fields)
            {
                string name = "m_";
                if (f.FieldType == typeof(bool))
                {
                    name += "b";
                }
                else if (f.FieldType == typeof(string))
                {
                    name += "str";
                }
                name = name + f.Name;
                FieldInfo fInternal = tpInternal.GetField(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic);

                object value = f.GetValue(this);
                fInternal.SetValue(optObj, value);   
            }

            return optObj;
        }

        /// <summary>
        /// Names and types must match the internal type under the mapping in ImportFrom, so a field
        /// added here needs a counterpart there.
        /// </summary>
        public bool NoLogo;
        public bool RegFileSpecified;
        public bool Register;
        public bool SetCodeBase;
        public bool SilentMode;
        public bool TypeLibSpecified;
        public bool VerboseMode;
        public System.Runtime.InteropServices.TypeLibExporterFlags Flags;
        public string AsmPath;
        public string AssemblyName;
        public string RegFileName;
        public string TypeLibName;
    }
}
