// Stand-in for the host's build step (see ComObject.cs): it holds named properties, and
// IStep.get_ExpProperty returns one converted to the VARIANT type asked.
namespace BuildServer
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Runtime.InteropServices;
    using VisBuildSvr.Interop;

    public class StepObject : ComObject
    {
        public const int DISP_E_BADVARTYPE = unchecked((int) 0x80020008);
        public const int E_INVALIDARG = unchecked((int) 0x80070057);

        delegate int GetExpPropertyFn(IntPtr self, IntPtr buildObj, [MarshalAs(UnmanagedType.BStr)] string name, short vartype, IntPtr result);

        /// <summary>
        /// The VARIANT types that get_ExpProperty converts to: VT_BSTR and VT_BOOL.
        /// </summary>
        static readonly Dictionary<short, Type> types = new Dictionary<short, Type> { { 8, typeof(string) }, { 11, typeof(bool) } };

        readonly IDictionary<string, object> properties;

        public StepObject(IDictionary<string, object> properties)
        {
            this.properties = properties;
            Implement(typeof(IStep), ("get_ExpProperty", new GetExpPropertyFn(GetExpProperty)));
        }

        int GetExpProperty(IntPtr self, IntPtr buildObj, string name, short vartype, IntPtr result)
        {
            if (!properties.TryGetValue(name, out var value))
                return E_INVALIDARG;
            if (!types.TryGetValue(vartype, out var type))
                return DISP_E_BADVARTYPE;
            try
            {
                value = Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException)
            {
                // The HRESULT of the failed conversion, as a COM server written in .NET returns it.
                return e.HResult;
            }
            Marshal.GetNativeVariantForObject(value, result);
            return S_OK;
        }
    }
}
