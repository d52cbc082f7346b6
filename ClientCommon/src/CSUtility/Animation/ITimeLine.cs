/*
 * A timeline object adds, removes and lists named key frames by start and end time. Each key frame
 * keeps its name and its span, and says whether its length may change.
 */
using System;
using System.Collections.Generic;


namespace CSUtility.Animation
{
    public interface TimeLineObjectInterface
    {
        string TimeLineObjectName { get; set; }
        TimeLineKeyFrameObjectInterface AddKeyFrameObject(long startTime, long endTime, string name);
        void RemoveKeyFrameObject(TimeLineKeyFrameObjectInterface frame);
        List<TimeLineKeyFrameObjectInterface> GetKeyFrames();
        Type GetKeyFrameType();
    }

    public interface TimeLineKeyFrameObjectInterface
    {
        string KeyFrameName { get; set; }
        long KeyFrameMilliTimeStart { get; set; }
        long KeyFrameMilliTimeEnd { get; set; }
        bool CanModityLength();
    }
}
