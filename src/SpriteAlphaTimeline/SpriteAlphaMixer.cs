/*
 * Wraps a native Timeline mixer behaviour that holds a TimelineClip array and a PlayableDirector.
 * Each value can be reached two ways. The _k__BackingField properties read or write the native
 * field slot directly, while Clips and Director call the native getter and setter methods through
 * runtime invoke. Every read builds a fresh managed wrapper around the native pointer, and a zero
 * pointer comes back as null. The static constructor resolves all handles before any member runs.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace CustomTimeline.SpriteAlphaTimeline
{
    public class SpriteAlphaMixer : PlayableBehaviour
    {
        /// <summary>
        /// This is direct slot access. The getter reads a pointer-sized value at the field offset
        /// and wraps it, so two reads give different wrapper objects even when they point to the
        /// same native array.
        /// </summary>
        public unsafe Il2CppReferenceArray<TimelineClip> _Clips_k__BackingField
        {
            get
            {
                var fieldValue = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Clips_k__BackingField));
                return fieldValue == IntPtr.Zero ? null : new Il2CppReferenceArray<TimelineClip>(fieldValue);
            }
            set
            {
                var thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The store goes through il2cpp_gc_wbarrier_set_field instead of a plain pointer
                // write, so the garbage collector's write barrier records the new reference held
                // by this object.
                IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (IntPtr)((byte*)thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Clips_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Same pattern as the clips slot, applied to the director field: a zero pointer reads as
        /// null, and writes go through the write barrier.
        /// </summary>
        public unsafe PlayableDirector _Director_k__BackingField
        {
            get
            {
                var fieldValue = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Director_k__BackingField));
                return fieldValue == IntPtr.Zero ? null : new PlayableDirector(fieldValue);
            }
            set
            {
                var thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (IntPtr)((byte*)thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Director_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// This is the accessor route. Both halves call native methods, so any logic in them runs,
        /// unlike the backing-field properties, which only touch memory.
        /// </summary>
        public unsafe Il2CppReferenceArray<TimelineClip> Clips
        {
            [CallerCount(47), CachedScanResults(RefRangeStart = 23339, RefRangeEnd = 23386, XrefRangeStart = 23339, XrefRangeEnd = 23386, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Clips_Public_get_Il2CppReferenceArray_1_TimelineClip_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out var exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return intPtr == IntPtr.Zero ? null : new Il2CppReferenceArray<TimelineClip>(intPtr);
            }
            [CallerCount(26), CachedScanResults(RefRangeStart = 23387, RefRangeEnd = 23413, XrefRangeStart = 23387, XrefRangeEnd = 23413, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            set
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The single argument is passed as a one-slot stack array of native pointers,
                // which is the argument list that runtime invoke takes.
                var array = stackalloc IntPtr[1];
                array[0] = IL2CPP.Il2CppObjectBaseToPtr(value);
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_Clips_Public_set_Void_Il2CppReferenceArray_1_TimelineClip_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)array, out var exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
            }
        }

        /// <summary>
        /// Mirrors Clips for the director. The getter wraps the returned pointer or yields null for
        /// zero, and the setter passes the object pointer in a one-element array. Native exceptions
        /// surface through RaiseExceptionIfNecessary.
        /// </summary>
        public unsafe PlayableDirector Director
        {
            [CallerCount(10), CachedScanResults(RefRangeStart = 3009, RefRangeEnd = 3019, XrefRangeStart = 3009, XrefRangeEnd = 3019, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Director_Public_get_PlayableDirector_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out var exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return intPtr == IntPtr.Zero ? null : new PlayableDirector(intPtr);
            }
            [CallerCount(1), CachedScanResults(RefRangeStart = 25515, RefRangeEnd = 25516, XrefRangeStart = 25515, XrefRangeEnd = 25516, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            set
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var array = stackalloc IntPtr[1];
                array[0] = IL2CPP.Il2CppObjectBaseToPtr(value);
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_Director_Public_set_Void_PlayableDirector_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)array, out var exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
            }
        }

        /// <summary>
        /// Allocates a native mixer, binds this wrapper to it through the pointer constructor, then
        /// runs the native parameterless constructor. If that constructor throws, the exception is
        /// rethrown here after the allocation has already happened.
        /// </summary>
        [CallerCount(200), CachedScanResults(RefRangeStart = 29822, RefRangeEnd = 30022, XrefRangeStart = 29822, XrefRangeEnd = 30022, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe SpriteAlphaMixer() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SpriteAlphaMixer>.NativeClassPtr))
        {
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out var exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        static SpriteAlphaMixer()
        {
            // The class handle must be set before class init and the lookups below. Fields are
            // found by their native names, including the angle-bracket backing-field names, and
            // methods are found by metadata token.
            Il2CppClassPointerStore<SpriteAlphaMixer>.NativeClassPtr = IL2CPP.GetIl2CppClass("CustomTimeline.dll", "CustomTimeline.SpriteAlphaTimeline", "SpriteAlphaMixer");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SpriteAlphaMixer>.NativeClassPtr);
            NativeFieldInfoPtr__Clips_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SpriteAlphaMixer>.NativeClassPtr, "<Clips>k__BackingField");
            NativeFieldInfoPtr__Director_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SpriteAlphaMixer>.NativeClassPtr, "<Director>k__BackingField");
            NativeMethodInfoPtr_get_Clips_Public_get_Il2CppReferenceArray_1_TimelineClip_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpriteAlphaMixer>.NativeClassPtr, 100663302);
            NativeMethodInfoPtr_set_Clips_Public_set_Void_Il2CppReferenceArray_1_TimelineClip_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpriteAlphaMixer>.NativeClassPtr, 100663303);
            NativeMethodInfoPtr_get_Director_Public_get_PlayableDirector_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpriteAlphaMixer>.NativeClassPtr, 100663304);
            NativeMethodInfoPtr_set_Director_Public_set_Void_PlayableDirector_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpriteAlphaMixer>.NativeClassPtr, 100663305);
            NativeMethodInfoPtr_ProcessFrame_Public_Virtual_Void_Playable_FrameData_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpriteAlphaMixer>.NativeClassPtr, 100663306);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpriteAlphaMixer>.NativeClassPtr, 100663307);
        }

        /// <summary>
        /// Binds to an existing native mixer without running any native constructor.
        /// </summary>
        public SpriteAlphaMixer(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// These handles are set once in the static constructor and shared by every instance; field
        /// offsets are derived from them on each access.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr__Clips_k__BackingField;

        private static readonly IntPtr NativeFieldInfoPtr__Director_k__BackingField;

        private static readonly IntPtr NativeMethodInfoPtr_get_Clips_Public_get_Il2CppReferenceArray_1_TimelineClip_0;

        private static readonly IntPtr NativeMethodInfoPtr_set_Clips_Public_set_Void_Il2CppReferenceArray_1_TimelineClip_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_Director_Public_get_PlayableDirector_0;

        private static readonly IntPtr NativeMethodInfoPtr_set_Director_Public_set_Void_PlayableDirector_0;

        private static readonly IntPtr NativeMethodInfoPtr_ProcessFrame_Public_Virtual_Void_Playable_FrameData_Object_0;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    }
}
