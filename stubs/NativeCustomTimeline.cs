// Stand-in for the game's native assembly "CustomTimeline.dll", which can't be had here. Its classes
// are registered in the stand-in runtime under the names, fields and method tokens that the proxies
// in src/ look up, with plain behaviour. ITimelineStopManager and ITimelineDynamicBinding get one
// concrete class each, TimelineStopManager and TimelineDynamicBinding. The engine work that the
// game's tracks do is not rebuilt: their calls are recorded, and Calls reads what was recorded.
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine.Timeline;
using static Il2CppInterop.Runtime.Runtime.NativeRuntime;

namespace Stubs
{
    public static unsafe class NativeCustomTimeline
    {
        private const string Assembly = "CustomTimeline.dll";
        private const string Dialogue = "CustomTimeline.DialogueTimeline";
        private const string Domain = "CustomTimeline.Domain";
        private const string SpriteAlpha = "CustomTimeline.SpriteAlphaTimeline";

        private static readonly Dictionary<IntPtr, List<string>> Recorded = new();
        private static readonly NativeClass StopManager;
        private static readonly NativeClass Binding;

        static NativeCustomTimeline()
        {
            NativeMethodBody constructor = (self, args) => IntPtr.Zero;
            var clipCaps = Register("Unity.Timeline.dll", "UnityEngine.Timeline", "ClipCaps");

            Register(Assembly, SpriteAlpha, "SpriteAlphaBehaviour").Field("_alpha")
                .Method(100663297, constructor);
            Register(Assembly, SpriteAlpha, "SpriteAlphaClip").Field("_alpha")
                .Method(100663298, (self, args) => Box(SingleClass, *(float*)FieldAddress(self, "_alpha")))
                .Method(100663300, (self, args) => Box(clipCaps, ClipCaps.Blending))
                .Method(100663301, constructor);
            Register(Assembly, SpriteAlpha, "SpriteAlphaMixer").Field("<Clips>k__BackingField", "<Director>k__BackingField")
                .Method(100663302, Get("<Clips>k__BackingField"))
                .Method(100663303, Set("<Clips>k__BackingField"))
                .Method(100663304, Get("<Director>k__BackingField"))
                .Method(100663305, Set("<Director>k__BackingField"))
                .Method(100663307, constructor);
            Register(Assembly, SpriteAlpha, "SpriteAlphaTrack")
                .Method(100663309, (self, args) => Record(self, $"GatherProperties({args[0]}, {args[1]})"))
                .Method(100663310, constructor);

            var resolve = Register(Assembly, Domain, "ITimelineDynamicBinding").Method(100663311).Methods[100663311].Pointer;
            Register(Assembly, Domain, "MultipleTimelineDynamicBinding").Field("_timelineDynamicBindings")
                .Method(100663312, Set("_timelineDynamicBindings"))
                .Method(100663313, (self, args) =>
                {
                    // Like the managed loop over the list: a missing list or entry is a
                    // NullReferenceException.
                    var bindings = NotNull(*FieldAddress(self, "_timelineDynamicBindings"));
                    for (var i = 0; i < Count(bindings); i++)
                    {
                        var binding = NotNull(Item(bindings, i));
                        NativeHandle.From<NativeMethod>(VirtualMethod(binding, resolve)).Invoke(binding, args);
                    }
                    return IntPtr.Zero;
                }, resolve);
            Binding = Register(Assembly, Domain, "TimelineDynamicBinding")
                .Method(0, (self, args) => Record(self, $"Resolve({args[0]})"), resolve);

            Register(Assembly, Dialogue, "DialogueClip").Field("_name", "_comment", "<TimelineStopManager>k__BackingField")
                .Method(100663321, Get("<TimelineStopManager>k__BackingField"))
                .Method(100663322, Set("<TimelineStopManager>k__BackingField"))
                .Method(100663324, (self, args) => Box(clipCaps, ClipCaps.None))
                .Method(100663325, constructor);
            Register(Assembly, Dialogue, "DialogueMixer").Field("<TimelineStopManager>k__BackingField")
                .Method(100663338, Get("<TimelineStopManager>k__BackingField"))
                .Method(100663339, Set("<TimelineStopManager>k__BackingField"))
                .Method(100663341, constructor);
            Register(Assembly, Dialogue, "DialogueTrack")
                .Method(100663343, (self, args) => Record(self, $"OnCreateClip({args[0]})"))
                .Method(100663344, constructor);

            var stopManager = Register(Assembly, Dialogue, "ITimelineStopManager");
            for (var token = 100663345; token <= 100663350; token++)
                stopManager.Method(token);
            IntPtr Declared(int token) => stopManager.Methods[token].Pointer;
            StopManager = Register(Assembly, Dialogue, "TimelineStopManager").Field("_stopNames")
                .Method(0, (self, args) => { Add(*FieldAddress(self, "_stopNames"), args[0]); return IntPtr.Zero; }, Declared(100663345))
                .Method(0, (self, args) => { *FieldAddress(self, "_stopNames") = NewList(); return IntPtr.Zero; }, Declared(100663346))
                .Method(0, (self, args) => Record(self, $"RequestStop({ReadString(args[0])})"), Declared(100663347))
                .Method(0, (self, args) => Box(BooleanClass, Count(*FieldAddress(self, "_stopNames")) > 0), Declared(100663348))
                .Method(0, (self, args) => Record(self, "Restart()"), Declared(100663349))
                .Method(0, (self, args) => Record(self, "RevertCameras()"), Declared(100663350));
        }

        /// <summary>
        /// A new native stop manager, with no stop name subscribed.
        /// </summary>
        public static IntPtr NewStopManager()
        {
            var obj = New(StopManager);
            *FieldAddress(obj, "_stopNames") = NewList();
            return obj;
        }

        public static IntPtr NewBinding() => New(Binding);

        /// <summary>
        /// The calls recorded on a native object, in order.
        /// </summary>
        public static IReadOnlyList<string> Calls(IntPtr obj)
        {
            lock (Recorded)
                return Recorded.TryGetValue(obj, out var calls) ? calls.ToArray() : Array.Empty<string>();
        }

        private static IntPtr Record(IntPtr obj, string call)
        {
            lock (Recorded)
            {
                if (!Recorded.TryGetValue(obj, out var calls))
                    Recorded.Add(obj, calls = new List<string>());
                calls.Add(call);
            }
            return IntPtr.Zero;
        }

        private static NativeMethodBody Get(string field) => (self, args) => *FieldAddress(self, field);

        private static NativeMethodBody Set(string field) => (self, args) => { *FieldAddress(self, field) = args[0]; return IntPtr.Zero; };

        private static IntPtr NotNull(IntPtr obj) => obj == IntPtr.Zero ? throw new NullReferenceException() : obj;
    }
}
