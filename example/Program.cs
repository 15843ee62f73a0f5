// Does the host's part for DialogueManager, as the game's scene does: hands it a director, the
// dialogue track's clips and the native stop manager, then jumps to each clip named on the command
// line and ends the dialogue.
using System;
using System.Collections.Generic;
using System.Linq;
using CustomTimeline.DialogueTimeline;
using CustomTimeline.Utility;
using Stubs;
using UnityEngine.Playables;
using UnityEngine.Timeline;

var director = new PlayableDirector();
var stopManager = new ITimelineStopManager(NativeCustomTimeline.NewStopManager());
var track = new DialogueTrack();
var timelineClips = new List<TimelineClip>();
foreach (var (name, start) in new[] { ("greeting", 0.0), ("question", 4.5), ("farewell", 9.0) })
{
    // The clip's asset; handing it to the timeline clip is engine work, which is not rebuilt.
    var dialogueClip = new DialogueClip { _name = name, TimelineStopManager = stopManager };
    var timelineClip = new TimelineClip { displayName = name, start = start };
    track.OnCreateClip(timelineClip);
    timelineClips.Add(timelineClip);
}

var manager = new DialogueManager { PlayableDirector = director, TimelineClips = timelineClips, TimelineStopManager = stopManager };
PFunctionAPI.setIsDialogue(true);
foreach (var dialogueName in args)
{
    manager.TryTarget(dialogueName);
    Console.WriteLine(FormattableString.Invariant($"{dialogueName}: {director.time} {director.state}"));
}

manager.EndDialogue();
var reverts = NativeCustomTimeline.Calls(stopManager.Pointer).Count(call => call == "RevertCameras()");
Console.WriteLine(FormattableString.Invariant($"end: {director.time} {director.state}, cameras reverted {reverts} time(s), dialogue {PFunctionAPI.IsDialogue}"));
