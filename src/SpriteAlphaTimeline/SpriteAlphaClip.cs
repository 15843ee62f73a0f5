/*
 * Wraps a native Timeline clip asset that carries a float alpha. The raw field can be read or
 * written in place, while Alpha and clipCaps run native getters and unbox their results. The
 * static constructor resolves the class, field and method handles that every member depends on.
 * The two constructors either build a fresh native object or wrap one that already exists.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace CustomTimeline.SpriteAlphaTimeline
{
    public class SpriteAlphaClip : PlayableAsset
    {
        public unsafe float _alpha
        {
            get => *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__alpha));
            set => *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__alpha)) = value;
        }

        /// <summary>
        /// Unlike _alpha, this runs the native getter, so it returns whatever that getter computes
        /// rather than the raw field. The runtime hands back a boxed float, which is unboxed and
        /// copied out. A native exception is rethrown as a managed one before the unbox is reached.
        /// </summary>
        public unsafe float Alpha
        {
            [CallerCount(0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Alpha_Public_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out var exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return *(float*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Invokes the method handle found for this class directly, with no virtual lookup on the
        /// object, unlike GatherProperties on the track. The boxed ClipCaps value is unboxed the
        /// same way as Alpha.
        /// </summary>
        public virtual unsafe ClipCaps clipCaps
        {
            [CallerCount(0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_clipCaps_Public_Virtual_Final_New_get_ClipCaps_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out var exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return *(ClipCaps*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe SpriteAlphaClip() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SpriteAlphaClip>.NativeClassPtr))
        {
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out var exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        static SpriteAlphaClip()
        {
            // Order matters here: the class handle must be set first, because class init and every
            // field and method lookup below take it. Methods are found by metadata token, so these
            // numbers must match the loaded CustomTimeline.dll.
            Il2CppClassPointerStore<SpriteAlphaClip>.NativeClassPtr = IL2CPP.GetIl2CppClass("CustomTimeline.dll", "CustomTimeline.SpriteAlphaTimeline", "SpriteAlphaClip");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SpriteAlphaClip>.NativeClassPtr);
            NativeFieldInfoPtr__alpha = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SpriteAlphaClip>.NativeClassPtr, "_alpha");
            NativeMethodInfoPtr_get_Alpha_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpriteAlphaClip>.NativeClassPtr, 100663298);
            NativeMethodInfoPtr_CreatePlayable_Public_Virtual_Playable_PlayableGraph_GameObject_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpriteAlphaClip>.NativeClassPtr, 100663299);
            NativeMethodInfoPtr_get_clipCaps_Public_Virtual_Final_New_get_ClipCaps_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpriteAlphaClip>.NativeClassPtr, 100663300);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpriteAlphaClip>.NativeClassPtr, 100663301);
        }

        /// <summary>
        /// Wraps a pointer that already refers to a native instance; no native constructor runs.
        /// </summary>
        public SpriteAlphaClip(IntPtr pointer) : base(pointer)
        {
        }

        private static readonly IntPtr NativeFieldInfoPtr__alpha;

        private static readonly IntPtr NativeMethodInfoPtr_get_Alpha_Public_get_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr_CreatePlayable_Public_Virtual_Playable_PlayableGraph_GameObject_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_clipCaps_Public_Virtual_Final_New_get_ClipCaps_0;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    }
}
