// Stand-in for the Unity engine and its Timeline package, which are not rebuilt: only the members
// that src/, the example and the tests use. A director or a timeline clip is a native object whose
// properties live in its fields, so a new wrapper around the same pointer sees them.
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }
}

namespace UnityEngine.Playables
{
    public class PlayableAsset : Il2CppSystem.Object
    {
        public PlayableAsset(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class PlayableBehaviour : Il2CppSystem.Object
    {
        public PlayableBehaviour(IntPtr pointer) : base(pointer)
        {
        }
    }

    public enum PlayState
    {
        Paused,
        Playing
    }

    public unsafe class PlayableDirector : Il2CppSystem.Object
    {
        private static readonly NativeClass Class = NativeRuntime.Register("UnityEngine.DirectorModule.dll", "UnityEngine.Playables", "PlayableDirector").Field("time", "state");

        public PlayableDirector() : base(NativeRuntime.New(Class))
        {
        }

        public PlayableDirector(IntPtr pointer) : base(pointer)
        {
        }

        public double time
        {
            get => *(double*)NativeRuntime.FieldAddress(Pointer, "time");
            set => *(double*)NativeRuntime.FieldAddress(Pointer, "time") = value;
        }

        public PlayState state
        {
            get => *(PlayState*)NativeRuntime.FieldAddress(Pointer, "state");
            private set => *(PlayState*)NativeRuntime.FieldAddress(Pointer, "state") = value;
        }

        public void Play() => state = PlayState.Playing;

        // Pauses where it is; the time is left alone.
        public void Stop() => state = PlayState.Paused;
    }
}

namespace UnityEngine.Timeline
{
    public enum ClipCaps
    {
        None = 0,
        Blending = 1 << 4
    }

    public class IPropertyCollector : Il2CppSystem.Object
    {
        private static readonly NativeClass Class = NativeRuntime.Register("Unity.Timeline.dll", "UnityEngine.Timeline", "IPropertyCollector");

        public IPropertyCollector() : base(NativeRuntime.New(Class))
        {
        }

        public IPropertyCollector(IntPtr pointer) : base(pointer)
        {
        }
    }

    public unsafe class TimelineClip : Il2CppSystem.Object
    {
        private static readonly NativeClass Class = NativeRuntime.Register("Unity.Timeline.dll", "UnityEngine.Timeline", "TimelineClip").Field("displayName", "start");

        public TimelineClip() : base(NativeRuntime.New(Class))
        {
        }

        public TimelineClip(IntPtr pointer) : base(pointer)
        {
        }

        public string displayName
        {
            get => IL2CPP.Il2CppStringToManaged(*NativeRuntime.FieldAddress(Pointer, "displayName"));
            set => *NativeRuntime.FieldAddress(Pointer, "displayName") = IL2CPP.ManagedStringToIl2Cpp(value);
        }

        public double start
        {
            get => *(double*)NativeRuntime.FieldAddress(Pointer, "start");
            set => *(double*)NativeRuntime.FieldAddress(Pointer, "start") = value;
        }
    }

    /// <summary>
    /// The engine's work here is not rebuilt: each project track overrides the one it uses.
    /// </summary>
    public class TrackAsset : Playables.PlayableAsset
    {
        public TrackAsset(IntPtr pointer) : base(pointer)
        {
        }

        public virtual void GatherProperties(Playables.PlayableDirector director, IPropertyCollector driver)
        {
        }

        public virtual void OnCreateClip(TimelineClip clip)
        {
        }
    }
}
