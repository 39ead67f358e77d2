// Stand-in for Spine's Skeleton, SkeletonData, Skin, Animation, Event and EventData: the values the game sets
// (alpha, flip, skin) are kept; nothing is drawn. An attack animation carries the event that the game listens for (OnAttack).
using System.Collections.Generic;

namespace Spine
{
    public class Skeleton
    {
        public float A = 1f;
        public bool flipX;
        public Skin Skin { get; private set; }
        public SkeletonData Data { get; private set; }

        internal Skeleton(SkeletonData data) { Data = data; }

        public void SetSkin(string skinName) { Skin = Data.FindSkin(skinName); }
    }

    // A skeleton's animations and skins. With no skeleton file to read (assets are blank), there are no skins,
    // and an animation asked for by name is made on first use with a default length.
    public class SkeletonData
    {
        internal const float DefaultDuration = 1f;
        readonly Dictionary<string, Animation> animations = new Dictionary<string, Animation>();

        public Skin FindSkin(string skinName) { return null; }

        internal Animation FindAnimation(string animationName)
        {
            Animation a;
            if (!animations.TryGetValue(animationName, out a)) animations[animationName] = a = new Animation { Name = animationName, Duration = DefaultDuration };
            if (animationName.StartsWith("Attack") && a.Events.Count == 0) a.Events.Add(new Event { Time = DefaultDuration / 2, Data = new EventData { name = "OnAttack" } });
            return a;
        }
    }

    public class Skin { }

    public class Animation
    {
        public string Name { get; internal set; }
        public float Duration { get; internal set; }
        internal readonly List<Event> Events = new List<Event>();
    }

    public class Event
    {
        public EventData Data { get; internal set; }
        public float Time { get; internal set; }
    }

    public class EventData
    {
        public string name;
    }
}
