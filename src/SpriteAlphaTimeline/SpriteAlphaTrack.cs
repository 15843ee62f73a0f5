/*
 * Wraps a native Timeline track asset. GatherProperties is forwarded to the native implementation
 * through a virtual lookup on the object's actual class. The constructors either create a new
 * native track or wrap an existing one, and the static constructor resolves the class and method
 * handles they need.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace CustomTimeline.SpriteAlphaTimeline
{
    public class SpriteAlphaTrack : TrackAsset
    {
        [CallerCount(11418), CachedScanResults(RefRangeStart = 5179, RefRangeEnd = 16597, XrefRangeStart = 5179, XrefRangeEnd = 16597, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public override unsafe void GatherProperties(PlayableDirector director, IPropertyCollector driver)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Arguments are packed into a stack array in parameter order, director first and then
            // driver, each as a raw object pointer.
            var array = stackalloc IntPtr[2];
            array[0] = IL2CPP.Il2CppObjectBaseToPtr(director);
            array[1] = IL2CPP.Il2CppObjectBaseToPtr(driver);
            // il2cpp_object_get_virtual_method picks the implementation for the object's runtime
            // class, so a native subclass's own GatherProperties runs rather than the one found
            // for this class. Exceptions thrown natively are rethrown as managed ones.
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GatherProperties_Public_Virtual_Void_PlayableDirector_IPropertyCollector_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)array, out var exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        [CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 900461, XrefRangeEnd = 900465, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe SpriteAlphaTrack() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SpriteAlphaTrack>.NativeClassPtr))
        {
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out var exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        static SpriteAlphaTrack()
        {
            // The class handle comes first, then class init, then the method lookups by token; the
            // lookups need the class handle, so this order must hold.
            Il2CppClassPointerStore<SpriteAlphaTrack>.NativeClassPtr = IL2CPP.GetIl2CppClass("CustomTimeline.dll", "CustomTimeline.SpriteAlphaTimeline", "SpriteAlphaTrack");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SpriteAlphaTrack>.NativeClassPtr);
            NativeMethodInfoPtr_CreateTrackMixer_Public_Virtual_Playable_PlayableGraph_GameObject_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpriteAlphaTrack>.NativeClassPtr, 100663308);
            NativeMethodInfoPtr_GatherProperties_Public_Virtual_Void_PlayableDirector_IPropertyCollector_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpriteAlphaTrack>.NativeClassPtr, 100663309);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpriteAlphaTrack>.NativeClassPtr, 100663310);
        }

        /// <summary>
        /// Wraps an existing native track pointer; no native constructor runs.
        /// </summary>
        public SpriteAlphaTrack(IntPtr pointer) : base(pointer)
        {
        }

        private static readonly IntPtr NativeMethodInfoPtr_CreateTrackMixer_Public_Virtual_Playable_PlayableGraph_GameObject_Int32_0;

        private static readonly IntPtr NativeMethodInfoPtr_GatherProperties_Public_Virtual_Void_PlayableDirector_IPropertyCollector_0;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    }
}
