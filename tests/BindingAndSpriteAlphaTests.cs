using CustomTimeline.Domain;
using CustomTimeline.SpriteAlphaTimeline;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem.Collections.Generic;
using Stubs;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using Xunit;

public class BindingTests
{
    private readonly PlayableDirector director = new();
    private readonly ITimelineDynamicBinding first = new(NativeCustomTimeline.NewBinding());
    private readonly ITimelineDynamicBinding second = new(NativeCustomTimeline.NewBinding());

    [Fact]
    public void BindingResolveDeliversTheDirector()
    {
        first.Resolve(director);

        Assert.Equal(new[] { $"Resolve({director.Pointer})" }, NativeCustomTimeline.Calls(first.Pointer));
    }

    [Fact]
    public void MultipleBindingResolvesEachOfItsBindingsWithTheDirector()
    {
        var bindings = new List<ITimelineDynamicBinding>();
        bindings.Add(first);
        bindings.Add(second);
        var multiple = new MultipleTimelineDynamicBinding(bindings);
        multiple.Resolve(director);

        // The multiple binding keeps the very native list it was given, not a copy.
        Assert.Equal(bindings.Pointer, multiple._timelineDynamicBindings.Pointer);
        Assert.Equal(new[] { $"Resolve({director.Pointer})" }, NativeCustomTimeline.Calls(first.Pointer));
        Assert.Equal(new[] { $"Resolve({director.Pointer})" }, NativeCustomTimeline.Calls(second.Pointer));
    }

    [Fact]
    public void MultipleBindingStopsInOrderAtAMissingBinding()
    {
        var bindings = new List<ITimelineDynamicBinding>();
        bindings.Add(first);
        // Null goes into the native list as the zero pointer.
        bindings.Add(null);
        bindings.Add(second);

        // The native loop reaches the zero entry at index 1 and throws NullReferenceException,
        // which comes back as an Il2CppException whose message starts with that exception's full
        // type name.
        var exception = Assert.Throws<Il2CppException>(() => new MultipleTimelineDynamicBinding(bindings).Resolve(director));
        Assert.StartsWith("System.NullReferenceException", exception.Message);
        // first, at index 0, was resolved before the loop stopped, and second, at index 2, never
        // was.
        Assert.Single(NativeCustomTimeline.Calls(first.Pointer));
        Assert.Empty(NativeCustomTimeline.Calls(second.Pointer));
    }
}

public class SpriteAlphaTests
{
    [Fact]
    public void AlphaIsKeptInTheNativeField()
    {
        var behaviour = new SpriteAlphaBehaviour { _alpha = 0.25f };
        var clip = new SpriteAlphaClip { _alpha = 0.75f };

        Assert.Equal(0.25f, behaviour._alpha);
        // 0.25 and 0.75 are exact in float, so an exact comparison holds after the round trip
        // through native memory.
        Assert.Equal(0.75f, clip.Alpha);
        Assert.Equal(ClipCaps.Blending, clip.clipCaps);
    }

    [Fact]
    public void MixerKeepsClipsAndDirectorInTheBackingFields()
    {
        // The native array gets length 2 and the two clip pointers, so Length reads 2 back from
        // its max_length field.
        var clips = new Il2CppReferenceArray<TimelineClip>(new[] { new TimelineClip(), new TimelineClip() });
        var director = new PlayableDirector();
        var mixer = new SpriteAlphaMixer { Clips = clips, Director = director };

        Assert.Equal(clips.Pointer, mixer._Clips_k__BackingField.Pointer);
        Assert.Equal(2, mixer.Clips.Length);
        Assert.Equal(director.Pointer, mixer._Director_k__BackingField.Pointer);
        Assert.Equal(director.Pointer, mixer.Director.Pointer);
    }

    [Fact]
    public void TrackGatherPropertiesDeliversDirectorThenDriver()
    {
        var track = new SpriteAlphaTrack();
        var director = new PlayableDirector();
        var driver = new IPropertyCollector();
        track.GatherProperties(director, driver);

        // The director pointer comes first in the recorded call, so the arguments keep their order
        // across the native call.
        Assert.Equal(new[] { $"GatherProperties({director.Pointer}, {driver.Pointer})" }, NativeCustomTimeline.Calls(track.Pointer));
    }
}
