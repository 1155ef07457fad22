/*
 * Declares an IUnknown-only COM interface that takes a process priority class and a client process
 * id, both as raw ints. It has no IDispatch and no DispIds, so calls go only through the vtable.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ReceiptCapture
{
    /// <summary>
    /// With InterfaceIsIUnknown, the two methods occupy the vtable slots right after IUnknown in
    /// declaration order, so reordering them would call the wrong method.
    /// </summary>
    [Guid("10001001-0000-45EB-9870-5C314C11B63F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IHostProcessControl
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPriorityClass([In] int PriorityClass);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetClientProcessId([In] int Id);
    }
}
