// Stand-in for the host's COM objects: the build server is a Windows program whose COM server
// cannot run here. A ComObject is an unmanaged COM object: each interface it answers is a pointer
// to a vtable in unmanaged memory whose slots call delegates, so the project's code reaches it
// through the interop interfaces, by slot, as it reaches the host's objects.
namespace BuildServer
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    public class ComObject
    {
        public const int S_OK = 0;
        public const int E_NOINTERFACE = unchecked((int) 0x80004002);
        public const int E_NOTIMPL = unchecked((int) 0x80004001);

        static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");

        delegate int QueryInterfaceFn(IntPtr self, ref Guid iid, out IntPtr result);
        delegate int RefCountFn(IntPtr self);

        static readonly QueryInterfaceFn queryInterface = QueryInterface;
        static readonly RefCountFn addRef = self => ++owners[self].RefCount;
        static readonly RefCountFn release = self => --owners[self].RefCount;
        static readonly RefCountFn notImplemented = self => E_NOTIMPL;
        static readonly Dictionary<IntPtr, ComObject> owners = new Dictionary<IntPtr, ComObject>();

        /// <summary>
        /// The delegates behind the vtable slots, kept here so the collector leaves them alone.
        /// </summary>
        readonly List<Delegate> members = new List<Delegate>();
        readonly Dictionary<Guid, IntPtr> interfaces = new Dictionary<Guid, IntPtr>();

        /// <summary>
        /// Starts at 1, the reference of the host that made the object.
        /// </summary>
        public int RefCount { get; private set; } = 1;

        /// <summary>
        /// The object's IUnknown: the first interface it was given.
        /// </summary>
        public IntPtr Pointer { get; private set; }

        /// <summary>
        /// Answers the interface's IID with a new vtable: the named members in their COM slots, the
        /// three IUnknown slots, and E_NOTIMPL in every other slot.
        /// </summary>
        protected void Implement(Type iface, params (string name, Delegate member)[] implemented)
        {
            var slots = new IntPtr[3];
            foreach (var (name, member) in implemented)
            {
                var slot = Marshal.GetComSlotForMethodInfo(iface.GetMethod(name));
                if (slot >= slots.Length)
                    Array.Resize(ref slots, slot + 1);
                slots[slot] = Marshal.GetFunctionPointerForDelegate(member);
                members.Add(member);
            }
            slots[0] = Marshal.GetFunctionPointerForDelegate(queryInterface);
            slots[1] = Marshal.GetFunctionPointerForDelegate(addRef);
            slots[2] = Marshal.GetFunctionPointerForDelegate(release);
            var vtable = Marshal.AllocHGlobal(slots.Length * IntPtr.Size);
            for (int i = 0; i < slots.Length; i++)
                Marshal.WriteIntPtr(vtable, i * IntPtr.Size, slots[i] != IntPtr.Zero ? slots[i] : Marshal.GetFunctionPointerForDelegate(notImplemented));
            var pointer = Marshal.AllocHGlobal(IntPtr.Size);
            Marshal.WriteIntPtr(pointer, vtable);
            owners[pointer] = this;
            interfaces[iface.GUID] = pointer;
            if (Pointer == IntPtr.Zero)
                Pointer = pointer;
        }

        /// <summary>
        /// The interface pointer for an IID, with a reference for the caller, or zero.
        /// </summary>
        public IntPtr Hand(Guid iid)
        {
            var pointer = iid == IID_IUnknown ? Pointer : interfaces.TryGetValue(iid, out var found) ? found : IntPtr.Zero;
            if (pointer != IntPtr.Zero)
                RefCount++;
            return pointer;
        }

        /// <summary>
        /// The object as managed code receives it from the host: a runtime-callable wrapper.
        /// </summary>
        public T Wrap<T>()
        {
            return (T) Marshal.GetObjectForIUnknown(Pointer);
        }

        static int QueryInterface(IntPtr self, ref Guid iid, out IntPtr result)
        {
            result = owners[self].Hand(iid);
            return result == IntPtr.Zero ? E_NOINTERFACE : S_OK;
        }
    }
}
