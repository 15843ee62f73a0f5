/*
 * Seeks a PlayableDirector to the start of a timeline clip picked by display name and plays it, or
 * ends a dialogue by reverting cameras, rewinding and stopping the director; all three properties
 * must be assigned before either method runs.
 */
using System.Collections.Generic;
using System.Linq;
using CustomTimeline.Utility;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace CustomTimeline.DialogueTimeline;
public class DialogueManager : MonoBehaviour
{
    public PlayableDirector PlayableDirector { get; set; }
    public List<TimelineClip> TimelineClips { get; set; }
    public ITimelineStopManager TimelineStopManager { get; set; }

    public void TryTarget(string dialogueName)
    {
        // The first match wins if clips share a display name; an unknown name leaves playback
        // untouched.
        var target = TimelineClips.FirstOrDefault(t => t.displayName == dialogueName);

        if (target == null)
            return;

        PlayableDirector.time = target.start;

        Transition();
    }

    public void EndDialogue()
    {
        TimelineStopManager.RevertCameras();

        PlayableDirector.time = 0.0;
        PlayableDirector.Stop();
        PFunctionAPI.setIsDialogue(false);
    }

    private void Transition()
    {
        PlayableDirector.Play();
    }
}
