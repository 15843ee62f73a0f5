using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace CustomTimeline.DialogueTimeline;

public class ITimelineStopManager : Il2CppObjectBase
{
    /// <summary>
    /// Native method handles are resolved once in the static constructor and shared by every
    /// instance; each one is the base declaration, and the concrete override is picked on each
    /// call.
    /// </summary>
    private static readonly IntPtr SubscribeStopNameMethod;
    private static readonly IntPtr ClearSubscribedStopNameMethod;
    private static readonly IntPtr RequestStopMethod;
    private static readonly IntPtr IsSubscribedMethod;
    private static readonly IntPtr RestartMethod;
    private static readonly IntPtr RevertCamerasMethod;

    static ITimelineStopManager()
    {
        // The class pointer must be stored before the method lookups below, because each lookup
        // reads it back from the store.
        Il2CppClassPointerStore<ITimelineStopManager>.NativeClassPtr = IL2CPP.GetIl2CppClass("CustomTimeline.dll", "CustomTimeline.DialogueTimeline", "ITimelineStopManager");
        IntPtr classPtr = Il2CppClassPointerStore<ITimelineStopManager>.NativeClassPtr;
        SubscribeStopNameMethod = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663345);
        ClearSubscribedStopNameMethod = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663346);
        RequestStopMethod = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663347);
        IsSubscribedMethod = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663348);
        RestartMethod = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663349);
        RevertCamerasMethod = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663350);
    }

    /// <summary>
    /// Wraps a native object that already exists; no native instance is created here.
    /// </summary>
    public ITimelineStopManager(IntPtr pointer) : base(pointer) { }

    /// <summary>
    /// Finds this object's runtime override of the given method, invokes it, and raises any native
    /// exception as a managed one, so callers see failures as ordinary exceptions.
    /// </summary>
    private unsafe IntPtr InvokeVirtual(IntPtr method, void** args)
    {
        IntPtr exception;
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), method), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        return result;
    }

    [CallerCount(0)]
    public virtual unsafe void SubscribeStopName(string stopName)
    {
        // Called only for its non-null check, so a wrapper with no native object fails before the
        // string is converted.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // One stack slot holds the converted string pointer, and it stays valid only for the
        // duration of this call.
        IntPtr* args = stackalloc IntPtr[1];
        *args = IL2CPP.ManagedStringToIl2Cpp(stopName);
        InvokeVirtual(SubscribeStopNameMethod, (void**)args);
    }

    [CallerCount(0)]
    public virtual unsafe void ClearSubscribedStopName()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // The method takes no arguments, so a null argument array is passed.
        InvokeVirtual(ClearSubscribedStopNameMethod, null);
    }

    [CallerCount(0)]
    public virtual unsafe void RequestStop(string stopName)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // This uses the same marshalling as SubscribeStopName: the managed name becomes a native
        // string before the call.
        IntPtr* args = stackalloc IntPtr[1];
        *args = IL2CPP.ManagedStringToIl2Cpp(stopName);
        InvokeVirtual(RequestStopMethod, (void**)args);
    }

    [CallerCount(0)]
    public virtual unsafe bool IsSubscribed()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr result = InvokeVirtual(IsSubscribedMethod, null);
        // The runtime returns the bool result boxed, so it is unboxed and read as a bool.
        return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(result);
    }

    [CallerCount(0)]
    public virtual unsafe void Restart()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        InvokeVirtual(RestartMethod, null);
    }

    [CallerCount(0)]
    public virtual unsafe void RevertCameras()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        InvokeVirtual(RevertCamerasMethod, null);
    }
}
