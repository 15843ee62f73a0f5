/*
 * Wraps a native IL2CPP DialogueTrack, a Timeline TrackAsset subclass, so managed code can create
 * tracks and call its clip-creation hook. The static constructor resolves the native class and
 * three method handles once. The constructors and OnCreateClip use those handles through
 * il2cpp_runtime_invoke, and any native exception is rethrown as a managed one.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace CustomTimeline.DialogueTimeline
{
    public class DialogueTrack : TrackAsset
    {
        private static readonly IntPtr NativeMethodInfoPtr_CreateTrackMixer_Public_Virtual_Playable_PlayableGraph_GameObject_Int32_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_OnCreateClip_Protected_Virtual_Void_TimelineClip_0;
        
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 900647, XrefRangeEnd = 900651, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public override unsafe void OnCreateClip(TimelineClip clip)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception;
            IntPtr* args = stackalloc IntPtr[1];
            *args = IL2CPP.Il2CppObjectBaseToPtr(clip);
            // The method is resolved against the object's runtime class, so an override in a
            // native subclass runs instead of the base implementation.
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), DialogueTrack.NativeMethodInfoPtr_OnCreateClip_Protected_Virtual_Void_TimelineClip_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
        
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 900651, XrefRangeEnd = 900655, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe DialogueTrack() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DialogueTrack>.NativeClassPtr))
        {
            IntPtr exception;
            IL2CPP.il2cpp_runtime_invoke(DialogueTrack.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
        
        static DialogueTrack()
        {
            // Class pointer stored and initialised before the token lookups, which all depend on
            // it.
            Il2CppClassPointerStore<DialogueTrack>.NativeClassPtr = IL2CPP.GetIl2CppClass("CustomTimeline.dll", "CustomTimeline.DialogueTimeline", "DialogueTrack");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DialogueTrack>.NativeClassPtr);
            DialogueTrack.NativeMethodInfoPtr_CreateTrackMixer_Public_Virtual_Playable_PlayableGraph_GameObject_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DialogueTrack>.NativeClassPtr, 100663342);
            DialogueTrack.NativeMethodInfoPtr_OnCreateClip_Protected_Virtual_Void_TimelineClip_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DialogueTrack>.NativeClassPtr, 100663343);
            DialogueTrack.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DialogueTrack>.NativeClassPtr, 100663344);
        }
        
        /// <summary>
        /// Wraps an existing native track pointer; nothing is allocated or initialised on the
        /// native side.
        /// </summary>
        public DialogueTrack(IntPtr pointer) : base(pointer)
        {
        }
    }
}
