/*
 * Wraps a native class that holds a list of ITimelineDynamicBinding objects and exposes a Resolve
 * method taking a PlayableDirector. The static constructor looks up the native class, runs its
 * class initializer, and caches the field and method handles that the constructors, Resolve and
 * the list property use. The list constructor allocates a native object and then runs the native
 * constructor on it. The property reads and writes the list field straight in native memory at the
 * field's offset.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppSystem.Collections.Generic;
using UnityEngine.Playables;
using Object = Il2CppSystem.Object;

namespace CustomTimeline.Domain
{
    public class MultipleTimelineDynamicBinding : Object
    {
        
        /// <summary>
        /// Field handle found by name, used only to get the field's offset within the native
        /// object.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr__timelineDynamicBindings;
        
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_List_1_ITimelineDynamicBinding_0;

        private static readonly IntPtr NativeMethodInfoPtr_Resolve_Public_Virtual_Final_New_Void_PlayableDirector_0;
        

        /// <summary>
        /// The chained IntPtr constructor only wraps the newly allocated, uninitialised native
        /// object. The native constructor must then run on it with the list pointer as its single
        /// argument.
        /// </summary>
        [CallerCount(152)]
        
        [CachedScanResults(RefRangeStart = 37580, RefRangeEnd = 37732, XrefRangeStart = 37580, XrefRangeEnd = 37732, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe MultipleTimelineDynamicBinding(List<ITimelineDynamicBinding> timelineDynamicBindings) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CustomTimeline.Domain.MultipleTimelineDynamicBinding>.NativeClassPtr))
        {
            IntPtr exception;
            IntPtr* args = stackalloc IntPtr[1];
            *args = IL2CPP.Il2CppObjectBaseToPtr(timelineDynamicBindings);
            IL2CPP.il2cpp_runtime_invoke(CustomTimeline.Domain.MultipleTimelineDynamicBinding.NativeMethodInfoPtr__ctor_Public_Void_List_1_ITimelineDynamicBinding_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
        
        [CallerCount(0)]
        
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 900465, XrefRangeEnd = 900485, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe virtual void Resolve(PlayableDirector playableDirector)
        {
	        // Checks that this wrapper has a native pointer before any argument is built. The
	        // result is discarded.
	        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
	        IntPtr exception;
	        IntPtr* args = stackalloc IntPtr[1];
	        *args = IL2CPP.Il2CppObjectBaseToPtr(playableDirector);
	        // The stored method is invoked directly, with no virtual lookup, so this class's own
	        // implementation runs whatever the object's native runtime class is.
	        IL2CPP.il2cpp_runtime_invoke(CustomTimeline.Domain.MultipleTimelineDynamicBinding.NativeMethodInfoPtr_Resolve_Public_Virtual_Final_New_Void_PlayableDirector_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
	        Il2CppException.RaiseExceptionIfNecessary(exception);
        }
        
        /// <summary>
        /// Reads and writes go to the native field directly, not through native property accessors.
        /// </summary>
        public unsafe List<ITimelineDynamicBinding> _timelineDynamicBindings
		{
			get
			{
				// Field address is the object's base pointer plus the field's byte offset, taken
				// from the cached field handle.
				IntPtr intPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(CustomTimeline.Domain.MultipleTimelineDynamicBinding.NativeFieldInfoPtr__timelineDynamicBindings));
				IntPtr fieldValue = *(IntPtr*)intPtr;
				// A zero pointer in the field comes back as null rather than as a wrapper around
				// nothing. Otherwise each read builds a new wrapper over the same native list, so
				// two reads give distinct managed objects that share contents.
				return fieldValue == IntPtr.Zero ? null : new List<ITimelineDynamicBinding>(fieldValue);
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// The store goes through the garbage collector's write barrier so the collector
				// knows about the new reference held in the field.
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + IL2CPP.il2cpp_field_get_offset(CustomTimeline.Domain.MultipleTimelineDynamicBinding.NativeFieldInfoPtr__timelineDynamicBindings)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}
        
        static MultipleTimelineDynamicBinding()
        {
            Il2CppClassPointerStore<CustomTimeline.Domain.MultipleTimelineDynamicBinding>.NativeClassPtr = IL2CPP.GetIl2CppClass("CustomTimeline.dll", "CustomTimeline.Domain", "MultipleTimelineDynamicBinding");
            // Forces the native class initializer to run before any field or method of this class
            // is used.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CustomTimeline.Domain.MultipleTimelineDynamicBinding>.NativeClassPtr);
            CustomTimeline.Domain.MultipleTimelineDynamicBinding.NativeFieldInfoPtr__timelineDynamicBindings = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CustomTimeline.Domain.MultipleTimelineDynamicBinding>.NativeClassPtr, "_timelineDynamicBindings");
            CustomTimeline.Domain.MultipleTimelineDynamicBinding.NativeMethodInfoPtr__ctor_Public_Void_List_1_ITimelineDynamicBinding_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomTimeline.Domain.MultipleTimelineDynamicBinding>.NativeClassPtr, 100663312);
            CustomTimeline.Domain.MultipleTimelineDynamicBinding.NativeMethodInfoPtr_Resolve_Public_Virtual_Final_New_Void_PlayableDirector_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomTimeline.Domain.MultipleTimelineDynamicBinding>.NativeClassPtr, 100663313);
        }
        
        /// <summary>
        /// Wraps an existing native object without running a native constructor. The list
        /// constructor chains to it after allocating.
        /// </summary>
        public MultipleTimelineDynamicBinding(IntPtr pointer) : base(pointer)
        {
        }
    }
}
