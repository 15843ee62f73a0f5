// Stand-in for Il2CppInterop (Il2CppInterop.Common and Il2CppInterop.Runtime), which the registry
// does not serve: only the members that the proxies in src/ use. The native side behind IL2CPP is
// the stand-in runtime in Il2CppRuntime.cs.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using Stubs;

namespace Il2CppInterop.Common.Attributes
{
    public class CallerCountAttribute : Attribute
    {
        public CallerCountAttribute(int count)
        {
        }
    }

    public class CachedScanResultsAttribute : Attribute
    {
        public int RefRangeStart;
        public int RefRangeEnd;
        public int XrefRangeStart;
        public int XrefRangeEnd;
        public long MetadataInitTokenRva;
        public long MetadataInitFlagRva;
    }
}

namespace Il2CppInterop.Runtime.InteropTypes
{
    /// <summary>
    /// A managed wrapper that holds the pointer of its native object and nothing else.
    /// </summary>
    public class Il2CppObjectBase
    {
        public Il2CppObjectBase(IntPtr pointer)
        {
            Pointer = pointer;
        }

        public IntPtr Pointer { get; }
    }
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
    public unsafe class Il2CppReferenceArray<T> : Il2CppObjectBase where T : Il2CppObjectBase
    {
        public Il2CppReferenceArray(IntPtr pointer) : base(pointer)
        {
        }

        public Il2CppReferenceArray(T[] items) : base(NativeRuntime.NewArray(items.Length))
        {
            for (var i = 0; i < items.Length; i++)
                NativeRuntime.Elements(Pointer)[i] = IL2CPP.Il2CppObjectBaseToPtr(items[i]);
        }

        public int Length => NativeRuntime.Length(Pointer);
    }
}

namespace Il2CppInterop.Runtime
{
    public static class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;
    }

    /// <summary>
    /// A native exception rethrown on the managed side, with the native class name and message.
    /// </summary>
    public class Il2CppException : Exception
    {
        public unsafe Il2CppException(IntPtr exception)
            : base(NativeRuntime.ReadString(*NativeRuntime.FieldAddress(exception, "_className")) + ": " + NativeRuntime.ReadString(*NativeRuntime.FieldAddress(exception, "_message")))
        {
        }

        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero)
                throw new Il2CppException(returnedException);
        }
    }

    public static unsafe class IL2CPP
    {
        // Like the real runtime reading its domain, the game's native assembly is loaded before
        // any class is looked up.
        static IL2CPP() => RuntimeHelpers.RunClassConstructor(typeof(NativeCustomTimeline).TypeHandle);

        public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) =>
            NativeRuntime.Find(assemblyName, namespaze, className)?.Pointer ?? IntPtr.Zero;

        public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) =>
            clazz == IntPtr.Zero ? IntPtr.Zero : NativeHandle.From<NativeClass>(clazz).Fields.GetValueOrDefault(fieldName)?.Pointer ?? IntPtr.Zero;

        public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) =>
            clazz == IntPtr.Zero ? IntPtr.Zero : NativeHandle.From<NativeClass>(clazz).Methods.GetValueOrDefault(token)?.Pointer ?? IntPtr.Zero;

        // The stand-in's classes have no static constructors to run.
        public static void il2cpp_runtime_class_init(IntPtr klass)
        {
        }

        public static IntPtr il2cpp_object_new(IntPtr klass) => NativeRuntime.New(NativeHandle.From<NativeClass>(klass));

        /// <summary>
        /// Runs the method's body. A native exception is handed out through exc, with zero as the
        /// result.
        /// </summary>
        public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, out IntPtr exc)
        {
            exc = IntPtr.Zero;
            try
            {
                return NativeHandle.From<NativeMethod>(method).Invoke(obj, (IntPtr*)param);
            }
            catch (Exception exception)
            {
                exc = NativeRuntime.NewException(exception);
                return IntPtr.Zero;
            }
        }

        public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) => NativeRuntime.VirtualMethod(obj, method);

        public static uint il2cpp_field_get_offset(IntPtr field) => (uint)NativeHandle.From<NativeField>(field).Offset;

        // The stand-in has no collector to tell, so the barrier is the plain store.
        public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr val) => *(IntPtr*)targetAddress = val;

        public static IntPtr il2cpp_object_unbox(IntPtr obj) => obj + NativeRuntime.HeaderSize;

        public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

        public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) => obj?.Pointer ?? throw new NullReferenceException();

        public static IntPtr ManagedStringToIl2Cpp(string str) => NativeRuntime.NewString(str);

        public static string Il2CppStringToManaged(IntPtr il2CppString) => NativeRuntime.ReadString(il2CppString);
    }
}
