using System.Linq;
using CustomTimeline.DialogueTimeline;
using CustomTimeline.Utility;
using Stubs;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using Xunit;

public class DialogueManagerTests
{
    private readonly PlayableDirector director = new();
    private readonly ITimelineStopManager stopManager = new(NativeCustomTimeline.NewStopManager());

    /// <summary>
    /// Each clip becomes a new native TimelineClip with its name and start, kept in list order.
    /// </summary>
    private DialogueManager Manager(params (string Name, double Start)[] clips) => new()
    {
        PlayableDirector = director,
        TimelineStopManager = stopManager,
        TimelineClips = clips.Select(clip => new TimelineClip { displayName = clip.Name, start = clip.Start }).ToList()
    };

    [Fact]
    public void TryTargetPlaysFromTheFirstClipOfThatName()
    {
        // Two clips are named question; 4.5 rather than 7 shows that the first one in list order
        // wins, which here is also the earlier start.
        Manager(("greeting", 0), ("question", 4.5), ("farewell", 9), ("question", 7)).TryTarget("question");

        Assert.Equal(4.5, director.time);
        Assert.Equal(PlayState.Playing, director.state);
    }

    [Fact]
    public void TryTargetOfAnUnknownNameLeavesTimeAndState()
    {
        var manager = Manager(("greeting", 0), ("farewell", 9));
        // Targeting first moves away from time 0 and Paused, the defaults, so a reset by the
        // unknown name would show.
        manager.TryTarget("farewell");
        manager.TryTarget("nobody");

        Assert.Equal(9, director.time);
        Assert.Equal(PlayState.Playing, director.state);
    }

    [Fact]
    public void EndDialogueRevertsCamerasAndStopsAtTheStart()
    {
        var manager = Manager(("farewell", 9));
        // The flag is static and shared, so it is set first so that the last assertion proves
        // EndDialogue cleared it.
        PFunctionAPI.setIsDialogue(true);
        Assert.True(PFunctionAPI.IsDialogue);
        manager.TryTarget("farewell");
        manager.EndDialogue();

        // Exactly one call is recorded, so neither TryTarget nor EndDialogue sent RequestStop or
        // Restart to the stop manager.
        Assert.Equal(new[] { "RevertCameras()" }, NativeCustomTimeline.Calls(stopManager.Pointer));
        Assert.Equal(0, director.time);
        Assert.Equal(PlayState.Paused, director.state);
        Assert.False(PFunctionAPI.IsDialogue);
    }
}

public class DialogueProxyTests
{
    private readonly ITimelineStopManager stopManager = new(NativeCustomTimeline.NewStopManager());

    [Fact]
    public void StopManagerSubscriptionsLastUntilCleared()
    {
        // The new stop manager's native list is empty, and IsSubscribed is true only while its
        // count is above zero.
        Assert.False(stopManager.IsSubscribed());
        stopManager.SubscribeStopName("intro");
        Assert.True(stopManager.IsSubscribed());
        // Clearing puts a new empty list in place of the old one.
        stopManager.ClearSubscribedStopName();
        Assert.False(stopManager.IsSubscribed());
    }

    [Fact]
    public void StopManagerRequestStopAndRestartReachTheNativeSide()
    {
        stopManager.RequestStop("intro");
        stopManager.Restart();

        Assert.Equal(new[] { "RequestStop(intro)", "Restart()" }, NativeCustomTimeline.Calls(stopManager.Pointer));
    }

    [Fact]
    public void DialogueClipKeepsItsFields()
    {
        var clip = new DialogueClip { _name = "greeting", _comment = "first line" };

        Assert.Equal("greeting", clip._name);
        Assert.Equal("first line", clip._comment);
        Assert.Equal(ClipCaps.None, clip.clipCaps);
    }

    [Fact]
    public void StopManagerCrossesThroughTheAccessorsToTheBackingField()
    {
        // Fresh objects are zeroed, so both backing fields hold the zero pointer and the getters
        // give null.
        var clip = new DialogueClip();
        var mixer = new DialogueMixer();
        Assert.Null(clip.TimelineStopManager);
        Assert.Null(mixer.TimelineStopManager);

        clip.TimelineStopManager = stopManager;
        mixer.TimelineStopManager = stopManager;

        Assert.Equal(stopManager.Pointer, clip.TimelineStopManager.Pointer);
        // The property and the backing-field accessor read the same native slot.
        Assert.Equal(stopManager.Pointer, clip._TimelineStopManager_k__BackingField.Pointer);
        Assert.Equal(stopManager.Pointer, mixer.TimelineStopManager.Pointer);
        Assert.Equal(stopManager.Pointer, mixer._TimelineStopManager_k__BackingField.Pointer);
    }

    [Fact]
    public void DialogueTrackOnCreateClipDeliversTheClip()
    {
        var track = new DialogueTrack();
        var clip = new TimelineClip();
        track.OnCreateClip(clip);

        Assert.Equal(new[] { $"OnCreateClip({clip.Pointer})" }, NativeCustomTimeline.Calls(track.Pointer));
    }
}
