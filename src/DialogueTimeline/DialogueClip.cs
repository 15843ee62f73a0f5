/*
 * Wraps a native IL2CPP DialogueClip object, a Timeline PlayableAsset, so managed code can read
 * and write it. The static constructor resolves the native class, fields and methods once and
 * keeps their handles in static fields. Properties then either call a native method through
 * il2cpp_runtime_invoke and rethrow any native exception, or read and write field memory directly
 * at the offset the runtime reports. The class handle must be resolved and initialized before
 * anything else, because every field and method lookup takes it.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using System;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace CustomTimeline.DialogueTimeline
{
	[global::System.Serializable]
	public class DialogueClip : PlayableAsset
	{
		/// <summary>
		/// Filled once by the static constructor and only read afterwards; readonly keeps any
		/// accessor from replacing a handle.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr__name;
		private static readonly IntPtr NativeFieldInfoPtr__comment;
		private static readonly IntPtr NativeFieldInfoPtr__TimelineStopManager_k__BackingField;
		private static readonly IntPtr NativeMethodInfoPtr_get_TimelineStopManager_Public_get_ITimelineStopManager_0;
		private static readonly IntPtr NativeMethodInfoPtr_set_TimelineStopManager_Public_set_Void_ITimelineStopManager_0;
		private static readonly IntPtr NativeMethodInfoPtr_CreatePlayable_Public_Virtual_Playable_PlayableGraph_GameObject_0;
		private static readonly IntPtr NativeMethodInfoPtr_get_clipCaps_Public_Virtual_Final_New_get_ClipCaps_0;
		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		public unsafe ITimelineStopManager TimelineStopManager
		{
			[CallerCount(2)]
			[CachedScanResults(RefRangeStart = 25584, RefRangeEnd = 25586, XrefRangeStart = 25584, XrefRangeEnd = 25586, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			get
			{
				// The receiver pointer for the native instance call.
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exception;
				IntPtr result = IL2CPP.il2cpp_runtime_invoke(DialogueClip.NativeMethodInfoPtr_get_TimelineStopManager_Public_get_ITimelineStopManager_0, intPtr, null, out exception);
				// Turns the native exception pointer filled by the invoke into a managed throw, so
				// a failure inside the native getter reaches the caller instead of being dropped.
				Il2CppException.RaiseExceptionIfNecessary(exception);
				// A zero pointer maps to null; otherwise a new wrapper is built on each read, so
				// two reads of the same native object give distinct wrapper instances.
				return result == IntPtr.Zero ? null : new ITimelineStopManager(result);
			}
			[CallerCount(0)]
			[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exception;
				// The native invoke takes an array of argument pointers; one stack slot holds the
				// setter's only argument, and the non-NotNull conversion lets a null value pass
				// through as a zero pointer.
				IntPtr* args = stackalloc IntPtr[1];
				*args = IL2CPP.Il2CppObjectBaseToPtr(value);
				IL2CPP.il2cpp_runtime_invoke(DialogueClip.NativeMethodInfoPtr_set_TimelineStopManager_Public_set_Void_ITimelineStopManager_0, intPtr, (void**)args, out exception);
				Il2CppException.RaiseExceptionIfNecessary(exception);
			}
		}

		public virtual unsafe ClipCaps clipCaps
		{
			[CallerCount(85)]
			[CachedScanResults(RefRangeStart = 2591, RefRangeEnd = 2676, XrefRangeStart = 2591, XrefRangeEnd = 2676, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			get
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exception;
				// The native getter's result comes back as a pointer, which the next lines unbox.
				IntPtr result = IL2CPP.il2cpp_runtime_invoke(DialogueClip.NativeMethodInfoPtr_get_clipCaps_Public_Virtual_Final_New_get_ClipCaps_0, intPtr, null, out exception);
				Il2CppException.RaiseExceptionIfNecessary(exception);
				// Value-type results come back boxed, so the pointer is unboxed and the ClipCaps
				// copied out of the box.
				return *(ClipCaps*)IL2CPP.il2cpp_object_unbox(result);
			}
		}

		/// <summary>
		/// Allocates a native object of this class, wraps it through the pointer constructor, then
		/// runs the native parameterless constructor on it, since allocation alone does not run
		/// that body.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe DialogueClip() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DialogueClip>.NativeClassPtr))
		{
			IntPtr exception;
			IL2CPP.il2cpp_runtime_invoke(DialogueClip.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		static DialogueClip()
		{
			// Must run first: every later field and method lookup takes this class handle, and
			// class_init runs the native static setup before any member is used.
			Il2CppClassPointerStore<DialogueClip>.NativeClassPtr = IL2CPP.GetIl2CppClass("CustomTimeline.dll", "CustomTimeline.DialogueTimeline", "DialogueClip");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DialogueClip>.NativeClassPtr);
			DialogueClip.NativeFieldInfoPtr__name = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DialogueClip>.NativeClassPtr, "_name");
			DialogueClip.NativeFieldInfoPtr__comment = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DialogueClip>.NativeClassPtr, "_comment");
			DialogueClip.NativeFieldInfoPtr__TimelineStopManager_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DialogueClip>.NativeClassPtr, "<TimelineStopManager>k__BackingField");
			// Methods are resolved by metadata token rather than by name.
			DialogueClip.NativeMethodInfoPtr_get_TimelineStopManager_Public_get_ITimelineStopManager_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DialogueClip>.NativeClassPtr, 100663321);
			DialogueClip.NativeMethodInfoPtr_set_TimelineStopManager_Public_set_Void_ITimelineStopManager_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DialogueClip>.NativeClassPtr, 100663322);
			DialogueClip.NativeMethodInfoPtr_CreatePlayable_Public_Virtual_Playable_PlayableGraph_GameObject_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DialogueClip>.NativeClassPtr, 100663323);
			DialogueClip.NativeMethodInfoPtr_get_clipCaps_Public_Virtual_Final_New_get_ClipCaps_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DialogueClip>.NativeClassPtr, 100663324);
			DialogueClip.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DialogueClip>.NativeClassPtr, 100663325);
		}

		/// <summary>
		/// Wraps an existing native object without allocating or constructing anything; the default
		/// constructor passes its fresh allocation through here.
		/// </summary>
		public DialogueClip(IntPtr pointer) : base(pointer)
		{
		}

		public unsafe string _name
		{
			get
			{
				// The field address is the object pointer plus the runtime-reported offset; the
				// slot holds a native string pointer, which is converted to a managed string.
				IntPtr intPtr = (IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)) + (int)IL2CPP.il2cpp_field_get_offset(DialogueClip.NativeFieldInfoPtr__name));
				return IL2CPP.Il2CppStringToManaged(*(IntPtr*)((void*)intPtr));
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// The managed string is copied into a new native string, and the store goes
				// through the GC write barrier instead of a raw write so the collector tracks the
				// new reference.
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(intPtr) + (int)IL2CPP.il2cpp_field_get_offset(DialogueClip.NativeFieldInfoPtr__name)), IL2CPP.ManagedStringToIl2Cpp(value));
			}
		}

		public unsafe string _comment
		{
			get
			{
				IntPtr intPtr = (IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)) + (int)IL2CPP.il2cpp_field_get_offset(DialogueClip.NativeFieldInfoPtr__comment));
				return IL2CPP.Il2CppStringToManaged(*(IntPtr*)((void*)intPtr));
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(intPtr) + (int)IL2CPP.il2cpp_field_get_offset(DialogueClip.NativeFieldInfoPtr__comment)), IL2CPP.ManagedStringToIl2Cpp(value));
			}
		}

		/// <summary>
		/// Reads and writes the property's backing storage directly, bypassing the native getter
		/// and setter used by TimelineStopManager.
		/// </summary>
		public unsafe ITimelineStopManager _TimelineStopManager_k__BackingField
		{
			get
			{
				IntPtr intPtr = (IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)) + (int)IL2CPP.il2cpp_field_get_offset(DialogueClip.NativeFieldInfoPtr__TimelineStopManager_k__BackingField));
				IntPtr value = *(IntPtr*)((void*)intPtr);
				// A zero slot reads as null; otherwise a fresh wrapper is built around the stored
				// pointer.
				return value == IntPtr.Zero ? null : new ITimelineStopManager(value);
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// A null value is stored as a zero pointer, again through the write barrier.
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(intPtr) + (int)IL2CPP.il2cpp_field_get_offset(DialogueClip.NativeFieldInfoPtr__TimelineStopManager_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}
	}
}
