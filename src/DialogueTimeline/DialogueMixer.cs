/*
 * Wraps a native IL2CPP DialogueMixer object so managed code can read and write its
 * TimelineStopManager and create new instances. The static constructor resolves the native class,
 * its method handles and its field handle once. After that, every member works from this wrapper's
 * native object pointer. The TimelineStopManager property calls the native getter and setter
 * through il2cpp_runtime_invoke. The backing-field property instead reads and writes the object's
 * memory directly at the field's offset, so no native code runs. After each invoke, a native
 * exception comes back through an out parameter and is rethrown as a managed one.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using UnityEngine.Playables;

namespace CustomTimeline.DialogueTimeline
{
    public class DialogueMixer : PlayableBehaviour
    {
        /// <summary>
        /// Handle for the auto-property's backing field, looked up by name in the static
        /// constructor; only its offset is used, to locate the field inside each native object.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr__TimelineStopManager_k__BackingField;
        
        private static readonly IntPtr NativeMethodInfoPtr_get_TimelineStopManager_Public_get_ITimelineStopManager_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_set_TimelineStopManager_Public_set_Void_ITimelineStopManager_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_OnGraphStart_Public_Virtual_Void_Playable_0;
        
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        
        public unsafe ITimelineStopManager TimelineStopManager
        {
            [CallerCount(47)]
            [CachedScanResults(RefRangeStart = 23339, RefRangeEnd = 23386, XrefRangeStart = 23339, XrefRangeEnd = 23386, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(DialogueMixer.NativeMethodInfoPtr_get_TimelineStopManager_Public_get_ITimelineStopManager_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
                // A native exception is reported through the out parameter and is rethrown here as a
                // managed exception, before the result is used.
                Il2CppException.RaiseExceptionIfNecessary(exception);
                // A zero native pointer maps to null; otherwise each read builds a new wrapper, so
                // two reads of the same native object can give distinct managed instances.
                return (result == IntPtr.Zero) ? null : new ITimelineStopManager(result);
            }
            [CallerCount(26)]
            [CachedScanResults(RefRangeStart = 23387, RefRangeEnd = 23413, XrefRangeStart = 23387, XrefRangeEnd = 23413, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            set
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                // One-slot argument buffer on the stack, holding the native pointer of the value
                // being assigned.
                IntPtr* args = stackalloc IntPtr[1];
                *args = IL2CPP.Il2CppObjectBaseToPtr(value);
                IL2CPP.il2cpp_runtime_invoke(DialogueMixer.NativeMethodInfoPtr_set_TimelineStopManager_Public_set_Void_ITimelineStopManager_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
            }
        }
        
        [CallerCount(200)]
        [CachedScanResults(RefRangeStart = 29822, RefRangeEnd = 30022, XrefRangeStart = 29822, XrefRangeEnd = 30022, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe DialogueMixer() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DialogueMixer>.NativeClassPtr))
        {
            IntPtr exception;
            IL2CPP.il2cpp_runtime_invoke(DialogueMixer.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
        
        static DialogueMixer()
        {
            // The class pointer must be stored first, and the class initialised, before any
            // lookup, because every method and field lookup below takes this class pointer.
            Il2CppClassPointerStore<DialogueMixer>.NativeClassPtr = IL2CPP.GetIl2CppClass("CustomTimeline.dll", "CustomTimeline.DialogueTimeline", "DialogueMixer");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DialogueMixer>.NativeClassPtr);
            DialogueMixer.NativeMethodInfoPtr_get_TimelineStopManager_Public_get_ITimelineStopManager_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DialogueMixer>.NativeClassPtr, 100663338);
            DialogueMixer.NativeMethodInfoPtr_set_TimelineStopManager_Public_set_Void_ITimelineStopManager_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DialogueMixer>.NativeClassPtr, 100663339);
            DialogueMixer.NativeMethodInfoPtr_OnGraphStart_Public_Virtual_Void_Playable_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DialogueMixer>.NativeClassPtr, 100663340);
            DialogueMixer.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DialogueMixer>.NativeClassPtr, 100663341);
            DialogueMixer.NativeFieldInfoPtr__TimelineStopManager_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DialogueMixer>.NativeClassPtr, "<TimelineStopManager>k__BackingField");
        }
        
        /// <summary>
        /// Wraps a native object that already exists without allocating or running any native
        /// constructor; the getters use it to wrap returned pointers.
        /// </summary>
        public DialogueMixer(IntPtr pointer) : base(pointer)
        {
        }
        
        public unsafe ITimelineStopManager _TimelineStopManager_k__BackingField
        {
            get
            {
                // Field address is the native object pointer plus the field's byte offset; the
                // pointer-sized value stored there is the referenced object.
                IntPtr intPtr = (IntPtr)((void*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(DialogueMixer.NativeFieldInfoPtr__TimelineStopManager_k__BackingField)));
                IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
                return (intPtr2 == IntPtr.Zero) ? null : new ITimelineStopManager(intPtr2);
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Stores through the GC write barrier so the collector sees the new reference; the
                // native setter is bypassed, so any logic it has does not run.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((void*)(intPtr + (int)IL2CPP.il2cpp_field_get_offset(DialogueMixer.NativeFieldInfoPtr__TimelineStopManager_k__BackingField))), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
}
