// Stand-in for Spine's AnimationState and TrackEntry: the animation set on each track runs for its duration
// (scaled by TimeScale), firing its events as their times pass; a looping one fires Complete at each loop, another
// fires Complete and End and leaves its track.
using System.Collections.Generic;

namespace Spine
{
    public class TrackEntry
    {
        internal float time;
        public int TrackIndex { get; internal set; }
        public Animation Animation { get; internal set; }
        internal bool loop;
        public event AnimationState.TrackEntryDelegate Complete;
        internal void OnComplete() { if (Complete != null) Complete(this); }
    }

    public class AnimationState
    {
        public delegate void TrackEntryDelegate(TrackEntry trackEntry);
        public delegate void TrackEntryEventDelegate(TrackEntry trackEntry, Event e);

        public event TrackEntryDelegate Complete, End;
        public event TrackEntryEventDelegate Event;
        public float TimeScale = 1f;

        readonly SortedDictionary<int, TrackEntry> tracks = new SortedDictionary<int, TrackEntry>();
        internal SkeletonData data;

        internal AnimationState(SkeletonData data) { this.data = data; }

        public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
        {
            Clear(trackIndex);
            // Any name gives an animation here, so an unknown name never throws as it does in
            // Spine.
            return tracks[trackIndex] = new TrackEntry { TrackIndex = trackIndex, Animation = data.FindAnimation(animationName), loop = loop };
        }

        /// <summary>
        /// This only clears the track, ignores mixDuration and returns null; Spine sets an empty
        /// animation that mixes out over mixDuration and returns its TrackEntry.
        /// </summary>
        public TrackEntry SetEmptyAnimation(int trackIndex, float mixDuration)
        {
            Clear(trackIndex);
            return null;
        }

        public void ClearTracks()
        {
            foreach (int i in new List<int>(tracks.Keys)) Clear(i);
        }

        TrackEntry GetCurrent(int trackIndex)
        {
            TrackEntry e;
            return tracks.TryGetValue(trackIndex, out e) ? e : null;
        }

        void Clear(int trackIndex)
        {
            TrackEntry e;
            if (!tracks.TryGetValue(trackIndex, out e)) return;
            tracks.Remove(trackIndex);
            if (End != null) End(e);
        }

        internal void Update(float delta)
        {
            foreach (TrackEntry e in new List<TrackEntry>(tracks.Values))
            {
                if (GetCurrent(e.TrackIndex) != e) continue;
                float duration = e.Animation.Duration;
                float before = e.time;
                e.time += delta * TimeScale;
                foreach (Event ev in e.Animation.Events)
                    if (ev.Time > before && ev.Time <= e.time && Event != null) Event(e, ev);
                if (e.time < duration) continue;
                if (e.loop)
                {
                    e.time = duration > 0 ? e.time % duration : 0;
                    e.OnComplete();
                    if (Complete != null) Complete(e);
                    continue;
                }
                e.OnComplete();
                if (Complete != null) Complete(e);
                if (GetCurrent(e.TrackIndex) == e) Clear(e.TrackIndex);
            }
        }
    }
}
