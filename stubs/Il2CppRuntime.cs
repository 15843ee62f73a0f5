// Stand-in for the game's IL2CPP runtime, which can't be had here. Classes, fields and methods are
// managed descriptors handed out as GC handles. Objects are real unmanaged memory, zeroed: a header
// naming the object's class, then one 8-byte slot per field in declaration order. Nothing is
// freed, as the stand-in has no garbage collector.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Il2CppInterop.Runtime.Runtime
{
    public unsafe delegate IntPtr NativeMethodBody(IntPtr self, IntPtr* args);

    public abstract class NativeHandle
    {
        protected NativeHandle()
        {
            Pointer = GCHandle.ToIntPtr(GCHandle.Alloc(this));
        }

        public IntPtr Pointer { get; }

        public static T From<T>(IntPtr pointer) where T : NativeHandle => (T)GCHandle.FromIntPtr(pointer).Target;
    }

    public sealed class NativeField : NativeHandle
    {
        public NativeField(int offset)
        {
            Offset = offset;
        }

        public int Offset { get; }
    }

    public sealed unsafe class NativeMethod : NativeHandle
    {
        private readonly int token;
        private readonly NativeMethodBody body;

        public NativeMethod(int token, NativeMethodBody body)
        {
            this.token = token;
            this.body = body;
        }

        public IntPtr Invoke(IntPtr self, IntPtr* args) =>
            body == null ? throw new MissingMethodException($"Method {token} is abstract.") : body(self, args);
    }

    public sealed class NativeClass : NativeHandle
    {
        public Dictionary<string, NativeField> Fields { get; } = new();

        public Dictionary<int, NativeMethod> Methods { get; } = new();

        // The class's own method for a method that an interface declares.
        public Dictionary<IntPtr, IntPtr> Implementations { get; } = new();

        public NativeClass Field(params string[] names)
        {
            foreach (var name in names)
                Fields.Add(name, new NativeField(NativeRuntime.HeaderSize + 8 * Fields.Count));
            return this;
        }

        /// <summary>
        /// Adds a method under its token; a null body makes it abstract. A method that implements
        /// an interface's may go without a token, reached only through virtual dispatch.
        /// </summary>
        public NativeClass Method(int token, NativeMethodBody body = null, IntPtr implements = default)
        {
            var method = new NativeMethod(token, body);
            if (token != 0)
                Methods.Add(token, method);
            if (implements != IntPtr.Zero)
                Implementations.Add(implements, method.Pointer);
            return this;
        }
    }

    public static unsafe class NativeRuntime
    {
        // The class pointer, then the monitor slot, as in an IL2CPP object header.
        public const int HeaderSize = 16;

        private static readonly Dictionary<(string, string, string), NativeClass> Classes = new();

        public static readonly NativeClass StringClass = Register("mscorlib.dll", "System", "String");
        public static readonly NativeClass BooleanClass = Register("mscorlib.dll", "System", "Boolean");
        public static readonly NativeClass SingleClass = Register("mscorlib.dll", "System", "Single");
        public static readonly NativeClass ExceptionClass = Register("mscorlib.dll", "System", "Exception").Field("_className", "_message");
        public static readonly NativeClass ArrayClass = Register("mscorlib.dll", "System", "Object[]").Field("max_length");
        public static readonly NativeClass ListClass = Register("mscorlib.dll", "System.Collections.Generic", "List`1").Field("_items", "_size");

        /// <summary>
        /// Gives the class registered under that name, registering it first when it is new.
        /// </summary>
        public static NativeClass Register(string assembly, string namespaze, string name)
        {
            lock (Classes)
            {
                if (!Classes.TryGetValue((assembly, namespaze, name), out var klass))
                    Classes.Add((assembly, namespaze, name), klass = new NativeClass());
                return klass;
            }
        }

        public static NativeClass Find(string assembly, string namespaze, string name)
        {
            lock (Classes)
                return Classes.GetValueOrDefault((assembly, namespaze, name));
        }

        public static IntPtr New(NativeClass klass, int extraBytes = 0)
        {
            var obj = (IntPtr)NativeMemory.AllocZeroed((nuint)(HeaderSize + 8 * klass.Fields.Count + extraBytes));
            *(IntPtr*)obj = klass.Pointer;
            return obj;
        }

        public static IntPtr* FieldAddress(IntPtr obj, string name) =>
            (IntPtr*)(obj + NativeHandle.From<NativeClass>(*(IntPtr*)obj).Fields[name].Offset);

        public static IntPtr VirtualMethod(IntPtr obj, IntPtr method) =>
            NativeHandle.From<NativeClass>(*(IntPtr*)obj).Implementations.GetValueOrDefault(method, method);

        /// <summary>
        /// A boxed value is an object whose data follows the header.
        /// </summary>
        public static IntPtr Box<T>(NativeClass klass, T value) where T : unmanaged
        {
            var obj = New(klass, sizeof(T));
            *(T*)(obj + HeaderSize) = value;
            return obj;
        }

        // A string is its length, then its UTF-16 characters; null is the zero pointer.
        public static IntPtr NewString(string value)
        {
            if (value == null)
                return IntPtr.Zero;
            var obj = New(StringClass, 4 + 2 * value.Length);
            *(int*)(obj + HeaderSize) = value.Length;
            value.AsSpan().CopyTo(new Span<char>((void*)(obj + HeaderSize + 4), value.Length));
            return obj;
        }

        public static string ReadString(IntPtr obj) =>
            obj == IntPtr.Zero ? null : new string((char*)(obj + HeaderSize + 4), 0, *(int*)(obj + HeaderSize));

        // An array keeps its length in its one field and its elements after it.
        public static IntPtr NewArray(int length)
        {
            var array = New(ArrayClass, 8 * length);
            *(int*)FieldAddress(array, "max_length") = length;
            return array;
        }

        public static int Length(IntPtr array) => *(int*)FieldAddress(array, "max_length");

        public static IntPtr* Elements(IntPtr array) => FieldAddress(array, "max_length") + 1;

        public static IntPtr NewList()
        {
            var list = New(ListClass);
            *FieldAddress(list, "_items") = NewArray(4);
            return list;
        }

        public static int Count(IntPtr list) => *(int*)FieldAddress(list, "_size");

        public static IntPtr Item(IntPtr list, int index) => Elements(*FieldAddress(list, "_items"))[index];

        public static void Add(IntPtr list, IntPtr item)
        {
            var items = *FieldAddress(list, "_items");
            var count = Count(list);
            if (count == Length(items))
            {
                var grown = NewArray(2 * count);
                for (var i = 0; i < count; i++)
                    Elements(grown)[i] = Elements(items)[i];
                *FieldAddress(list, "_items") = items = grown;
            }
            Elements(items)[count] = item;
            *(int*)FieldAddress(list, "_size") = count + 1;
        }

        public static IntPtr NewException(Exception exception)
        {
            var obj = New(ExceptionClass);
            *FieldAddress(obj, "_className") = NewString(exception.GetType().FullName);
            *FieldAddress(obj, "_message") = NewString(exception.Message);
            return obj;
        }
    }
}
