// Stand-in for the game's Il2CppSystem proxies (its mscorlib): only the members that src/ uses.
// A list's items are held natively, so every wrapper around the same pointer, and the native
// side, see them.
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem
{
    public class Object : Il2CppObjectBase
    {
        public Object(IntPtr pointer) : base(pointer)
        {
        }
    }
}

namespace Il2CppSystem.Collections.Generic
{
    public class List<T> : Object where T : Il2CppObjectBase
    {
        public List(IntPtr pointer) : base(pointer)
        {
        }

        public List() : base(NativeRuntime.NewList())
        {
        }

        public int Count => NativeRuntime.Count(Pointer);

        public void Add(T item) => NativeRuntime.Add(Pointer, IL2CPP.Il2CppObjectBaseToPtr(item));
    }
}
