/*
 * Wraps a class from the native CustomTimeline assembly so managed code can call its Resolve
 * method with a PlayableDirector. The static constructor looks up the native class and the method
 * handle once, and Resolve uses that handle on every call.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using UnityEngine.Playables;

namespace CustomTimeline.Domain
{
    
    public class ITimelineDynamicBinding : Il2CppObjectBase
    {
        
        
        /// <summary>
        /// Method handle found by metadata token in the static constructor and only read
        /// afterwards, by Resolve.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_Resolve_Public_Abstract_Virtual_New_Void_PlayableDirector_0;
        [CallerCount(0)]
        public unsafe virtual void Resolve(PlayableDirector playableDirector)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception;
            IntPtr* args = stackalloc IntPtr[1];
            *args = IL2CPP.Il2CppObjectBaseToPtr(playableDirector);
            // The lookup picks the implementation for this object's actual native class, so
            // calling Resolve through this wrapper on a native object of a derived class runs that
            // class's override.
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), CustomTimeline.Domain.ITimelineDynamicBinding.NativeMethodInfoPtr_Resolve_Public_Abstract_Virtual_New_Void_PlayableDirector_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
        
        static ITimelineDynamicBinding()
        {
            Il2CppClassPointerStore<CustomTimeline.Domain.ITimelineDynamicBinding>.NativeClassPtr = IL2CPP.GetIl2CppClass("CustomTimeline.dll", "CustomTimeline.Domain", "ITimelineDynamicBinding");
            CustomTimeline.Domain.ITimelineDynamicBinding.NativeMethodInfoPtr_Resolve_Public_Abstract_Virtual_New_Void_PlayableDirector_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomTimeline.Domain.ITimelineDynamicBinding>.NativeClassPtr, 100663311);
        }

        public ITimelineDynamicBinding(IntPtr pointer) : base(pointer)
        {
        }
    }
}
