/*
 * Exposes a Timeline playable behaviour whose one piece of state, a float alpha, lives in a native
 * IL2CPP object rather than in this managed wrapper. The static constructor resolves the class,
 * field and constructor handles. The property reads and writes the float in native memory, and the
 * parameterless constructor allocates a native instance and runs its native constructor.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using UnityEngine.Playables;

namespace CustomTimeline.SpriteAlphaTimeline
{
    [Serializable]
    public class SpriteAlphaBehaviour : PlayableBehaviour
    {
        /// <summary>
        /// Reads or writes four bytes at the object's address plus the field offset, which is
        /// queried on every access. No native method runs, so there are no side effects.
        /// </summary>
        public unsafe float _alpha
        {
            get => *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__alpha));
            set => *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__alpha)) = value;
        }

        [CallerCount(200), CachedScanResults(RefRangeStart = 29822, RefRangeEnd = 30022, XrefRangeStart = 29822, XrefRangeEnd = 30022, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe SpriteAlphaBehaviour() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SpriteAlphaBehaviour>.NativeClassPtr))
        {
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out var exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        static SpriteAlphaBehaviour()
        {
            Il2CppClassPointerStore<SpriteAlphaBehaviour>.NativeClassPtr = IL2CPP.GetIl2CppClass("CustomTimeline.dll", "CustomTimeline.SpriteAlphaTimeline", "SpriteAlphaBehaviour");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SpriteAlphaBehaviour>.NativeClassPtr);
            NativeFieldInfoPtr__alpha = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SpriteAlphaBehaviour>.NativeClassPtr, "_alpha");
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpriteAlphaBehaviour>.NativeClassPtr, 100663297);
        }

        /// <summary>
        /// Wraps an existing native object without running its native constructor.
        /// </summary>
        public SpriteAlphaBehaviour(IntPtr pointer) : base(pointer)
        {
        }

        private static readonly IntPtr NativeFieldInfoPtr__alpha;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    }
}
